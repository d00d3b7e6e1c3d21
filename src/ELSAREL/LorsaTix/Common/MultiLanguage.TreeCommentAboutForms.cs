/*
 * Supplies localized interface text for a project tree and several register, comment and about
 * forms, grouped as nested structs inside MultiLanguage. Each property fetches its text on first
 * access through MultiLanguage.LangFileReader.ReadLangStrValue and keeps the result in a private
 * field of that struct instance. The first argument is a section name shared by the whole struct.
 * The second is a key of the form strLang_ plus the property name. Since the cache lives inside a
 * value type, it belongs to whichever copy the getter ran on, so a copy taken before the first
 * read starts empty and loads the text again. Structs share no state with one another, and the
 * only dependency is the reader.
 */
using System;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangPrjTreeFormStruct
        {
            /// <summary>
            /// Every property of this struct reads from the strLangPrjTree section, with key
            /// strLang_ followed by the property name, so RemoteFile asks for strLang_RemoteFile.
            /// </summary>
            public string RemoteFile
            {
                get
                {
                    // A null field means not loaded yet. The reader runs only while the field is
                    // null, so a null result is not kept and the next access asks again, while any
                    // non-null value is returned from then on without another call.
                    if (remoteFile == null) remoteFile = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_RemoteFile");
                    return remoteFile;
                }
            }
            public string AddDataMon
            {
                get
                {
                    // Concurrent first reads on the same instance can each call the reader and
                    // each store its own result; the last write is the one that stays.
                    if (addDataMon == null) addDataMon = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_AddDataMon");
                    return addDataMon;
                }
            }

            public string DltDataMon
            {
                get
                {
                    // Nothing in these getters refreshes a cached value. A string loaded under one
                    // language stays in this instance until something sets the field back to null.
                    if (dltDataMon == null) dltDataMon = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DltDataMon");
                    return dltDataMon;
                }
            }
            public string ConnecRemotePLC
            {
                get
                {
                    // Reading a property writes its backing field, so a read is a mutation of the
                    // struct. If the struct sits in a readonly field or is reached through a
                    // readonly reference, C# runs the getter on a defensive copy, the stored text
                    // is lost, and the reader is called on every read.
                    if (connecRemotePLC == null) connecRemotePLC = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_ConnecRemotePLC");
                    return connecRemotePLC;
                }
            }
            public string DataQuery
            {
                get
                {
                    // Each property has its own field, so reading one loads only that key and
                    // leaves the others null until they are read.
                    if (dataQuery == null) dataQuery = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DataQuery");
                    return dataQuery;
                }
            }
            public string UserRights
            {
                get
                {
                    if (userRights == null) userRights = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_UserRights");
                    return userRights;
                }
            }
            public string ModifyName
            {
                get
                {
                    if (modifyName == null) modifyName = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_ModifyName");
                    return modifyName;
                }
            }
            public string Open
            {
                get
                {
                    // Open, Download and Delete are three separate keys with three separate
                    // caches, so showing all three the first time makes three reader calls.
                    if (open == null) open = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Open");
                    return open;
                }
            }
            public string Download
            {
                get
                {
                    if (download == null) download = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Download");
                    return download;
                }
            }
            public string Delete
            {
                get
                {
                    if (delete == null) delete = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Delete");
                    return delete;
                }
            }
            public string Filter
            {
                get
                {
                    if (filter == null) filter = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Filter");
                    return filter;
                }
            }
            public string Add
            {
                get
                {
                    // Short property names still follow the same key rule: Add reads strLang_Add
                    // and Filter reads strLang_Filter.
                    if (add == null) add = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Add");
                    return add;
                }
            }

            public string GCode
            {
                get
                {
                    // GCode and GCodeConfigure use distinct keys (strLang_GCode and
                    // strLang_GCodeConfigure), so their texts are translated and cached
                    // independently.
                    if (gCode == null) gCode = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_GCode");
                    return gCode;
                }
            }

            public string DataMonitor2
            {
                get
                {
                    // The trailing 2 is part of the key, so this asks for strLang_DataMonitor2
                    // exactly as written.
                    if (dataMonitor2 == null) dataMonitor2 = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DataMonitor2");
                    return dataMonitor2;
                }
            }
            public string CFuncModule
            {
                get
                {
                    if (cFuncModule == null) cFuncModule = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_CFuncModule");
                    return cFuncModule;
                }
            }
            public string IndustryApplicationCase
            {
                get
                {
                    if (industryApplicationCase == null) industryApplicationCase = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_IndustryApplicationCase");
                    return industryApplicationCase;
                }
            }
            public string InstructionSample
            {
                get
                {
                    if (instructionSample == null) instructionSample = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_InstructionSample");
                    return instructionSample;
                }
            }
            public string NoteDocument
            {
                get
                {
                    if (noteDocument == null) noteDocument = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_NoteDocument");
                    return noteDocument;
                }
            }
            public string DesignExamples
            {
                get
                {
                    if (designExamples == null) designExamples = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DesignExamples");
                    return designExamples;
                }
            }
            public string RemotePLC
            {
                get
                {
                    // RemotePLC and ConnecRemotePLC read different keys, so changing one entry in
                    // the language file does not affect the other.
                    if (remotePLC == null) remotePLC = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_RemotePLC");
                    return remotePLC;
                }
            }
            public string Online
            {
                get
                {
                    // Online and Offline are separate keys; once both have been read, each is
                    // served from its own field.
                    if (online == null) online = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Online");
                    return online;
                }
            }
            public string Offline
            {
                get
                {
                    if (offline == null) offline = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Offline");
                    return offline;
                }
            }
            public string Group
            {
                get
                {
                    if (group == null) group = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Group");
                    return group;
                }
            }
            public string Unnamed
            {
                get
                {
                    if (unnamed == null) unnamed = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_Unnamed");
                    return unnamed;
                }
            }
            public string SuccConnPLC
            {
                get
                {
                    // The connection messages SuccConnPLC, FailConnPLC and ConnectionFail each
                    // come from their own key and are loaded only when a caller first reads that
                    // particular message.
                    if (succConnPLC == null) succConnPLC = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_SuccConnPLC");
                    return succConnPLC;
                }
            }
            public string FailConnPLC
            {
                get
                {
                    if (failConnPLC == null) failConnPLC = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_FailConnPLC");
                    return failConnPLC;
                }
            }
            public string ConnectionFail
            {
                get
                {
                    if (connectionFail == null) connectionFail = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_ConnectionFail");
                    return connectionFail;
                }
            }
            public string DownloadCompleted
            {
                get
                {
                    // Download outcome texts follow the same pattern: DownloadCompleted and
                    // DownloadFail are fetched separately.
                    if (downloadCompleted == null) downloadCompleted = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DownloadCompleted");
                    return downloadCompleted;
                }
            }
            public string DownloadFail
            {
                get
                {
                    if (downloadFail == null) downloadFail = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_DownloadFail");
                    return downloadFail;
                }
            }
            public string OpenFail
            {
                get
                {
                    if (openFail == null) openFail = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_OpenFail");
                    return openFail;
                }
            }

            public string NoOpenPDF
            {
                get
                {
                    // Worked trace: the first access finds noOpenPDF null and calls
                    // ReadLangStrValue("strLangPrjTree", "strLang_NoOpenPDF"), then stores the
                    // string. A second access finds the field non-null and returns it with no
                    // call.
                    if (noOpenPDF == null) noOpenPDF = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_NoOpenPDF");
                    return noOpenPDF;
                }
            }

            public string StatementLine
            {
                get
                {
                    if (statementLine == null) statementLine = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_StatementLine");
                    return statementLine;
                }
            }
            public string GCodeConfigure
            {
                get
                {
                    if (gCodeConfigure == null) gCodeConfigure = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_GCodeConfigure");
                    return gCodeConfigure;
                }
            }

            public string AxisConfigure
            {
                get
                {
                    // The last property of this struct works like the others. Its key is
                    // strLang_AxisConfigure in the strLangPrjTree section.
                    if (axisConfigure == null) axisConfigure = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPrjTree", "strLang_AxisConfigure");
                    return axisConfigure;
                }
            }
        }

        /// <summary>
        /// Both properties read from the strLangPlcCommentForm section.
        /// </summary>
        public struct LangRegCommentFormStruct
        {
            /// <summary>
            /// The field is null in new() and default instances, so either form of creation loads
            /// the text on its first read.
            /// </summary>
            string comment;
            public string Comment
            {
                get
                {
                    // The key strLang_Comment is also used by two later structs under other
                    // sections. The section decides which entry is returned, so each form's
                    // Comment can carry its own text.
                    if (comment == null) comment = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPlcCommentForm", "strLang_Comment");
                    return comment;
                }
            }

            string regComment;
            public string RegComment
            {
                get
                {
                    if (regComment == null) regComment = MultiLanguage.LangFileReader.ReadLangStrValue("strLangPlcCommentForm", "strLang_RegComment");
                    return regComment;
                }
            }
        }

        /// <summary>
        /// All six properties read from the strLangRegMonitorForm section, each with its own cache
        /// field.
        /// </summary>
        public struct LangRegMonitorFormStruct
        {
            string cantRegMonitorWhenOffline;
            public string CantRegMonitorWhenOffline
            {
                get
                {
                    // The text is loaded whenever this property is first read on the instance, and
                    // that read is unaffected by any connection or run state.
                    if (cantRegMonitorWhenOffline == null) cantRegMonitorWhenOffline = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_CantRegMonitorWhenOffline");
                    return cantRegMonitorWhenOffline;
                }
            }

            string regMonitorWhenStop;
            public string RegMonitorWhenStop
            {
                get
                {
                    if (regMonitorWhenStop == null) regMonitorWhenStop = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_RegMonitorWhenStop");
                    return regMonitorWhenStop;
                }
            }

            string inputValErr;
            public string InputValErr
            {
                get
                {
                    if (inputValErr == null) inputValErr = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_InputValErr");
                    return inputValErr;
                }
            }
            string hintText;
            /// <summary>
            /// The property name is hint and its field is hintText, but the key is strLang_hint,
            /// still built from the property name.
            /// </summary>
            public string hint
            {
                get
                {
                    if (hintText == null) hintText = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_hint");
                    return hintText;
                }
            }
            string regMonitor;
            public string RegMonitor
            {
                get
                {
                    if (regMonitor == null) regMonitor = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_RegMonitor");
                    return regMonitor;
                }
            }
            string startAddress;
            public string StartAddress
            {
                get
                {
                    // The last property here repeats the pattern: key strLang_StartAddress, cached
                    // in startAddress.
                    if (startAddress == null) startAddress = MultiLanguage.LangFileReader.ReadLangStrValue("strLangRegMonitorForm", "strLang_StartAddress");
                    return startAddress;
                }
            }
        }

        /// <summary>
        /// Both properties read from the strLangSetPLCCommentForm section.
        /// </summary>
        public struct LangSetPLCCommentFormStruct
        {
            string record;
            public string Record
            {
                get
                {
                    if (record == null) record = MultiLanguage.LangFileReader.ReadLangStrValue("strLangSetPLCCommentForm", "strLang_Record");
                    return record;
                }
            }
            private string _commentText;
            /// <summary>
            /// The ?? form returns the field if it is non-null; otherwise it assigns the reader's
            /// result and returns it. This matches the if-based getters, including not keeping a
            /// null result.
            /// </summary>
            public string Comment { get { return _commentText ?? (_commentText = MultiLanguage.LangFileReader.ReadLangStrValue("strLangSetPLCCommentForm", "strLang_Comment")); } }
        }

        /// <summary>
        /// All three properties read from the strLangUsedRegForm section.
        /// </summary>
        public struct LangUsedRegFormStruct
        {
            string usedReg;
            public string UsedReg
            {
                get
                {
                    if (usedReg == null) usedReg = MultiLanguage.LangFileReader.ReadLangStrValue("strLangUsedRegForm", "strLang_UsedReg");
                    return usedReg;
                }
            }
            string comment;
            public string Comment
            {
                get
                {
                    // This Comment reads strLang_Comment from strLangUsedRegForm, not from the
                    // comment-form sections used above.
                    if (comment == null) comment = MultiLanguage.LangFileReader.ReadLangStrValue("strLangUsedRegForm", "strLang_Comment");
                    return comment;
                }
            }
            string usageCount;
            public string UsageCount
            {
                get
                {
                    if (usageCount == null) usageCount = MultiLanguage.LangFileReader.ReadLangStrValue("strLangUsedRegForm", "strLang_UsageCount");
                    return usageCount;
                }
            }
        }

        public partial struct LangAboutFormStruct
        {
            string version;
            public string Version
            {
                get
                {
                    // Version reads strLang_Version from the strLangAboutForm section and caches
                    // it like the other getters.
                    if (version == null) version = MultiLanguage.LangFileReader.ReadLangStrValue("strLangAboutForm", "strLang_Version");
                    return version;
                }
            }
            /// <summary>
            /// These fields start null in every new or default instance, the same state the getters
            /// here treat as not yet loaded.
            /// </summary>
            string about;
            string productName;
            string copyright;
            string companyName;
            string description;
        }
    }
}
