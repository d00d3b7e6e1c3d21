using System;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangPrjTreeFormStruct
        {
            /// <summary>
            /// Every property in these structs follows one pattern. The backing field starts null
            /// in a default instance. The first get loads the text from the current language file
            /// and stores it, and later gets return the stored string. Because these are structs,
            /// the store lands in whatever copy the getter runs on. Reading through a copy or a
            /// readonly field loads the text again on each access, so keep the instance in a
            /// writable field or local variable if the caching is wanted.
            /// </summary>
            public string RemoteFile
            {
                get
                {
                    // The first argument is the section and the second the key, and both must
                    // match the language file. Only null counts as not loaded. If ReadLangStrValue
                    // returns null, the next get reads again, while any non-null text is kept for
                    // the life of this instance.
                    if (UQ5qKLF0C4J == null) UQ5qKLF0C4J = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_RemoteFile");
                    // This getter never clears the field, so text already read stays as it is
                    // until a new instance of the struct is used.
                    return UQ5qKLF0C4J;
                }
            }
            public string AddDataMon
            {
                get
                {
                    // There is no lock here. Two threads that find the field null at the same
                    // moment may both call ReadLangStrValue, and the later store is the one kept.
                    if (AjIqKZ5A8Hp == null) AjIqKZ5A8Hp = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_AddDataMon");
                    return AjIqKZ5A8Hp;
                }
            }

            public string DltDataMon
            {
                get
                {
                    if (bWDqKzDy6Hx == null) bWDqKzDy6Hx = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DltDataMon");
                    return bWDqKzDy6Hx;
                }
            }
            public string ConnecRemotePLC
            {
                get
                {
                    if (blMqhky2HAc == null) blMqhky2HAc = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_ConnecRemotePLC");
                    return blMqhky2HAc;
                }
            }
            public string DataQuery
            {
                get
                {
                    if (TZpqhq7OYHI == null) TZpqhq7OYHI = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DataQuery");
                    return TZpqhq7OYHI;
                }
            }
            public string UserRights
            {
                get
                {
                    if (CFyqh6hPo5e == null) CFyqh6hPo5e = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_UserRights");
                    return CFyqh6hPo5e;
                }
            }
            public string ModifyName
            {
                get
                {
                    if (m0CqhAxUPve == null) m0CqhAxUPve = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_ModifyName");
                    return m0CqhAxUPve;
                }
            }
            public string Open
            {
                get
                {
                    if (iODqhYJNuXh == null) iODqhYJNuXh = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Open");
                    return iODqhYJNuXh;
                }
            }
            public string Download
            {
                get
                {
                    if (IuDqhXscKMf == null) IuDqhXscKMf = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Download");
                    return IuDqhXscKMf;
                }
            }
            public string Delete
            {
                get
                {
                    if (xYvqhuheqod == null) xYvqhuheqod = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Delete");
                    return xYvqhuheqod;
                }
            }
            public string Filter
            {
                get
                {
                    if (qKkqhjO9yuF == null) qKkqhjO9yuF = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Filter");
                    return qKkqhjO9yuF;
                }
            }
            public string Add
            {
                get
                {
                    if (uEGqhGuIZ64 == null) uEGqhGuIZ64 = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Add");
                    return uEGqhGuIZ64;
                }
            }

            public string GCode
            {
                get
                {
                    if (CWQqhClwpdy == null) CWQqhClwpdy = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_GCode");
                    return CWQqhClwpdy;
                }
            }

            public string DataMonitor2
            {
                get
                {
                    if (usyqhy1j8co == null) usyqhy1j8co = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DataMonitor2");
                    return usyqhy1j8co;
                }
            }
            public string CFuncModule
            {
                get
                {
                    if (Q8yqhO5XVYo == null) Q8yqhO5XVYo = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_CFuncModule");
                    return Q8yqhO5XVYo;
                }
            }
            public string IndustryApplicationCase
            {
                get
                {
                    if (jxCqhWEBZCo == null) jxCqhWEBZCo = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_IndustryApplicationCase");
                    return jxCqhWEBZCo;
                }
            }
            public string InstructionSample
            {
                get
                {
                    if (Sc7qhfQ5Sdt == null) Sc7qhfQ5Sdt = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_InstructionSample");
                    return Sc7qhfQ5Sdt;
                }
            }
            public string NoteDocument
            {
                get
                {
                    if (nAyqhxqJNkC == null) nAyqhxqJNkC = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_NoteDocument");
                    return nAyqhxqJNkC;
                }
            }
            public string DesignExamples
            {
                get
                {
                    if (C1IqhKcGSOE == null) C1IqhKcGSOE = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DesignExamples");
                    return C1IqhKcGSOE;
                }
            }
            public string RemotePLC
            {
                get
                {
                    if (h2DqhhNpI01 == null) h2DqhhNpI01 = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_RemotePLC");
                    return h2DqhhNpI01;
                }
            }
            public string Online
            {
                get
                {
                    if (Un3qhgt6JR6 == null) Un3qhgt6JR6 = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Online");
                    return Un3qhgt6JR6;
                }
            }
            public string Offline
            {
                get
                {
                    if (xZ0qh4LxwvI == null) xZ0qh4LxwvI = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Offline");
                    return xZ0qh4LxwvI;
                }
            }
            public string Group
            {
                get
                {
                    if (pY2qhSTtLZD == null) pY2qhSTtLZD = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Group");
                    return pY2qhSTtLZD;
                }
            }
            public string Unnamed
            {
                get
                {
                    if (pYPqhsfPiqW == null) pYPqhsfPiqW = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_Unnamed");
                    return pYPqhsfPiqW;
                }
            }
            public string SuccConnPLC
            {
                get
                {
                    if (AT1qhBmYHeD == null) AT1qhBmYHeD = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_SuccConnPLC");
                    return AT1qhBmYHeD;
                }
            }
            public string FailConnPLC
            {
                get
                {
                    if (zj6qh313lFB == null) zj6qh313lFB = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_FailConnPLC");
                    return zj6qh313lFB;
                }
            }
            public string ConnectionFail
            {
                get
                {
                    if (Ue6qhNGmkGK == null) Ue6qhNGmkGK = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_ConnectionFail");
                    return Ue6qhNGmkGK;
                }
            }
            public string DownloadCompleted
            {
                get
                {
                    if (FYDqhR5dmxe == null) FYDqhR5dmxe = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DownloadCompleted");
                    return FYDqhR5dmxe;
                }
            }
            public string DownloadFail
            {
                get
                {
                    if (Y0hqhMthugd == null) Y0hqhMthugd = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_DownloadFail");
                    return Y0hqhMthugd;
                }
            }
            public string OpenFail
            {
                get
                {
                    if (zRSqhaoxkr1 == null) zRSqhaoxkr1 = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_OpenFail");
                    return zRSqhaoxkr1;
                }
            }

            public string NoOpenPDF
            {
                get
                {
                    if (POlqhlV5Iwt == null) POlqhlV5Iwt = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_NoOpenPDF");
                    return POlqhlV5Iwt;
                }
            }

            public string StatementLine
            {
                get
                {
                    if (daRqhPHQ5Fq == null) daRqhPHQ5Fq = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_StatementLine");
                    return daRqhPHQ5Fq;
                }
            }
            public string GCodeConfigure
            {
                get
                {
                    if (j7fqhUmd9qT == null) j7fqhUmd9qT = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_GCodeConfigure");
                    return j7fqhUmd9qT;
                }
            }

            public string AxisConfigure
            {
                get
                {
                    if (Uyrqh1ruaxN == null) Uyrqh1ruaxN = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPrjTree", "strLang_AxisConfigure");
                    return Uyrqh1ruaxN;
                }
            }
        }

        /// <summary>
        /// The struct is named for the register comment form but reads section
        /// "strLangPlcCommentForm". Renaming the type does not change where its texts are looked
        /// up.
        /// </summary>
        public struct LangRegCommentFormStruct
        {
            string comment;
            public string Comment
            {
                get
                {
                    // This is the same key "strLang_Comment" that LangUsedRegFormStruct.Comment
                    // uses, but in a different section, so the two labels can be translated
                    // differently.
                    if (comment == null) comment = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPlcCommentForm", "strLang_Comment");
                    return comment;
                }
            }

            string regComment;
            public string RegComment
            {
                get
                {
                    if (regComment == null) regComment = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangPlcCommentForm", "strLang_RegComment");
                    return regComment;
                }
            }
        }

        /// <summary>
        /// All texts in this struct come from section "strLangRegMonitorForm", each cached on first
        /// use in its own field.
        /// </summary>
        public struct LangRegMonitorFormStruct
        {
            string cantRegMonitorWhenOffline;
            public string CantRegMonitorWhenOffline
            {
                get
                {
                    // Read only when the prompt is first shown, so a language file without this
                    // key costs nothing until that moment.
                    if (cantRegMonitorWhenOffline == null) cantRegMonitorWhenOffline = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_CantRegMonitorWhenOffline");
                    return cantRegMonitorWhenOffline;
                }
            }

            string regMonitorWhenStop;
            public string RegMonitorWhenStop
            {
                get
                {
                    if (regMonitorWhenStop == null) regMonitorWhenStop = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_RegMonitorWhenStop");
                    return regMonitorWhenStop;
                }
            }

            string inputValErr;
            public string InputValErr
            {
                get
                {
                    if (inputValErr == null) inputValErr = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_InputValErr");
                    return inputValErr;
                }
            }
            string hintText;
            /// <summary>
            /// The property is lowercase hint and its field is hintText. The key is "strLang_hint"
            /// with a lowercase h, and renaming the property leaves the key unchanged.
            /// </summary>
            public string hint
            {
                get
                {
                    if (hintText == null) hintText = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_hint");
                    return hintText;
                }
            }
            string regMonitor;
            public string RegMonitor
            {
                get
                {
                    if (regMonitor == null) regMonitor = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_RegMonitor");
                    return regMonitor;
                }
            }
            string startAddress;
            public string StartAddress
            {
                get
                {
                    if (startAddress == null) startAddress = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangRegMonitorForm", "strLang_StartAddress");
                    return startAddress;
                }
            }
        }

        /// <summary>
        /// Holds the single "strLang_Record" text from section "strLangSetPLCCommentForm".
        /// </summary>
        public struct LangSetPLCCommentFormStruct
        {
            string record;
            public string Record
            {
                get
                {
                    if (record == null) record = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangSetPLCCommentForm", "strLang_Record");
                    return record;
                }
            }
            private string _commentText;
            public string Comment { get { return _commentText ?? (_commentText = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangSetPLCCommentForm", "strLang_Comment")); } }
        }

        /// <summary>
        /// All three texts come from section "strLangUsedRegForm". Its Comment shares the key name
        /// "strLang_Comment" with LangRegCommentFormStruct but not the section.
        /// </summary>
        public struct LangUsedRegFormStruct
        {
            string usedReg;
            public string UsedReg
            {
                get
                {
                    if (usedReg == null) usedReg = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangUsedRegForm", "strLang_UsedReg");
                    return usedReg;
                }
            }
            string comment;
            public string Comment
            {
                get
                {
                    // This field is separate from the comment field of LangRegCommentFormStruct.
                    // Caching one does not fill the other, even though both read a key of the same
                    // name.
                    if (comment == null) comment = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangUsedRegForm", "strLang_Comment");
                    return comment;
                }
            }
            string usageCount;
            public string UsageCount
            {
                get
                {
                    if (usageCount == null) usageCount = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangUsedRegForm", "strLang_UsageCount");
                    return usageCount;
                }
            }
        }

        public partial struct LangAboutFormStruct
        {
            string OZiqhtlFerT;
            public string Version
            {
                get
                {
                    // Only the label text comes from the language file, from section
                    // "strLangAboutForm". It is cached in this instance like the texts above.
                    if (OZiqhtlFerT == null) OZiqhtlFerT = MultiLanguage.uuqqjJsRtTC.ReadLangStrValue("strLangAboutForm", "strLang_Version");
                    return OZiqhtlFerT;
                }
            }
            string kkxqhVPRyIX;
            string LVwqhcNLI8t;
            string MUaqhrwNqau;
            string OoEqh7QAecb;
            string Yalqh9VxRSW;
        }
    }
}
