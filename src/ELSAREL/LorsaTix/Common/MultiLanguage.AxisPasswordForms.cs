/*
 * Supplies localized strings for the axis configuration form and the password entry form, each as
 * a read-only property on a nested struct. Each getter calls
 * MultiLanguage.Instence.ReadLangStrValue with a fixed section name, either "AxisConfigForm" or
 * "EnterPasswordForm", and a key on the first read. It stores the result in a field of the same
 * struct. Later reads return that stored string without another lookup. Because the cache lives
 * inside a struct value, each copy of the struct keeps its own cached strings, and a copy made
 * before the first read will do the lookup again.
 */
namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangAxisConfigFormStruct
        {
            /// <summary>
            /// Every property here uses the same section name and a literal key string. Renaming a
            /// property therefore leaves its lookup key unchanged, and each key must match the
            /// stored spelling exactly, for example "WriteSucess".
            /// </summary>
            public string Num
            {
                get { 
                    // A null field means the string has not been loaded yet. If the lookup itself
                    // returns null, nothing is cached and the lookup repeats on every access.
                    if (m_Num == null) m_Num = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Num");
                    return m_Num;
                }
            }
            public string Config
            {
                get { 
                    if (m_Config == null) m_Config = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Config");
                    return m_Config;
                }
            }
            public string Current
            {
                get { 
                    if (m_Current == null) m_Current = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Current");
                    return m_Current;
                }
            }
            public string All
            {
                get
                {
                    if (m_All == null) m_All = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "All");
                    return m_All;
                }
            }
            public string WriteSucess
            {
                get { 
                    if (m_WriteSucess == null) m_WriteSucess = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "WriteSucess");
                    return m_WriteSucess;
                }
            }
            public string WriteFailed
            {
                get { 
                    if (m_WriteFailed == null) m_WriteFailed = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "WriteFailed");
                    return m_WriteFailed;
                }
            }
            public string ReadFail
            {
                get { 
                    if (m_ReadFail == null) m_ReadFail = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ReadFail");
                    return m_ReadFail;
                }
            }
            public string ReadSucess
            {
                get { 
                    if (m_ReadSucess == null) m_ReadSucess = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ReadSucess");
                    return m_ReadSucess;
                }
            }
            public string Finish
            {
                get { 
                    if (m_Finish == null) m_Finish = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Finish");
                    return m_Finish;
                }
            }
            public string OfflineCannotMoni
            {
                get { 
                    if (m_OfflineCannotMoni == null) m_OfflineCannotMoni = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "OfflineCannotMoni");
                    return m_OfflineCannotMoni;
                }
            }
            public string Alarm
            {
                get { 
                    if (m_Alarm == null) m_Alarm = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Alarm");
                    return m_Alarm;
                }
            }
            public string DownloadSucess
            {
                get { 
                    if (m_DownloadSucess == null) m_DownloadSucess = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "DownloadSucess");
                    return m_DownloadSucess;
                }
            }
            public string DownloadFailed
            {
                get { 
                    if (m_DownloadFailed == null) m_DownloadFailed = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "DownloadFailed");
                    return m_DownloadFailed;
                }
            }
            public string TextFile
            {
                get { 
                    if (m_TextFile == null) m_TextFile = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "TextFile");
                    return m_TextFile;
                }
            }
            public string SaveToGcode
            {
                get { 
                    if (m_SaveToGcode == null) m_SaveToGcode = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "SaveToGcode");
                    return m_SaveToGcode;
                }
            }
            public string ClearFile
            {
                get { 
                    if (m_ClearFile == null) m_ClearFile = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ClearFile");
                    return m_ClearFile;
                }
            }
            public string SaveTo
            {
                get { 
                    if (m_SaveTo == null) m_SaveTo = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "SaveTo");
                    return m_SaveTo;
                }
            }
            private string _textText;
            /// <summary>
            /// This is the same lazy lookup written as one expression. The ?? returns the cached
            /// value when it is set; otherwise the assignment stores the looked-up string and
            /// yields it.
            /// </summary>
            public string Text { get { return _textText ?? (_textText = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Text")); } }
        }
        /// <summary>
        /// Holds the messages of the password entry form. Its backing fields are declared right
        /// here and start as null, and that null is what triggers the first lookup.
        /// </summary>
        public struct LangEnterPasswordFormStruct
        {
            private string wrongPsd;
            private string commError;
            private string info;
            /// <summary>
            /// Reads the key "WrongPsd" from the "EnterPasswordForm" section on first access.
            /// CommError and Info below follow the same pattern with their own keys.
            /// </summary>
            public string WrongPsd
            {
                get { 
                    if (wrongPsd == null) wrongPsd = MultiLanguage.Instence.ReadLangStrValue("EnterPasswordForm", "WrongPsd");
                    return wrongPsd;
                }
            }
            public string CommError
            {
                get { 
                    if (commError == null) commError = MultiLanguage.Instence.ReadLangStrValue("EnterPasswordForm", "CommError");
                    return commError;
                }
            }
            public string Info
            {
                get { 
                    if (info == null) info = MultiLanguage.Instence.ReadLangStrValue("EnterPasswordForm", "Info");
                    return info;
                }
            }
        }
    }
}
