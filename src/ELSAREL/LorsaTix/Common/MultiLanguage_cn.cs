/*
 * Supplies the user-interface texts of two forms as string properties that are loaded lazily and
 * then cached. Each text is fetched once by section and key from
 * MultiLanguage.LangReader.ReadLangStrValue and kept in a private field. Every getter checks its
 * backing field, calls the reader only while that field is null, stores the result and returns it,
 * so only the first read of a property on an instance costs a lookup. LangLadFormStruct passes
 * section "LangLadForm" and LangPrjTreeFormStruct passes "LangPrjTreeForm", each with a key
 * spelled exactly like the property. Because both types are structs, the cache lives in whichever
 * copy of the value a getter runs on.
 */
namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangLadFormStruct
        {
            /// <summary>
            /// Backing fields of the texts below: null until first read.
            /// </summary>
            private string instEdit, ladEdit, showRegComment, cut, copy,
                paste, search, replace, expandCurrent, collapseCurrent, expandAll,
                collapseAll, insert, delete, addDataMon, insertStatement;
            /// <summary>
            /// Every property down to InsertStatement has this getter shape: test the field, and on
            /// null call ReadLangStrValue with section "LangLadForm" and a key equal to the
            /// property name, then store and return the result. The key is a string literal, so
            /// renaming the property does not change the key; the literal must be edited to match.
            /// </summary>
            public string InstEdit
            {
                get
                {
                    // Trace: on the first read instEdit is null, so the reader is called; if it
                    // returns text T, T is stored, and a second read finds a non-null field and
                    // returns T without calling the reader. If the reader returns null, the field
                    // stays null and every later read calls the reader again. An empty string is
                    // non-null and is cached like any other text.
                    if (instEdit == null) instEdit = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "InstEdit");
                    // Returns the field rather than a local, so the text comes from this
                    // instance's storage. A copy of the struct made before the first read keeps
                    // its own null field and performs its own lookup.
                    return instEdit;
                }
            }
            public string LadEdit
            {
                get
                {
                    // The getter writes to a field of the struct. When the instance is reached
                    // through a readonly field, or as a value returned by a method or property, C#
                    // runs the getter on a temporary copy. The stored text is then lost and the
                    // next read calls the reader again.
                    if (ladEdit == null) ladEdit = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "LadEdit");
                    return ladEdit;
                }
            }
            public string ShowRegComment
            {
                get
                {
                    if (showRegComment == null) showRegComment = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "ShowRegComment");
                    return showRegComment;
                }
            }
            public string Cut
            {
                get
                {
                    // Cut, Copy, Paste, Search and Replace use plain words as keys. The section
                    // argument "LangLadForm" is what separates them from keys with the same
                    // spelling in other sections.
                    if (cut == null) cut = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Cut");
                    return cut;
                }
            }
            public string Copy
            {
                get
                {
                    if (copy == null) copy = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Copy");
                    return copy;
                }
            }
            public string Paste
            {
                get
                {
                    if (paste == null) paste = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Paste");
                    return paste;
                }
            }
            public string Search
            {
                get
                {
                    if (search == null) search = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Search");
                    return search;
                }
            }
            public string Replace
            {
                get
                {
                    if (replace == null) replace = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Replace");
                    return replace;
                }
            }
            public string ExpandCurrent
            {
                get
                {
                    // ExpandCurrent, CollapseCurrent, ExpandAll and CollapseAll each own a
                    // separate field and key, so reading one never fills another's cache.
                    if (expandCurrent == null) expandCurrent = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "ExpandCurrent");
                    return expandCurrent;
                }
            }
            public string CollapseCurrent
            {
                get
                {
                    if (collapseCurrent == null) collapseCurrent = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "CollapseCurrent");
                    return collapseCurrent;
                }
            }
            public string ExpandAll
            {
                get
                {
                    if (expandAll == null) expandAll = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "ExpandAll");
                    return expandAll;
                }
            }
            public string CollapseAll
            {
                get
                {
                    if (collapseAll == null) collapseAll = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "CollapseAll");
                    return collapseAll;
                }
            }
            public string Insert
            {
                get
                {
                    if (insert == null) insert = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Insert");
                    return insert;
                }
            }
            public string Delete
            {
                get
                {
                    // A field named delete also exists in LangPrjTreeFormStruct. The two are
                    // separate fields in separate types, and this one is only ever filled from
                    // section "LangLadForm".
                    if (delete == null) delete = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "Delete");
                    return delete;
                }
            }
            public string AddDataMon
            {
                get
                {
                    // addDataMon has a namesake in LangPrjTreeFormStruct as well. This getter only
                    // reads key "AddDataMon" from section "LangLadForm" and stores the result
                    // here.
                    if (addDataMon == null) addDataMon = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "AddDataMon");
                    return addDataMon;
                }
            }
            public string InsertStatement
            {
                get
                {
                    if (insertStatement == null) insertStatement = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "InsertStatement");
                    return insertStatement;
                }
            }
            /// <summary>
            /// Named in a different style from the fields above but used the same way: it starts
            /// null and is set by the getter on the next line.
            /// </summary>
            private string _funLockedLadderText;
            /// <summary>
            /// The ?? form returns the field when it is non-null. Otherwise the assignment
            /// expression stores the reader's result and yields that same value. It makes one
            /// reader call and retries on null exactly like the explicit if-form getters above.
            /// </summary>
            public string FunLockedLadder { get { return _funLockedLadderText ?? (_funLockedLadderText = MultiLanguage.LangReader.ReadLangStrValue("LangLadForm", "FunLockedLadder")); } }
        }

        public partial struct LangPrjTreeFormStruct
        {
            /// <summary>
            /// Each field caches one text of section "LangPrjTreeForm". Struct fields start at
            /// their default, so a new or default(LangPrjTreeFormStruct) instance has every text
            /// null and loads each one on its first read.
            /// </summary>
            private string editPLCName;
            private string editPLCNameErr;
            private string station;
            private string hintWhenRemoveFuncBlock;
            private string exportFuncB;
            private string removeFuncBFromPrj;
            private string removeFuncBFromPLC;
            private string incFuncBFromPrj;
            private string incFuncBFromDisk;
            private string addNewFuncB;
            private string delTBOXDev;
            private string editTBOXDev;
            private string delPLC;
            private string addPLC;
            private string editPLCModel;
            private string editPLCCommsMode;
            private string record;
            private string setRegInitValue;
            private string dataMonitor;
            private string freeMonitor;
            private string usedReg;
            private string regComment;
            private string instList;
            private string ladder;
            private string code;
            private string project;
            private string funcBlock;
            private string connectToGBOX;
            private string disconnectToGBOX;
            private string remoteFile;
            /// <summary>
            /// Distinct from the addDataMon field in LangLadFormStruct. A value cached there is not
            /// visible here, and the reverse also holds.
            /// </summary>
            private string addDataMon;
            private string dltDataMon;
            private string connecRemotePLC;
            private string dataQuery;
            private string userRights;
            private string modifyName;
            private string open;
            private string download;
            private string delete;
            private string filter;
            private string add;
            private string gCode;
            /// <summary>
            /// A separate field from dataMonitor. The DataMonitor getter fills only dataMonitor,
            /// using key "DataMonitor".
            /// </summary>
            private string dataMonitor2;
            private string cFuncModule;
            private string industryApplicationCase;
            private string instructionSample;
            private string noteDocument;
            private string designExamples;
            private string remotePLC;
            private string online;
            private string offline;
            private string group;
            private string unnamed;
            private string succConnPLC;
            private string failConnPLC;
            private string connectionFail;
            private string downloadCompleted;
            private string downloadFail;
            private string openFail;
            private string noOpenPDF;
            private string statementLine;
            private string gCodeConfigure;
            /// <summary>
            /// Not the backing field of the AxisConfig property further down, which caches into
            /// _axisConfigText under key "AxisConfig". Filling one leaves the other null.
            /// </summary>
            private string axisConfigure;

            /// <summary>
            /// The same lazy pattern as the ladder form's texts, but every lookup here passes
            /// section "LangPrjTreeForm" with a key equal to the property name.
            /// </summary>
            public string EditPLCName
            {
                get
                {
                    if (editPLCName == null) editPLCName = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EditPLCName");
                    return editPLCName;
                }
            }
            public string EditPLCNameErr
            {
                get
                {
                    // EditPLCNameErr is cached independently of EditPLCName. Reading the name text
                    // does not load the error text, and each makes its own first call to the
                    // reader.
                    if (editPLCNameErr == null) editPLCNameErr = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EditPLCNameErr");
                    return editPLCNameErr;
                }
            }
            public string Station
            {
                get
                {
                    if (station == null) station = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Station");
                    return station;
                }
            }
            public string HintWhenRemoveFuncBlock
            {
                get
                {
                    // A longer text costs the same: one reader call on the first read. After that
                    // it is returned from the field for as long as this instance is in use.
                    if (hintWhenRemoveFuncBlock == null) hintWhenRemoveFuncBlock = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "HintWhenRemoveFuncBlock");
                    return hintWhenRemoveFuncBlock;
                }
            }
            public string ExportFuncB
            {
                get
                {
                    if (exportFuncB == null) exportFuncB = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "ExportFuncB");
                    return exportFuncB;
                }
            }
            public string RemoveFuncBFromPrj
            {
                get
                {
                    if (removeFuncBFromPrj == null) removeFuncBFromPrj = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "RemoveFuncBFromPrj");
                    return removeFuncBFromPrj;
                }
            }
            public string RemoveFuncBFromPLC
            {
                get
                {
                    if (removeFuncBFromPLC == null) removeFuncBFromPLC = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "RemoveFuncBFromPLC");
                    return removeFuncBFromPLC;
                }
            }
            public string IncFuncBFromPrj
            {
                get
                {
                    if (incFuncBFromPrj == null) incFuncBFromPrj = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "IncFuncBFromPrj");
                    return incFuncBFromPrj;
                }
            }
            public string IncFuncBFromDisk
            {
                get
                {
                    if (incFuncBFromDisk == null) incFuncBFromDisk = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "IncFuncBFromDisk");
                    return incFuncBFromDisk;
                }
            }
            public string AddNewFuncB
            {
                get
                {
                    if (addNewFuncB == null) addNewFuncB = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "AddNewFuncB");
                    return addNewFuncB;
                }
            }
            public string DelTBOXDev
            {
                get
                {
                    if (delTBOXDev == null) delTBOXDev = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "DelTBOXDev");
                    return delTBOXDev;
                }
            }
            public string EditTBOXDev
            {
                get
                {
                    if (editTBOXDev == null) editTBOXDev = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EditTBOXDev");
                    return editTBOXDev;
                }
            }
            public string DelPLC
            {
                get
                {
                    if (delPLC == null) delPLC = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "DelPLC");
                    return delPLC;
                }
            }
            public string AddPLC
            {
                get
                {
                    if (addPLC == null) addPLC = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "AddPLC");
                    return addPLC;
                }
            }
            public string EditPLCModel
            {
                get
                {
                    if (editPLCModel == null) editPLCModel = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EditPLCModel");
                    return editPLCModel;
                }
            }
            public string EditPLCCommsMode
            {
                get
                {
                    if (editPLCCommsMode == null) editPLCCommsMode = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EditPLCCommsMode");
                    return editPLCCommsMode;
                }
            }
            public string Record
            {
                get
                {
                    // Record, like every getter here, stores the reader's result without checking
                    // it. Whatever non-null string comes back is returned unchanged on all later
                    // reads of this instance.
                    if (record == null) record = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Record");
                    return record;
                }
            }
            public string SetRegInitValue
            {
                get
                {
                    if (setRegInitValue == null) setRegInitValue = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "SetRegInitValue");
                    return setRegInitValue;
                }
            }
            public string DataMonitor
            {
                get
                {
                    if (dataMonitor == null) dataMonitor = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "DataMonitor");
                    return dataMonitor;
                }
            }
            public string FreeMonitor
            {
                get
                {
                    if (freeMonitor == null) freeMonitor = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "FreeMonitor");
                    return freeMonitor;
                }
            }
            public string UsedReg
            {
                get
                {
                    if (usedReg == null) usedReg = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "UsedReg");
                    return usedReg;
                }
            }
            public string RegComment
            {
                get
                {
                    if (regComment == null) regComment = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "RegComment");
                    return regComment;
                }
            }
            public string InstList
            {
                get
                {
                    if (instList == null) instList = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "InstList");
                    return instList;
                }
            }
            public string Ladder
            {
                get
                {
                    // Ladder and Code each read their own key in section "LangPrjTreeForm". They
                    // share no state with the LangLadForm texts.
                    if (ladder == null) ladder = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Ladder");
                    return ladder;
                }
            }
            public string Code
            {
                get
                {
                    if (code == null) code = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Code");
                    return code;
                }
            }
            public string Project
            {
                get
                {
                    if (project == null) project = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Project");
                    return project;
                }
            }
            public string FuncBlock
            {
                get
                {
                    if (funcBlock == null) funcBlock = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "FuncBlock");
                    return funcBlock;
                }
            }
            public string ConnectToGBOX
            {
                get
                {
                    // ConnectToGBOX and DisconnectToGBOX use separate fields and keys, so each
                    // pays its own first lookup.
                    if (connectToGBOX == null) connectToGBOX = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "ConnectToGBOX");
                    return connectToGBOX;
                }
            }
            public string DisconnectToGBOX
            {
                get
                {
                    if (disconnectToGBOX == null) disconnectToGBOX = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "DisconnectToGBOX");
                    return disconnectToGBOX;
                }
            }
            /// <summary>
            /// From here on, each field sits right before the compact ?? property that fills it. A
            /// new text is added by declaring a null field plus a getter naming section
            /// "LangPrjTreeForm" and the new key.
            /// </summary>
            private string _axisText;
            public string Axis { get { return _axisText ?? (_axisText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "Axis")); } }
            private string _axisConfigText;
            /// <summary>
            /// Trace: the first read finds _axisConfigText null, calls the reader with key
            /// "AxisConfig", stores the result and returns it. The field axisConfigure declared
            /// above takes no part in this.
            /// </summary>
            public string AxisConfig { get { return _axisConfigText ?? (_axisConfigText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "AxisConfig")); } }
            private string _axisGroupText;
            /// <summary>
            /// AxisGroup and AxisGroupConfig are separate keys with separate caches, even though
            /// one name is a prefix of the other.
            /// </summary>
            public string AxisGroup { get { return _axisGroupText ?? (_axisGroupText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "AxisGroup")); } }
            private string _axisGroupConfigText;
            public string AxisGroupConfig { get { return _axisGroupConfigText ?? (_axisGroupConfigText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "AxisGroupConfig")); } }
            private string _etherCatText;
            /// <summary>
            /// The key is passed exactly as spelled, "EtherCat", so the language data must use that
            /// same casing unless the reader itself ignores case.
            /// </summary>
            public string EtherCat { get { return _etherCatText ?? (_etherCatText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "EtherCat")); } }
            private string _globalFuncVarText;
            public string GlobalFuncVar { get { return _globalFuncVarText ?? (_globalFuncVarText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "GlobalFuncVar")); } }
            private string _globalFuncVar_EleVarText;
            /// <summary>
            /// The underscore is part of the key string. GlobalFuncVar_EleVar and
            /// GlobalFuncVar_Stru are looked up as whole keys, separate from GlobalFuncVar.
            /// </summary>
            public string GlobalFuncVar_EleVar { get { return _globalFuncVar_EleVarText ?? (_globalFuncVar_EleVarText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "GlobalFuncVar_EleVar")); } }
            private string _globalFuncVar_StruText;
            public string GlobalFuncVar_Stru { get { return _globalFuncVar_StruText ?? (_globalFuncVar_StruText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "GlobalFuncVar_Stru")); } }
            private string _newLineText;
            /// <summary>
            /// Returns the text stored under key "NewLine" in this section, not a line break from
            /// the environment. Like the others, it is cached after the first non-null read.
            /// </summary>
            public string NewLine { get { return _newLineText ?? (_newLineText = MultiLanguage.LangReader.ReadLangStrValue("LangPrjTreeForm", "NewLine")); } }
        }

    }
}
