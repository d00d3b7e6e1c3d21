/*
 * Supplies the program's interface texts from an INI language file that is chosen at run time.
 * Nation holds the selected language name, read once from MultiLanguage\LanguageSelected.ini.
 * IniFilePath turns that name into a file path: a custom Language.ini comes first, and 简体中文.ini is
 * the fallback. One IniClass reader, opened on first use and reachable under many property names,
 * serves every lookup, and setting Nation discards it so the next lookup reopens it. Each
 * error-message property reads its key from the MSgLang section once and keeps the text in its own
 * static field.
 */
using System.IO;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        #region
        /// <summary>
        /// Public static fields, one for each group of interface texts, shared by the whole
        /// process. Any code may assign them, and the reader and Nation logic below neither reads
        /// nor resets them.
        /// </summary>
        public static LangStaticClassStruct LangStaticClass;
        public static LangModbusStruct LangModbus;
        public static LangPLCCommsStruct LangPLCComms;
        public static LangFuncBlockLstStruct LangFuncBlockLst;
        public static LangLadStruct LangLad;
        public static LangLadNodeStruct LangLadNode;
        public static LangPLCStruct LangPLC;
        public static LangRegMoniStruct LangRegMoni;
        public static LangTBOXDevStruct LangTBOXDev;
        public static LangPLCProjectStruct LangPLCProject;
        public static LangConfigCANFormStruct LangConfigCANForm;
        public static LangConfigHoldMemFormStruct LangConfigHoldMemForm;
        public static LangConfigPLCModuleFormStruct LangConfigPLCModuleForm;
        public static LangConfigPLCSerialFormStruct LangConfigPLCSerialForm;
        public static LangConfigPswFormStruct LangConfigPswForm;
        public static LangPLCConfigBaseFormStruct LangPLCConfigBaseForm;
        public static LangSetComPortFormStruct LangSetComPortForm;
        public static LangErrInfoFormStruct LangErrInfoForm;
        public static LangPLCInfoBaseFormStruct LangPLCInfoBaseForm;
        public static LangPLCModuleInfoFormStruct LangPLCModuleInfoForm;
        public static LangFreeMonitorFormStruct LangFreeMonitorForm;
        public static LangFuncBlockFormStruct LangFuncBlockForm;
        public static LangInitRegValFormStruct LangInitRegValForm;
        public static LangLadFormStruct LangLadForm;
        public static LangPrjTreeFormStruct LangPrjTreeForm;
        public static LangRegCommentFormStruct LangRegCommentForm;
        public static LangRegMonitorFormStruct LangRegMonitorForm;
        public static LangSetPLCCommentFormStruct LangSetPLCCommentForm;
        public static LangUsedRegFormStruct LangUsedRegForm;
        public static LangAboutFormStruct LangAboutForm;
        public static LangEditFreeMoniFormStruct LangEditFreeMoniForm;
        public static LangEditFuncBlockInfoFormStruct LangEditFuncBlockInfoForm;
        public static LangEditInitRegRangeFormStruct LangEditInitRegRangeForm;
        public static LangEditIPDeviceFormStruct LangEditIPDeviceForm;
        public static LangEditOperandValFormStruct LangEditOperandValForm;
        public static LangForceStopPLCFormStruct LangForceStopPLCForm;
        public static LangMainFormStruct LangMainForm;
        public static LangProgressFormStruct LangProgressForm;
        public static LangSearchReplaceFromStruct LangSearchReplaceFrom;
        public static LangSelCommModeFormStruct LangSelCommModeForm;
        public static LangSerialSelFormStruct LangSerialSelForm;
        public static LangTCP_IPFormStruct LangTCP_IPForm;
        public static LangInstructionConfigStruct LangInstructionConfig;
        public static LangPLSRFormStruct LangPLSRForm;
        public static LangHCNT24FormStruct LangHCNT24Form;
        public static LangPLSRConfigFormStruct LangPLSRConfigForm;
        public static LangPIDConfigFormStruct LangPIDConfigForm;
        public static LangBDInfoFormStruct LangBDInfoForm;
        public static LangInstHelpStruct LangInstHelp;
        public static AddRegCommFormStruct AddRegComm;
        public static ConfigRemoteFormStruct ConfigRemote;
        public static DataDrawFormStruct DataDraw;
        public static PLCSelfUpdataFormStruct PLCSelfUpdata;
        public static LangConfigTCPFormStruct LangConfigTCPForm;
        /// <summary>
        /// LangIni is used by every error-string getter and is only another name for
        /// LangFileReader, so reading any message may be what opens the language file.
        /// </summary>
        static IniClass LangIni { get { return LangFileReader; } }
        /// <summary>
        /// The one reader over the selected language file (IniFilePath), opened on first use and
        /// dropped when Nation changes. The other reader names return it.
        /// </summary>
        static IniClass _langReader = null;
        /// <summary>
        /// Lazy holder of the shared reader: the getter opens it on demand, and the setter is how
        /// OnNationChanged clears it.
        /// </summary>
        static IniClass LangFileReader
        {
            // InitIniClass has to leave _langReader set, because the getter returns whatever the
            // field holds after that call. Later calls skip initialization while the field stays
            // non-null.
            get { if (_langReader == null) InitIniClass(); return _langReader; }
            set { _langReader = value; }
        }
        /// <summary>
        /// Further aliases of the shared reader. Each one forwards to LangFileReader, so whatever
        /// its name, it sees the same instance and the same lazy opening and reset.
        /// </summary>
        static IniClass langReader { get { return LangFileReader; } }
        static IniClass LangReader { get { return LangFileReader; } }
        static IniClass LanguageReader { get { return LangFileReader; } }
        static IniClass HxLang { get { return LangFileReader; } }
        static IniClass DealWithLangFile { get { return LangFileReader; } }
        static IniClass langINI { get { return LangFileReader; } }
        static IniClass langIniFile { get { return LangFileReader; } }
        static IniClass UICultureInfo { get { return LangFileReader; } }
        static IniClass Instence { get { return LangFileReader; } }
        /// <summary>
        /// A new Nation may select another language file: the reader is opened again on next use.
        /// </summary>
        static void OnNationChanged()
        {
            // Only the reader is cleared. Error texts already cached in the _errStr fields keep
            // what was read from the earlier file.
            LangFileReader = null;
        }
        //-------------------------------------------------------------
        static string _errStrNotDefine = null;
        /// <summary>
        /// Error-text caches, like _errStrNotDefine above: null means not read yet. The matching
        /// ErrStr property fills its own field from the MSgLang section on first access.
        /// </summary>
        static string _errStrNull = null;
        static string _errStrNoInst = null;
        static string _errStrInstPosErr = null;
        static string _errStrConstantKNotMatch = null;
        static string _errStrInstErr = null;
        static string _errStrLackOp = null;
        static string _errStrOpWithoutVal = null;
        static string _errStrOpTypeErr = null;
        static string _errStrUnwantedOp = null;
        static string _errStrNumberLenErr = null;
        static string _errStrInstStringLenErr = null;
        static string _errStrOver5Op = null;
        static string _errStrOffTypeErr = null;
        static string _errStrOffRangeOver = null;
        static string _errStrOp1Op2TypeNotSame = null;
        static string _errStrOp1BigThanOp2 = null;
        static string _errStrBitOfRegRangeOver = null;
        static string _errStrOpValErr = null;
        static string _errStrBorHOpOver = null;
        static string _errStrLRBrackMatchErr = null;
        static string _errStrLBrackOverOne = null;
        static string _errStrRBrackOverOne = null;
        static string _errStrDotOverOne = null;
        static string _errStrOpStringLenErr = null;
        /// <summary>
        /// More string fields, declared in the same null-initialized form.
        /// </summary>
        static string _langStr25 = null;
        static string _langStr26 = null;
        static string _langStr27 = null;
        static string _langStr28 = null;
        static string _langStr29 = null;
        static string _langStr30 = null;
        static string _langStr31 = null;
        static string _langStr32 = null;
        static string _langStr33 = null;
        static string _langStr34 = null;
        static string _langStr35 = null;
        static string _langStr36 = null;
        static string _langStr37 = null;
        static string _langStr38 = null;
        static string _langStr39 = null;
        static string _langStr40 = null;
        static string _langStr41 = null;
        static string _langStr42 = null;
        static string _langStr43 = null;
        static string _langStr44 = null;
        static string _langStr45 = null;
        static string _langStr46 = null;
        static string _langStr47 = null;
        static string _langStr48 = null;
        static string _langStr49 = null;
        static string _langStr50 = null;
        static string _langStr51 = null;
        static string _langStr52 = null;
        static string _langStr53 = null;
        static string _langStr54 = null;
        static string _langStr55 = null;
        static string _langStr56 = null;
        static string _langStr57 = null;
        static string _langStr58 = null;
        static string _langStr59 = null;
        static string _langStr60 = null;
        static string _langStr61 = null;
        static string _langStr62 = null;
        static string _langStr63 = null;
        static string _langStr64 = null;
        static string _langStr65 = null;
        static string _langStr66 = null;
        static string _langStr67 = null;
        static string _langStr68 = null;
        static string _langStr69 = null;
        static string _langStr70 = null;
        static string _langStr71 = null;
        static string _langStr72 = null;
        static string _langStr73 = null;
        static string _langStr74 = null;
        static string _langStr75 = null;
        static string _langStr76 = null;
        static string _langStr77 = null;
        static string _langStr78 = null;
        static string _langStr79 = null;
        static string _langStr80 = null;
        static string _langStr81 = null;
        static string _langStr82 = null;
        static string _langStr83 = null;
        static string _langStr84 = null;
        static string _langStr85 = null;
        static string _langStr86 = null;
        static string _langStr87 = null;
        static string _langStr88 = null;
        static string _langStr89 = null;
        static string _langStr90 = null;
        static string _langStr91 = null;
        static string _langStr92 = null;
        static string _langStr93 = null;
        static string _langStr94 = null;
        static string _langStr95 = null;
        static string _langStr96 = null;
        static string _langStr97 = null;
        static string _langStr98 = null;
        static string _langStr99 = null;
        static string _langStr100 = null;
        static string _langStr101 = null;
        static string _langStr102 = null;
        static string _langStr103 = null;
        static string _langStr104 = null;
        static string _langStr105 = null;
        static string _langStr106 = null;
        static string _langStr107 = null;
        static string _langStr108 = null;
        static string _langStr109 = null;
        static string _langStr110 = null;
        static string _langStr111 = null;
        static string _langStr112 = null;
        static string _langStr113 = null;
        static string _langStr114 = null;
        static string _langStr115 = null;
        static string _langStr116 = null;
        static string _langStr117 = null;
        static string _langStr118 = null;
        static string _langStr119 = null;
        static string _langStr120 = null;
        static string _langStr121 = null;
        static string _langStr122 = null;
        static string _langStr123 = null;
        static string _langStr124 = null;
        static string _langStr125 = null;
        static string _langStr126 = null;
        static string _langStr127 = null;
        static string _langStr128 = null;
        static string _langStr129 = null;
        static string _langStr130 = null;
        static string _langStr131 = null;
        static string _langStr132 = null;
        static string _langStr133 = null;
        static string _langStr134 = null;
        static string _langStr135 = null;
        static string _langStr136 = null;
        static string _langStr137 = null;
        static string _langStr138 = null;
        static string _langStr139 = null;
        static string _langStr140 = null;
        static string _langStr141 = null;
        static string _langStr142 = null;
        static string _langStr143 = null;
        static string _langStr144 = null;
        static string _langStr145 = null;
        static string _langStr146 = null;
        static string _langStr147 = null;
        static string _langStr148 = null;
        static string _langStr149 = null;
        static string _langStr150 = null;
        static string _langStr151 = null;
        static string _langStr152 = null;
        static string _langStr153 = null;
        static string _langStr154 = null;
        static string _langStr155 = null;
        static string _langStr156 = null;
        static string _langStr157 = null;
        static string _langStr158 = null;
        static string _langStr159 = null;
        static string _langStr160 = null;
        static string _langStr161 = null;
        static string _langStr162 = null;
        static string _langStr163 = null;
        static string _langStr164 = null;
        static string _langStr165 = null;
        static string _langStr166 = null;
        static string _langStr167 = null;
        static string _langStr168 = null;
        static string _langStr169 = null;
        static string _langStr170 = null;
        static string _langStr171 = null;
        static string _langStr172 = null;
        static string _langStr173 = null;
        static string _langStr174 = null;
        static string _langStr175 = null;
        static string _langStr176 = null;
        static string _langStr177 = null;
        static string _langStr178 = null;
        static string _langStr179 = null;
        static string _langStr180 = null;
        static string _langStr181 = null;
        static string _langStr182 = null;
        static string _langStr183 = null;
        static string _langStr184 = null;
        static string _langStr185 = null;
        static string _langStr186 = null;
        static string _langStr187 = null;
        static string _langStr188 = null;
        static string _langStr189 = null;
        static string _langStr190 = null;
        static string _langStr191 = null;
        static string _langStr192 = null;
        static string _langStr193 = null;
        static string _langStr194 = null;
        static string _langStr195 = null;
        static string _langStr196 = null;
        static string _langStr197 = null;
        static string _langStr198 = null;
        static string _langStr199 = null;
        static string _langStr200 = null;
        static string _langStr201 = null;
        static string _langStr202 = null;
        static string _langStr203 = null;
        static string _langStr204 = null;
        static string _langStr205 = null;
        static string _langStr206 = null;
        static string _langStr207 = null;
        static string _langStr208 = null;
        static string _langStr209 = null;
        static string _langStr210 = null;
        static string _langStr211 = null;
        static string _langStr212 = null;

        #endregion 多语言

        /// <summary>
        /// Cached selected language name; null means LanguageSelected.ini has not been read yet.
        /// </summary>
        static string _Nation = null;
        /// <summary>
        /// Selected language name, which IniFilePath uses to build the path of the language file.
        /// </summary>
        public static string Nation
        {
            get
            {
                // The selection file is read only while _Nation is null. Once a name is stored,
                // even an empty one, later reads return it without touching the disk.
                if (_Nation == null)
                {
                    // This local LangIni hides the static LangIni property. It is a separate
                    // IniClass over the selection file, not the shared language reader.
                    IniClass LangIni = new IniClass(XFileSys.AppPath + "MultiLanguage\\" + "LanguageSelected.ini", IniClass.Coding);
                    // Reads section Nation, key Name, passing "" as the default. An empty Nation
                    // later gives IniFilePath a path ending in MultiLanguage\.ini, which normally
                    // sends it to the 简体中文.ini fallback.
                    _Nation = LangIni.ReadValue("Nation", "Name", "");
                }
                return _Nation;
            }
            set
            {
                // The comparison only avoids storing an equal value; it does not guard the reset
                // below.
                if (_Nation != value)
                {
                    _Nation = value;
                }
                // Runs on every assignment, even one that leaves the value unchanged. Setting
                // Nation therefore always drops the open language reader, and the next lookup
                // reopens it.
                OnNationChanged();
            }
        }
        // IniFile file path
        public static string IniFilePath
        {
            // The path is rebuilt on each read, so the file-existence checks run every time. A
            // custom file that appears while the program runs is picked up on the next call.
            get
            {
                // A custom Language.ini under MultiLanguage_Custom takes priority. It is returned
                // without looking at Nation at all.
                string st = XFileSys.AppPath + "MultiLanguage_Custom\\" + "Language.ini";
                if (!File.Exists(st))
                {
                    // With no custom file present, a Nation beginning with 自定 is replaced by 简体中文.
                    // The Length check keeps Substring from throwing on names shorter than two
                    // characters. The assignment goes through the Nation setter, so it also drops
                    // the open reader.
                    if (Nation.Length >= 2 && Nation.Substring(0, 2) == "自定")
                        Nation = "简体中文";
                    // This path uses Application.StartupPath plus an added backslash, while the
                    // custom path uses XFileSys.AppPath with none. Example: Nation "English" gives
                    // StartupPath\MultiLanguage\English.ini, which is returned if that file
                    // exists.
                    st = Application.StartupPath + "\\MultiLanguage\\" + Nation + ".ini";
                    // When the Nation file is missing, the path becomes 简体中文.ini in the same
                    // folder. That file's existence is not checked, so the returned path can name
                    // an absent file.
                    if (!File.Exists(st))
                        st = Application.StartupPath + "\\MultiLanguage\\简体中文.ini";
                }
                return st;
            }
        }


        // error strings
        public static string ErrStrNotDefine
        {
            // Every error getter follows one pattern: return the cached field, and only when it is
            // null ask LangIni for the key in section MSgLang.
            get
            {
                // The file key here is ErrorStrNotDefine, not the property name. Every other error
                // getter uses a key equal to its property name.
                if (_errStrNotDefine == null)
                    _errStrNotDefine = LangIni.ReadLangStrValue("MSgLang", "ErrorStrNotDefine");
                return _errStrNotDefine;
            }
        }
        public static string ErrStrNull
        {
            get
            {
                // If ReadLangStrValue returns null, the field stays null and the next access reads
                // the file again. Any non-null text, including an empty one, is kept for good.
                if (_errStrNull == null)
                    _errStrNull = LangIni.ReadLangStrValue("MSgLang", "ErrStrNull");
                return _errStrNull;
            }
        }
        public static string ErrStrNoInst
        {
            get
            {
                // The first ErrStr access of a run, or the first after a Nation change, is what
                // opens the reader through LangIni.
                if (_errStrNoInst == null)
                    _errStrNoInst = LangIni.ReadLangStrValue("MSgLang", "ErrStrNoInst");
                return _errStrNoInst;
            }
        }
        public static string ErrStrInstPosErr
        {
            get
            {
                // Each property has its own cache, so reading this message does not fill any of
                // the others.
                if (_errStrInstPosErr == null)
                    _errStrInstPosErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrInstPosErr");
                return _errStrInstPosErr;
            }
        }
        public static string ErrStrConstantKNotMatch
        {
            get
            {
                // Text read here stays cached even after a later Nation change, because
                // OnNationChanged resets only the reader.
                if (_errStrConstantKNotMatch == null)
                    _errStrConstantKNotMatch = LangIni.ReadLangStrValue("MSgLang", "ErrStrConstantKNotMatch");
                return _errStrConstantKNotMatch;
            }
        }
        public static string ErrStrInstErr
        {
            get
            {
                if (_errStrInstErr == null)
                    _errStrInstErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrInstErr");
                return _errStrInstErr;
            }
        }
        public static string ErrStrLackOp
        {
            get
            {
                if (_errStrLackOp == null)
                    _errStrLackOp = LangIni.ReadLangStrValue("MSgLang", "ErrStrLackOp");
                return _errStrLackOp;
            }
        }
        public static string ErrStrOpWithoutVal
        {
            get
            {
                if (_errStrOpWithoutVal == null)
                    _errStrOpWithoutVal = LangIni.ReadLangStrValue("MSgLang", "ErrStrOpWithoutVal");
                return _errStrOpWithoutVal;
            }
        }
        public static string ErrStrOpTypeErr
        {
            get
            {
                // Same lazy read. The section string MSgLang is the same in every error getter, so
                // all these messages must sit in that one section of the language file.
                if (_errStrOpTypeErr == null)
                    _errStrOpTypeErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrOpTypeErr");
                return _errStrOpTypeErr;
            }
        }
        public static string ErrStrUnwantedOp
        {
            get
            {
                if (_errStrUnwantedOp == null)
                    _errStrUnwantedOp = LangIni.ReadLangStrValue("MSgLang", "ErrStrUnwantedOp");
                return _errStrUnwantedOp;
            }
        }
        public static string ErrStrNumberLenErr
        {
            get
            {
                if (_errStrNumberLenErr == null)
                    _errStrNumberLenErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrNumberLenErr");
                return _errStrNumberLenErr;
            }
        }
        public static string ErrStrInstStringLenErr
        {
            get
            {
                if (_errStrInstStringLenErr == null)
                    _errStrInstStringLenErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrInstStringLenErr");
                return _errStrInstStringLenErr;
            }
        }
        public static string ErrStrOver5Op
        {
            get
            {
                // As with the others, the key passed is the literal name ErrStrOver5Op in section
                // MSgLang; renaming the property does not rename the key.
                if (_errStrOver5Op == null)
                    _errStrOver5Op = LangIni.ReadLangStrValue("MSgLang", "ErrStrOver5Op");
                return _errStrOver5Op;
            }
        }
        public static string ErrStrOffTypeErr
        {
            get
            {
                if (_errStrOffTypeErr == null)
                    _errStrOffTypeErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrOffTypeErr");
                return _errStrOffTypeErr;
            }
        }
        public static string ErrStrOffRangeOver
        {
            get
            {
                if (_errStrOffRangeOver == null)
                    _errStrOffRangeOver = LangIni.ReadLangStrValue("MSgLang", "ErrStrOffRangeOver");
                return _errStrOffRangeOver;
            }
        }
        public static string ErrStrOp1Op2TypeNotSame
        {
            get
            {
                if (_errStrOp1Op2TypeNotSame == null)
                    _errStrOp1Op2TypeNotSame = LangIni.ReadLangStrValue("MSgLang", "ErrStrOp1Op2TypeNotSame");
                return _errStrOp1Op2TypeNotSame;
            }
        }
        public static string ErrStrOp1BigThanOp2
        {
            get
            {
                // Cached independently of ErrStrOp1Op2TypeNotSame above; each field is filled only
                // by its own getter.
                if (_errStrOp1BigThanOp2 == null)
                    _errStrOp1BigThanOp2 = LangIni.ReadLangStrValue("MSgLang", "ErrStrOp1BigThanOp2");
                return _errStrOp1BigThanOp2;
            }
        }
        public static string ErrStrBitOfRegRangeOver
        {
            get
            {
                if (_errStrBitOfRegRangeOver == null)
                    _errStrBitOfRegRangeOver = LangIni.ReadLangStrValue("MSgLang", "ErrStrBitOfRegRangeOver");
                return _errStrBitOfRegRangeOver;
            }
        }
        public static string ErrStrOpValErr
        {
            get
            {
                if (_errStrOpValErr == null)
                    _errStrOpValErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrOpValErr");
                return _errStrOpValErr;
            }
        }
        public static string ErrStrBorHOpOver
        {
            get
            {
                if (_errStrBorHOpOver == null)
                    _errStrBorHOpOver = LangIni.ReadLangStrValue("MSgLang", "ErrStrBorHOpOver");
                return _errStrBorHOpOver;
            }
        }
        public static string ErrStrLRBrackMatchErr
        {
            get
            {
                // On a first read after a Nation change, this call goes through LangIni and can
                // trigger InitIniClass before the key is looked up.
                if (_errStrLRBrackMatchErr == null)
                    _errStrLRBrackMatchErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrLRBrackMatchErr");
                return _errStrLRBrackMatchErr;
            }
        }
        public static string ErrStrLBrackOverOne
        {
            get
            {
                if (_errStrLBrackOverOne == null)
                    _errStrLBrackOverOne = LangIni.ReadLangStrValue("MSgLang", "ErrStrLBrackOverOne");
                return _errStrLBrackOverOne;
            }
        }
        public static string ErrStrRBrackOverOne
        {
            get
            {
                if (_errStrRBrackOverOne == null)
                    _errStrRBrackOverOne = LangIni.ReadLangStrValue("MSgLang", "ErrStrRBrackOverOne");
                return _errStrRBrackOverOne;
            }
        }
        public static string ErrStrDotOverOne
        {
            get
            {
                if (_errStrDotOverOne == null)
                    _errStrDotOverOne = LangIni.ReadLangStrValue("MSgLang", "ErrStrDotOverOne");
                return _errStrDotOverOne;
            }
        }
        public static string ErrStrOpStringLenErr
        {
            get
            {
                // Last error getter. A new message needs a null field alongside the others and a
                // getter of this same shape with its own key.
                if (_errStrOpStringLenErr == null)
                    _errStrOpStringLenErr = LangIni.ReadLangStrValue("MSgLang", "ErrStrOpStringLenErr");
                return _errStrOpStringLenErr;
            }
        }
    }
}
