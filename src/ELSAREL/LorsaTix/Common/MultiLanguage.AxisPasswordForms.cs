namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangAxisConfigFormStruct
        {
            /// <summary>
            /// Each text is read from the "AxisConfigForm" section on first access and then cached
            /// in its field. A null field means "not loaded yet", so if the read itself returns
            /// null, the next access reads again.
            /// </summary>
            public string Num
            {
                get { 
                    // Because this is a struct, the cache lives in the value itself. A copied
                    // struct keeps its own cache, and a read made through a copy is not stored in
                    // the original.
                    if (F4iqBb1hcQP == null) F4iqBb1hcQP = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Num");
                    return F4iqBb1hcQP;
                }
            }
            public string Config
            {
                get { 
                    if (FXlqBdePx2G == null) FXlqBdePx2G = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Config");
                    return FXlqBdePx2G;
                }
            }
            public string Current
            {
                get { 
                    if (avPqBEDjfrH == null) avPqBEDjfrH = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Current");
                    return avPqBEDjfrH;
                }
            }
            public string All
            {
                get
                {
                    // Used as the caption of the "select all" entry. The text is loaded once and
                    // then kept, so a language change made after first access does not appear
                    // until the struct is recreated.
                    if (cfKqB2rMl9x == null) cfKqB2rMl9x = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "All");
                    return cfKqB2rMl9x;
                }
            }
            public string WriteSucess
            {
                get { 
                    if (U9XqBLe7OE2 == null) U9XqBLe7OE2 = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "WriteSucess");
                    return U9XqBLe7OE2;
                }
            }
            public string WriteFailed
            {
                get { 
                    if (VrLqBZDBOtT == null) VrLqBZDBOtT = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "WriteFailed");
                    return VrLqBZDBOtT;
                }
            }
            public string ReadFail
            {
                get { 
                    if (C06qBz4wRU1 == null) C06qBz4wRU1 = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ReadFail");
                    return C06qBz4wRU1;
                }
            }
            public string ReadSucess
            {
                get { 
                    if (PTWq3k9bCiM == null) PTWq3k9bCiM = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ReadSucess");
                    return PTWq3k9bCiM;
                }
            }
            public string Finish
            {
                get { 
                    if (Qv1q3qT9Psu == null) Qv1q3qT9Psu = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Finish");
                    return Qv1q3qT9Psu;
                }
            }
            public string OfflineCannotMoni
            {
                get { 
                    if (iNpq36lWT55 == null) iNpq36lWT55 = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "OfflineCannotMoni");
                    return iNpq36lWT55;
                }
            }
            public string Alarm
            {
                get { 
                    if (nFHq3ANLLCY == null) nFHq3ANLLCY = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Alarm");
                    return nFHq3ANLLCY;
                }
            }
            public string DownloadSucess
            {
                get { 
                    if (gwhq3YRsrKf == null) gwhq3YRsrKf = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "DownloadSucess");
                    return gwhq3YRsrKf;
                }
            }
            public string DownloadFailed
            {
                get { 
                    if (fJZq3Xtdgj4 == null) fJZq3Xtdgj4 = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "DownloadFailed");
                    return fJZq3Xtdgj4;
                }
            }
            public string TextFile
            {
                get { 
                    if (c1gq3u0FTMk == null) c1gq3u0FTMk = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "TextFile");
                    return c1gq3u0FTMk;
                }
            }
            public string SaveToGcode
            {
                get { 
                    if (Ge5q3jlsIgi == null) Ge5q3jlsIgi = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "SaveToGcode");
                    return Ge5q3jlsIgi;
                }
            }
            public string ClearFile
            {
                get { 
                    if (tMHq3Gy4pFU == null) tMHq3Gy4pFU = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "ClearFile");
                    return tMHq3Gy4pFU;
                }
            }
            public string SaveTo
            {
                get { 
                    if (cKqq3CtrSx7 == null) cKqq3CtrSx7 = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "SaveTo");
                    return cKqq3CtrSx7;
                }
            }
            private string _textText;
            public string Text { get { return _textText ?? (_textText = MultiLanguage.Instence.ReadLangStrValue("AxisConfigForm", "Text")); } }
        }
        /// <summary>
        /// Works the same way as the axis struct, but reads from the "EnterPasswordForm" section.
        /// Each field stays null until its property is first read.
        /// </summary>
        public struct LangEnterPasswordFormStruct
        {
            private string wrongPsd;
            private string commError;
            private string info;
            public string WrongPsd
            {
                get { 
                    // An instance whose fields are still null does a lookup on every access until
                    // a non-null value is stored.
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
