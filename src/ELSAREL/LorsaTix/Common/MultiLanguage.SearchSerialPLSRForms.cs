/*
 * Lazily loads the localized UI texts for several windows from the language INI reader held by
 * MultiLanguage. Each nested struct groups the texts of one window. Each property passes a fixed
 * INI section and a key spelled like the property name to langINI.ReadLangStrValue, then keeps the
 * result in a private field so later reads skip the lookup. Because these holders are structs, the
 * cache belongs to one instance: a copy taken before a property is first read does not see a value
 * loaded through another copy. langINI must be set up before any property is read, since every
 * getter dereferences it directly.
 */
using Newtonsoft.Json;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 多语言结构收集
    /// </summary>
    public static partial class MultiLanguage
    {
        public partial struct LangProgressFormStruct
        {
            /// <summary>
            /// The first read fetches key SecretDownloadCode_DataNow from section ProgressBarForm
            /// and stores it in the backing field. The getter goes back to the INI reader only
            /// while that field is null, so a null result is looked up again on the next read,
            /// while an empty string stays cached.
            /// </summary>
            public string SecretDownloadCode_DataNow {  get { if (this._SecretDownloadCode_DataNow == null) this._SecretDownloadCode_DataNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "SecretDownloadCode_DataNow"); return this._SecretDownloadCode_DataNow; } }

            public string SecretDownloadCode {  get { if (this._SecretDownloadCode == null) this._SecretDownloadCode = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "SecretDownloadCode"); return this._SecretDownloadCode; } }

            public string DownloadCode_DataNow { get { if (this._DownloadCode_DataNow == null) this._DownloadCode_DataNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "DownloadCode_DataNow"); return this._DownloadCode_DataNow; } }

            /// <summary>
            /// Like its neighbours, this getter checks and assigns its own backing field. Pairing a
            /// property with another property's field would make two texts share one cached value.
            /// </summary>
            public string DownloadDataNow { get { if (this._DownloadDataNow == null) this._DownloadDataNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "DownloadDataNow"); return this._DownloadDataNow; } }

            public string DownloadCodeNow { get { if (this._DownloadCodeNow == null) this._DownloadCodeNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "DownloadCodeNow"); return this._DownloadCodeNow; } }

            public string Error { get { if (this._Error == null) this._Error = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "Error"); return this._Error; } }

            /// <summary>
            /// Section ProgressBarForm, key PLC_SelfUpdate. The underscore is part of the key, so
            /// the INI entry must be written exactly that way.
            /// </summary>
            public string PLC_SelfUpdate { get { if (this._PLC_SelfUpdate == null) this._PLC_SelfUpdate = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "PLC_SelfUpdate"); return this._PLC_SelfUpdate; } }

            public string UploadNow { get { if (this._UploadNow == null) this._UploadNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "UploadNow"); return this._UploadNow; } }

            public string DownloadNow { get { if (this._DownloadNow == null) this._DownloadNow = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "DownloadNow"); return this._DownloadNow; } }

            /// <summary>
            /// The key here is a separate string literal from the property name. Renaming the
            /// property leaves the INI key PLCStopHint unchanged, and renaming the key means
            /// editing the INI file to match.
            /// </summary>
            public string PLCStopHint { get { if (this._PLCStopHint == null) this._PLCStopHint = MultiLanguage.langINI.ReadLangStrValue("ProgressBarForm", "PLCStopHint"); return this._PLCStopHint; } }
            
        }

        /// <summary>
        /// Texts for the search-and-replace window, read from section SearchReplaceFrom. That
        /// spelling is used in every getter of this struct and must match the section name in the
        /// INI file as written.
        /// </summary>
        public struct LangSearchReplaceFromStruct
        {
            /// <summary>
            /// Null until SearchComplete is first read. In a default-constructed struct every
            /// reference field starts null, and that null is what triggers the first load.
            /// </summary>
            private string searchComplete;
            public string SearchComplete { get { if (this.searchComplete == null) this.searchComplete = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "SearchComplete"); return this.searchComplete; } }

            private string instList;
            public string InstList { get { if (this.instList == null) this.instList = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "InstList"); return this.instList; } }

            private string ladder;
            public string Ladder { get { if (this.ladder == null) this.ladder = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "Ladder"); return this.ladder; } }

            private string andReplace;
            public string AndReplace { get { if (this.andReplace == null) this.andReplace = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "AndReplace"); return this.andReplace; } }

            private string inistListSearch;
            public string InistListSearch { get { if (this.inistListSearch == null) this.inistListSearch = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "InistListSearch"); return this.inistListSearch; } }

            private string ladderSearch;
            public string LadderSearch { get { if (this.ladderSearch == null) this.ladderSearch = MultiLanguage.langINI.ReadLangStrValue("SearchReplaceFrom", "LadderSearch"); return this.ladderSearch; } }

        }

        /// <summary>
        /// Texts for the communication-mode selection window, section SelCommModeForm. The
        /// input-error messages for the two servers' IP and port fields each have their own key, so
        /// each can be localized separately.
        /// </summary>
        public struct LangSelCommModeFormStruct // SelCommModeForm结构
        {
            private string needType;
            public string NeedType { get { if (this.needType == null) this.needType = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "NeedType"); return this.needType; } }

            private string deviceTypeCantBe;
            public string DeviceTypeCantBe { get { if (this.deviceTypeCantBe == null) this.deviceTypeCantBe = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "DeviceTypeCantBe"); return this.deviceTypeCantBe; } }

            private string selStationFromIPDevTbl;
            public string SelStationFromIPDevTbl { get { if (this.selStationFromIPDevTbl == null) this.selStationFromIPDevTbl = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "SelStationFromIPDevTbl"); return this.selStationFromIPDevTbl; } }

            private string server2PortInputErr;
            public string Server2PortInputErr { get { if (this.server2PortInputErr == null) this.server2PortInputErr = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "Server2PortInputErr"); return this.server2PortInputErr; } }            

            private string server1PortInputErr;
            public string Server1PortInputErr { get { if (this.server1PortInputErr == null) this.server1PortInputErr = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "Server1PortInputErr"); return this.server1PortInputErr; } }

            private string server2IPInputErr;
            public string Server2IPInputErr { get { if (this.server2IPInputErr == null) this.server2IPInputErr = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "Server2IPInputErr"); return this.server2IPInputErr; } }

            private string server1IPInputErr;
            public string Server1IPInputErr { get { if (this.server1IPInputErr == null) this.server1IPInputErr = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "Server1IPInputErr"); return this.server1IPInputErr; } }

            private string stationNum;
		    public string StationNum { get { if (this.stationNum == null) this.stationNum = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "StationNum"); return this.stationNum; } }

            private string ipDevTblNeedEdit;
            public string IPDevTblNeedEdit { get { if (this.ipDevTblNeedEdit == null) this.ipDevTblNeedEdit = MultiLanguage.langINI.ReadLangStrValue("SelCommModeForm", "IPDevTblNeedEdit"); return this.ipDevTblNeedEdit; } }
        }

        /// <summary>
        /// Texts for the serial selection window. The section passed to the reader is SerialSel,
        /// not the struct's name, so the INI entries must sit under that section.
        /// </summary>
        public struct LangSerialSelFormStruct
        {
            private string pLCModelNow;
            /// <summary>
            /// Section SerialSel, key PLCModelNow. The value is whatever string the reader returns
            /// for that pair, and it is cached after the first non-null result.
            /// </summary>
            public string PLCModelNow { get { if (this.pLCModelNow == null) this.pLCModelNow = MultiLanguage.langINI.ReadLangStrValue("SerialSel", "PLCModelNow"); return this.pLCModelNow; } }

            private string noConnectPLCNow;
            public string NoConnectPLCNow { get { if (this.noConnectPLCNow == null) this.noConnectPLCNow = MultiLanguage.langINI.ReadLangStrValue("SerialSel", "NoConnectPLCNow"); return this.noConnectPLCNow; } }

            private string selPLCModelNow;
            public string SelPLCModelNow { get { if (this.selPLCModelNow == null) this.selPLCModelNow = MultiLanguage.langINI.ReadLangStrValue("SerialSel", "SelPLCModelNow"); return this.selPLCModelNow; } }

            private string corrModel;
            public string CorrModel { get { if (this.corrModel == null) this.corrModel = MultiLanguage.langINI.ReadLangStrValue("SerialSel", "CorrModel"); return this.corrModel; } }

            private string modelInfo;
            public string ModelInfo { get { if (this.modelInfo == null) this.modelInfo = MultiLanguage.langINI.ReadLangStrValue("SerialSel", "ModelInfo"); return this.modelInfo; } }

        }

        /// <summary>
        /// Labels for network settings, all under section TCP_IP. Each field holds at most one
        /// successful lookup per struct instance.
        /// </summary>
        public struct LangTCP_IPFormStruct
        {
            private string hintDevIPDev;
            public string HintDevIPDev { get { if (this.hintDevIPDev == null) this.hintDevIPDev = MultiLanguage.langINI.ReadLangStrValue("TCP_IP", "HintDevIPDev"); return this.hintDevIPDev; } }

            private string comment;
            public string Comment { get { if (this.comment == null) this.comment = MultiLanguage.langINI.ReadLangStrValue("TCP_IP", "Comment"); return this.comment; } }

            private string port;
            public string Port { get { if (this.port == null) this.port = MultiLanguage.langINI.ReadLangStrValue("TCP_IP", "Port"); return this.port; } }

            private string mask;
            public string Mask { get { if (this.mask == null) this.mask = MultiLanguage.langINI.ReadLangStrValue("TCP_IP", "Mask"); return this.mask; } }

            private string name;
		    public string Name { get { if (this.name == null) this.name = MultiLanguage.langINI.ReadLangStrValue("TCP_IP", "Name"); return this.name; } }
        }

        /// <summary>
        /// Holds a single text, InstParamsConfig, from section InstructionConfig.
        /// </summary>
        public struct LangInstructionConfigStruct // InstructionConfig结构
        {
            private string instParamsConfig;
            public string InstParamsConfig { get { if (this.instParamsConfig == null) this.instParamsConfig = MultiLanguage.langINI.ReadLangStrValue("InstructionConfig", "InstParamsConfig"); return this.instParamsConfig; } }

        }

        public struct LangPLSRFormStruct 
        {
            private string segment;
            /// <summary>
            /// Segment also appears in LangHCNT24FormStruct, but each struct reads its own section
            /// (PLSRForm here, HCNT24Form there). The two therefore resolve to separate INI entries
            /// and can hold different translations.
            /// </summary>
            public string Segment { get { if (this.segment == null) this.segment = MultiLanguage.langINI.ReadLangStrValue("PLSRForm", "Segment"); return this.segment; } }

            private string freq;
            public string Freq { get { if (this.freq == null) this.freq = MultiLanguage.langINI.ReadLangStrValue("PLSRForm", "Freq"); return this.freq; } }

            private string plsNum;
            public string PlsNum { get { if (this.plsNum == null) this.plsNum = MultiLanguage.langINI.ReadLangStrValue("PLSRForm", "PlsNum"); return this.plsNum; } }
        }

        public struct LangHCNT24FormStruct
        {
            private string segment;
            /// <summary>
            /// Same key name as the PLSRForm Segment, but the lookup uses section HCNT24Form, so
            /// this cache and value are independent of that one.
            /// </summary>
            public string Segment { get { if (this.segment == null) this.segment = MultiLanguage.langINI.ReadLangStrValue("HCNT24Form", "Segment"); return this.segment; } }

            private string count;
            public string Count { get { if (this.count == null) this.count = MultiLanguage.langINI.ReadLangStrValue("HCNT24Form", "Count"); return this.count; } }
        }

        public partial struct LangPLSRConfigFormStruct
        {
            /// <summary>
            /// Backing fields for PLSRConfigForm texts. In a default instance all of them start
            /// null, and PLSF, PLSY, PLSR and PWM below each fill their own field on first read.
            /// </summary>
            private string pLSF;
            private string pLSY;
            private string pLSR;
            private string pWM;
            private string pLSRS;
            private string pLSRC;
            private string dPLSRC;
            private string zRN;
            private string dRVI;
            private string dRVA;
            private string fOLLOW;
            private string lINE;
            private string direction;
            private string outputPulse;
            private string withAccelDecel;
            private string withoutAccelDecel;
            private string continuous;
            private string single;
            private string relativePosition;
            private string absolutePosition;

            /// <summary>
            /// Key PLSF in section PLSRConfigForm. The property name, the field name and the key
            /// are three separate spellings that stay in step only by hand.
            /// </summary>
            public string PLSF { get { if (this.pLSF == null) this.pLSF = MultiLanguage.langINI.ReadLangStrValue("PLSRConfigForm", "PLSF"); return this.pLSF; } }

            public string PLSY { get { if (this.pLSY == null) this.pLSY = MultiLanguage.langINI.ReadLangStrValue("PLSRConfigForm", "PLSY"); return this.pLSY; } }

            public string PLSR { get { if (this.pLSR == null) this.pLSR = MultiLanguage.langINI.ReadLangStrValue("PLSRConfigForm", "PLSR"); return this.pLSR; } }

            /// <summary>
            /// Caching writes into this struct instance. Reading PWM through a copy, for example a
            /// struct returned by value from a property, loads the text into the copy. The original
            /// keeps its null field and repeats the INI lookup the next time it is read.
            /// </summary>
            public string PWM { get { if (this.pWM == null) this.pWM = MultiLanguage.langINI.ReadLangStrValue("PLSRConfigForm", "PWM"); return this.pWM; } }
        }
    }
}
