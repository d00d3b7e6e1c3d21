/*
 * Holds the texts for the EtherCAT configuration form, one property per entry. Each property
 * returns its private field when that field is set. Otherwise it reads section
 * LangConfigEthercatForm with a key spelled like the property, stores the result and returns it. A
 * null result is not kept, so that entry is read again on the next access. Because the struct is a
 * value type, the stored texts belong to the variable being read, and a copy fills its own fields.
 */
namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Texts of the EtherCAT configuration form (ConfigEthercatForm), section "LangConfigEthercatForm".
        /// </summary>
        public struct LangConfigEthercatFormStruct
        {
            /// <summary>
            /// Addr shows the pattern the others follow: ?? skips the read once _addrText holds a
            /// string, and the assignment yields the stored text as the first call's result.
            /// </summary>
            private string _addrText;
            public string Addr { get { return _addrText ?? (_addrText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Addr")); } }
            private string _belongText;
            public string Belong { get { return _belongText ?? (_belongText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Belong")); } }
            private string _bitLenText;
            public string BitLen { get { return _bitLenText ?? (_bitLenText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "BitLen")); } }
            private string _byteText;
            public string Byte { get { return _byteText ?? (_byteText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Byte")); } }
            private string _doPDOText;
            public string DoPDO { get { return _doPDOText ?? (_doPDOText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "DoPDO")); } }
            private string _entriesText;
            public string Entries { get { return _entriesText ?? (_entriesText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Entries")); } }
            private string _ethercatSettingsOfText;
            public string EthercatSettingsOf { get { return _ethercatSettingsOfText ?? (_ethercatSettingsOfText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "EthercatSettingsOf")); } }
            private string _hexValText;
            public string HexVal { get { return _hexValText ?? (_hexValText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "HexVal")); } }
            /// <summary>
            /// The key is the property name character for character, digits included. Renaming the
            /// property alone keeps reading the old entry, and a changed key needs a matching entry
            /// in every language file.
            /// </summary>
            private string _int12Not1and6000Text;
            public string Int12Not1and6000 { get { return _int12Not1and6000Text ?? (_int12Not1and6000Text = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Int12Not1and6000")); } }
            private string _lineSelectText;
            public string LineSelect { get { return _lineSelectText ?? (_lineSelectText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "LineSelect")); } }
            private string _nameText;
            public string Name { get { return _nameText ?? (_nameText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "Name")); } }
            private string _offlineCannotMoniText;
            public string OfflineCannotMoni { get { return _offlineCannotMoniText ?? (_offlineCannotMoniText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "OfflineCannotMoni")); } }
            private string _oneLineCanMoveText;
            public string OneLineCanMove { get { return _oneLineCanMoveText ?? (_oneLineCanMoveText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "OneLineCanMove")); } }
            private string _pDOText;
            public string PDO { get { return _pDOText ?? (_pDOText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "PDO")); } }
            private string _valWrongText;
            public string ValWrong { get { return _valWrongText ?? (_valWrongText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "ValWrong")); } }
            private string _varInt12ExistText;
            public string VarInt12Exist { get { return _varInt12ExistText ?? (_varInt12ExistText = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "VarInt12Exist")); } }
            /// <summary>
            /// smName0 to smName3 each read their own numbered key. Nothing here builds keys from
            /// an index, so a further name would need its own field, property and key.
            /// </summary>
            private string _smName0Text;
            public string smName0 { get { return _smName0Text ?? (_smName0Text = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "smName0")); } }
            private string _smName1Text;
            public string smName1 { get { return _smName1Text ?? (_smName1Text = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "smName1")); } }
            private string _smName2Text;
            public string smName2 { get { return _smName2Text ?? (_smName2Text = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "smName2")); } }
            private string _smName3Text;
            public string smName3 { get { return _smName3Text ?? (_smName3Text = LangFileReader.ReadLangStrValue("LangConfigEthercatForm", "smName3")); } }
        }
    }
}
