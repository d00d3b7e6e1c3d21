/*
 * Holds the language-file lookup names as compile-time string constants; nothing here reads the
 * file, so callers pass these values to their own lookup. Two naming patterns hold for every
 * constant: one named Prefix_Key holds only the text after the prefix and its underscore, and one
 * starting STR_ or Str holds the rest of its name. Because they are const, their values are copied
 * into each caller at compile time, so changing one needs the callers rebuilt and must still match
 * the text in the language file.
 */
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Section and key names of the language-file texts read through these constants.
    /// </summary>
    public static class MinMultiLangStruct
    {
        /// <summary>
        /// Each value is the name minus the HXINSTCOMMENT_ prefix, so HXINSTCOMMENT_T_1MS_Hold
        /// looks up T_1MS_Hold; underscores inside the value belong to the key itself.
        /// </summary>
        public const string HXINSTCOMMENT_C_16 = "C_16";
        public const string HXINSTCOMMENT_C_32 = "C_32";
        public const string HXINSTCOMMENT_C_AB = "C_AB";
        public const string HXINSTCOMMENT_C_Double = "C_Double";
        public const string HXINSTCOMMENT_C_Single = "C_Single";
        public const string HXINSTCOMMENT_ClearHoldMemNow = "ClearHoldMemNow";
        public const string HXINSTCOMMENT_CreateDate = "CreateDate";
        public const string HXINSTCOMMENT_CreatePerson = "CreatePerson";
        public const string HXINSTCOMMENT_DataMonitor = "DataMonitor";
        public const string HXINSTCOMMENT_FreeMonitor = "FreeMonitor";
        public const string HXINSTCOMMENT_Notice = "Notice";
        public const string HXINSTCOMMENT_OuterNet = "OuterNet";
        public const string HXINSTCOMMENT_PLCINFO = "PLCINFO";
        public const string HXINSTCOMMENT_PrjComment = "PrjComment";
        public const string HXINSTCOMMENT_T_100MS_Hold = "T_100MS_Hold";
        public const string HXINSTCOMMENT_T_100MS_NoHold = "T_100MS_NoHold";
        public const string HXINSTCOMMENT_T_10MS_Hold = "T_10MS_Hold";
        public const string HXINSTCOMMENT_T_10MS_NoHold = "T_10MS_NoHold";
        public const string HXINSTCOMMENT_T_1MS_Hold = "T_1MS_Hold";
        public const string HXINSTCOMMENT_T_1MS_NoHold = "T_1MS_NoHold";
        public const string HXINSTCOMMENT_T_ExactTime = "T_ExactTime";
        /// <summary>
        /// The value starts with a lower-case letter, unlike its neighbours; the lookup uses this
        /// exact text, not the constant's name.
        /// </summary>
        public const string HXINSTCOMMENT_innerNet = "innerNet";
        public const string HxCfgTBOXDev_SwitchOnDefaultIPPoi = "SwitchOnDefaultIPPoi";
        public const string HxFunction_Err = "Err";
        public const string HxFunction_FunName = "FunName";
        public const string HxFunction_NameConflict = "NameConflict";
        public const string HxLadderNode_Comment = "Comment";
        public const string HxLadderNode_InstName = "InstName";
        public const string HxLadderNode_NodeErrInfo = "NodeErrInfo";
        public const string HxLadder_PasteErr = "PasteErr";
        public const string HxRegMoniCtrl_RegAddrOverflow = "RegAddrOverflow";
        public const string LorsaTixComm_CurrProg = "CurrProg";
        public const string LorsaTixComm_DownAtST = "DownAtST";
        public const string LorsaTixComm_DownCancel = "DownCancel";
        public const string LorsaTixComm_DownCutover = "DownCutover";
        public const string LorsaTixComm_NotCanopen = "NotCanopen";
        public const string LorsaTixComm_NotDown = "NotDown";
        public const string LorsaTixComm_Objects = "Objects";
        public const string LorsaTixComm_PLCMemorySize = "PLCMemorySize";
        public const string LorsaTixComm_Prog = "Prog";
        public const string LorsaTixComm_Prompt = "Prompt";
        public const string LorsaTixComm_Reg = "Reg";
        public const string LorsaTixProject_CantOpen = "CantOpen";
        public const string LorsaTixProject_HintOldVersion = "HintOldVersion";
        /// <summary>
        /// Each value equals the constant name without STR_, e.g. STR_HxLadderEditor gives
        /// HxLadderEditor.
        /// </summary>
        public const string STR_HxCfgTBOXDev = "HxCfgTBOXDev";
        public const string STR_HxFuncBlock = "HxFuncBlock";
        public const string STR_HxLadderEditor = "HxLadderEditor";
        public const string STR_HxRegMoniCtrl = "HxRegMoniCtrl";
        public const string STR_LorsaTixCommsControl = "LorsaTixCommsControl";
        public const string STR_LorsaTixProjectEditor = "LorsaTixProjectEditor";
        /// <summary>
        /// These two drop the Str prefix, so StrLadderNode gives LadderNode.
        /// </summary>
        public const string StrInstComment = "InstComment";
        public const string StrLadderNode = "LadderNode";
    }
}
