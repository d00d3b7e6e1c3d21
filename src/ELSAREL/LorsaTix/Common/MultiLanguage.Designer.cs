namespace ELSAREL.LorsaTix.Common {
    public static partial class MultiLanguage {
        public partial struct LangPLCCommsStruct
        {
            public string NotCanopen {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((notCanopenString == null))
                    {
                        notCanopenString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_NotCanopen);
                    }
                    return notCanopenString;
                }
            }
            public string DownloadCancel {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((downloadCancelString == null))
                    {
                        downloadCancelString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_DownCancel);
                    }
                    return downloadCancelString;
                }
            }
            public string PLC_MemorySize {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((pLC_MemorySizeString == null))
                    {
                        pLC_MemorySizeString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_PLCMemorySize);
                    }
                    return pLC_MemorySizeString;
                }
            }
            public string CurrentProgram {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((currentProgramString == null))
                    {
                        currentProgramString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_CurrProg);
                    }
                    return currentProgramString;
                }
            }
            public string ProjectFiles {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((projectFilesString == null))
                    {
                        projectFilesString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_Objects);
                    }
                    return projectFilesString;
                }
            }
            public string Prompt {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((promptString == null))
                    {
                        promptString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_Prompt);
                    }
                    return promptString;
                }
            }
            public string DownloadCutover {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((downloadCutoverString == null))
                    {
                        downloadCutoverString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_DownCutover);
                    }
                    return downloadCutoverString;
                }
            }
            public string DownCancel {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((downCancelString == null))
                    {
                        downCancelString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_DownCancel);
                    }
                    return downCancelString;
                }
            }
            public string Program {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((programString == null))
                    {
                        programString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_Prog);
                    }
                    return programString;
                }
            }
            public string Reg {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((regString == null))
                    {
                        regString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_Reg);
                    }
                    return regString;
                }
            }
            public string NoDownload {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((noDownloadString == null))
                    {
                        noDownloadString =HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_NotDown);
                    }
                    return noDownloadString;
                }
            }
            public string NoSetDown
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((noSetDownString == null))
                    {
                        noSetDownString = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixCommsControl, MinMultiLangStruct.LorsaTixComm_DownAtST);
                    }
                    return noSetDownString;
                }
            }
        }
        public struct LangFuncBlockLstStruct
        {
            private string nameConflictHint;
            public string hintWhenNameConflict {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((nameConflictHint == null))
                    {
                        nameConflictHint = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxFuncBlock, MinMultiLangStruct.HxFunction_NameConflict);
                    }
                    return nameConflictHint;
                }
            }
            private string funName;
            public string FunName {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((funName == null))
                    {
                        funName = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxFuncBlock, MinMultiLangStruct.HxFunction_FunName);
                    }
                    return funName;
                }
            }
            private string err;
            public string Err {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((err == null))
                    {
                        err =  HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxFuncBlock, MinMultiLangStruct.HxFunction_Err);
                    }
                    return err;
                }
            }
        }

        public struct LangLadStruct
        {
            private string pasteErr;
            public string PasteErr {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((pasteErr == null))
                    {
                        pasteErr = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxLadderEditor, MinMultiLangStruct.HxLadder_PasteErr);
                    }
                    return pasteErr;
                }
            }
        }
        public struct LangLadNodeStruct
        {
            private string instName;
            public string InstName
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((instName == null))
                    {
                        instName = HxLang.ReadLangStrValue(MinMultiLangStruct.StrLadderNode, MinMultiLangStruct.HxLadderNode_InstName);
                    }
                    return instName;
                }
            }
            private string nodeErrInfo;
            public string NodeErrInfo
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((nodeErrInfo == null))
                    {
                        nodeErrInfo = HxLang.ReadLangStrValue(MinMultiLangStruct.StrLadderNode, MinMultiLangStruct.HxLadderNode_NodeErrInfo);
                    }
                    return nodeErrInfo;
                }
            }
            private string comment;
            public string Comment
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((comment == null))
                    {
                        comment = HxLang.ReadLangStrValue(MinMultiLangStruct.StrLadderNode, MinMultiLangStruct.HxLadderNode_Comment);
                    }
                    return comment;
                }
            }
        }
        public struct LangPLCStruct
        {
            private string cab_Phase;
            public string C_AB_Phase {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((cab_Phase == null))
                    {
                        cab_Phase =  HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_C_AB);;
                    }
                    return cab_Phase;
                }
            }
            private string double_Phase;
            public string C_Double_Phase {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((double_Phase == null))
                    {
                        double_Phase =  HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_C_Double);
                    }
                    return double_Phase;
                }
            }
            private string single_Phase;
            public string C_Single_Phase {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((single_Phase == null))
                    {
                        single_Phase =  HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_C_Single);;
                    }
                    return single_Phase;
                }
            }
            private string c_32_Phase;
            public string C_32_Phase {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((c_32_Phase == null))
                    {
                        c_32_Phase =  HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_C_32);;
                    }
                    return c_32_Phase;
                }
            }
            private string c_16_Phase;
            public string C_16_Phase {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((c_16_Phase == null))
                    {
                        c_16_Phase =   HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_C_16);;
                    }
                    return c_16_Phase;
                }
            }
            private string tExactTime;
            public string T_ExactTime
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((tExactTime == null))
                    {
                        tExactTime = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_ExactTime);;
                    }
                    return tExactTime;
                }
            }
            private string t_1ms_Hold;
            public string T_1ms_Hold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_1ms_Hold == null))
                    {
                        t_1ms_Hold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_1MS_Hold);;
                    }
                    return t_1ms_Hold;
                }
            }
            private string t_1ms_NoHold;
            public string T_1ms_NoHold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_1ms_NoHold == null))
                    {
                        t_1ms_NoHold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_1MS_NoHold);
                    }
                    return t_1ms_NoHold;
                }
            }
            private string t_10ms_Hold;
            public string T_10ms_Hold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_10ms_Hold == null))
                    {
                        t_10ms_Hold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_10MS_Hold);
                    }
                    return t_10ms_Hold;
                }
            }
            private string t_10ms_NoHold;
            public string T_10ms_NoHold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_10ms_NoHold == null))
                    {
                        t_10ms_NoHold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_10MS_NoHold);
                    }
                    return t_10ms_NoHold;
                }
            }
            private string t_100ms_Hold;
            public string T_100ms_Hold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_100ms_Hold == null))
                    {
                        t_100ms_Hold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_100MS_Hold);
                    }
                    return t_100ms_Hold;
                }
            }
            private string t_100ms_NoHold;
            public string T_100ms_NoHold
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((t_100ms_NoHold == null))
                    {
                        t_100ms_NoHold = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_T_100MS_NoHold);
                    }
                    return t_100ms_NoHold;
                }
            }
            private string clearHoldMemNow;
            public string ClearHoldMemNow
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((clearHoldMemNow == null))
                    {
                        clearHoldMemNow = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_ClearHoldMemNow);
                    }
                    return clearHoldMemNow;
                }
            }
            private string dataMonitor;
            public string DataMonitor
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((dataMonitor == null))
                    {
                        dataMonitor = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_DataMonitor);
                    }
                    return dataMonitor;
                }
            }
            private string freeMonitor;
            public string FreeMonitor
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((freeMonitor == null))
                    {
                        freeMonitor = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_FreeMonitor);
                    }
                    return freeMonitor;
                }
            }
            private string pLCInfo;
            public string PLCInfo
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((pLCInfo == null))
                    {
                        pLCInfo = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_PLCINFO);
                    }
                    return pLCInfo;
                }
            }
            private string createDate;
            public string CreateDate
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((createDate == null))
                    {
                        createDate =  HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_CreateDate);
                    }
                    return createDate;
                }
            }
            private string createPerson;
            public string CreatePerson
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((createPerson == null))
                    {
                        createPerson = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_CreatePerson);
                    }
                    return createPerson;
                }
            }
            private string prjComment;
            public string PrjComment
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((prjComment == null))
                    {
                        prjComment = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_PrjComment);
                    }
                    return prjComment;
                }
            }
            private string notice;
            public string Notice
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((notice == null))
                    {
                        notice = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_Notice);
                    }
                    return notice;
                }
            }
            private string outerNetText;
            public string outerNet
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((outerNetText == null))
                    {
                        outerNetText = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_OuterNet);
                    }
                    return outerNetText;
                }
            }
            private string innerNetText;
            public string innerNet {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((innerNetText == null))
                    {
                        innerNetText = HxLang.ReadLangStrValue(MinMultiLangStruct.StrInstComment, MinMultiLangStruct.HXINSTCOMMENT_innerNet);
                    }
                    return innerNetText;
                }
            }
        }

        public  struct LangRegMoniStruct
        {
            private string regAddrOverflow;
            public string RegAddrOverflow {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((regAddrOverflow == null))
                    {
                        regAddrOverflow = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxRegMoniCtrl, MinMultiLangStruct.HxRegMoniCtrl_RegAddrOverflow);
                    }
                    return regAddrOverflow;
                }
            }
        }
        public  struct LangTBOXDevStruct
        {
            private string switchOnDefaultIPPoi;
            public string SwitchOnDefaultIPPoi {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((switchOnDefaultIPPoi == null))
                    {
                        switchOnDefaultIPPoi = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_HxCfgTBOXDev, MinMultiLangStruct.HxCfgTBOXDev_SwitchOnDefaultIPPoi);
                    }
                    return switchOnDefaultIPPoi;
                }
            }
        }

        public  partial struct LangPLCProjectStruct
        {
            private string cantOpen;
            private string hintOldVersion;
            private string fileNotExist;
            private string hint;
            private string ask;
            private string curAppSaveFileVer;
            private string openSaveFileVer;
            private string askNeedSave;
            private string saveError;
            private string savePrjFailure;
            private string commModeChanged;
            private string iPDevLstChanged;
            private string prjChanged;
            private string pLCModelChanged;
            private string pLCConfigChanged;
            private string freeMonitorChanged;
            private string pLCRecordChanged;
            private string regInitValueChanged;
            private string regCommentChanged;
            private string codeChanged;
            private string needRestore;
            private string save;
            private string saving;
            private string saveFailed;

            public string CantOpen
            {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if ((cantOpen == null))
                    {
                        cantOpen =  HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixProjectEditor, MinMultiLangStruct.LorsaTixProject_CantOpen);
                    }
                    return cantOpen;
                }
            }

            public string HintOldVersion {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    if ((hintOldVersion == null))
                    {
                        hintOldVersion = HxLang.ReadLangStrValue(MinMultiLangStruct.STR_LorsaTixProjectEditor, MinMultiLangStruct.LorsaTixProject_HintOldVersion);
                    }
                    return hintOldVersion;
                }
            }
        }
    }
}
