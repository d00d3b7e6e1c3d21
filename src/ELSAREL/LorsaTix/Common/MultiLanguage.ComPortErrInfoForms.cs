/*
 * Supplies translated display texts for several forms through nested structs, where each property
 * getter looks up one text on demand. A getter calls MultiLanguage.LangReader.ReadLangStrValue
 * with a section string that names a form type and a key made of "strtext_" plus a name. It stores
 * the result in its own backing field and returns that field on later reads. Backing fields start
 * null in a new or default instance, and null is the only "not loaded" marker, so a lookup that
 * yields null runs again on every access. The cache lives inside each struct value, so a copy
 * taken before a text is loaded keeps its own null field and does its own lookup, and nothing
 * synchronizes the getters.
 */
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 多语言支持类
    /// 
    /// 各结构体的属性在首次访问时从多语言文件中读取对应字符串并缓存。
    /// 
    /// - LangPLCConfigBaseFormStruct: 存储PLC配置基础窗体的多语言字符串
    /// - LangSetComPortFormStruct: 存储设置COM端口窗体的多语言字符串
    /// - LangPLCInfoBaseFormStruct: 存储PLC信息显示窗体的多语言字符串
    /// - LangErrInfoFormStruct: 存储错误信息显示窗体的多语言字符串
    /// </summary>
    public static partial class MultiLanguage
    {
        /// <summary>
        /// PLC配置基础窗体的多语言字符串结构体
        /// </summary>
        public partial struct LangPLCConfigBaseFormStruct
        {
            /// <summary>
            /// Each getter in this struct follows one pattern: test its own field for null, fill it
            /// from the PLCConfigBaseForm section, then return it. Adding a text means adding a new
            /// property and a new field, with the names and the key string changed together.
            /// </summary>
            public string No
            {
                // NoInlining tells the JIT never to copy this accessor's body into its callers, so
                // each read of No is a real call to this getter; every getter in these structs
                // carries the same attribute.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Worked trace: on a fresh instance no is null, so the reader runs once for
                    // key strtext_No and its string is stored. A second read finds no already set
                    // and skips the lookup. If the reader gives null, the field stays null and the
                    // next read asks again.
                    if (no == null)
                        no = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_No");
                    // Can return null when the reader produced null, since nothing here
                    // substitutes a default text.
                    return no;
                }
            }

            /// <summary>
            /// Same lookup as No but with its own field; two properties must never share a field,
            /// or whichever text loaded first would be returned by both.
            /// </summary>
            public string Filter
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Only null triggers a read, so any other result, including an empty string,
                    // is kept and returned from then on without asking the reader again.
                    if (filter == null)
                        filter = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Filter");
                    return filter;
                }
            }

            /// <summary>
            /// Two threads reading Elec on the same instance at once can both see null and both
            /// call the reader; each then assigns the field and the later assignment stays, with no
            /// lock involved.
            /// </summary>
            public string Elec
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Reading the property through a local copy of the struct fills only that
                    // copy's elec; the instance it was copied from still holds null until it is
                    // read directly.
                    if (elec == null)
                        elec = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Elec");
                    return elec;
                }
            }

            /// <summary>
            /// Writing the field from inside get works because this accessor is not declared
            /// readonly. When the instance is reached through a readonly field, C# runs the getter
            /// on a temporary copy, so the stored text is discarded and the lookup repeats on every
            /// such read.
            /// </summary>
            public string Voltage
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (voltage == null)
                        voltage = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Voltage");
                    return voltage;
                }
            }

            /// <summary>
            /// The backing field is called set; that word acts as a keyword only in an accessor
            /// declaration list, so here it is an ordinary identifier.
            /// </summary>
            public string Set
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The section string is written out literally in each getter of this struct,
                    // so renaming the section in the language file means editing every getter that
                    // repeats it.
                    if (set == null)
                        set = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Set");
                    return set;
                }
            }

            /// <summary>
            /// The field pLCConfig differs from the property only in the case of its first letter;
            /// the getter must test and assign that same field, or the text would be read again on
            /// every access.
            /// </summary>
            public string PLCConfig
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (pLCConfig == null)
                        pLCConfig = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_PLCConfig");
                    return pLCConfig;
                }
            }

            /// <summary>
            /// Module has the same first-use lookup; after the first non-null result no further
            /// calls reach the reader for this instance.
            /// </summary>
            public string Module
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (module == null)
                        module = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Module");
                    return module;
                }
            }

            /// <summary>
            /// Apart from filling holdMem, this getter changes no state, so reading it repeatedly
            /// is cheap once the text is present.
            /// </summary>
            public string HoldMem
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (holdMem == null)
                        holdMem = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_HoldMem");
                    return holdMem;
                }
            }

            /// <summary>
            /// ComPort is looked up in the PLCConfigBaseForm section, not in the SetComPortForm
            /// section that LangSetComPortFormStruct uses, so editing that other section's entries
            /// leaves this text unchanged.
            /// </summary>
            public string ComPort
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (comPort == null)
                        comPort = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_ComPort");
                    return comPort;
                }
            }

            public string Psw
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (psw == null)
                        psw = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Psw");
                    return psw;
                }
            }

            /// <summary>
            /// In default(LangPLCConfigBaseFormStruct) every reference field is null, which is what
            /// lets this getter treat the first access as not yet loaded.
            /// </summary>
            public string InfoReporting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (infoReporting == null)
                        infoReporting = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_InfoReporting");
                    return infoReporting;
                }
            }

            public string WifiModule
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (wifiModule == null)
                        wifiModule = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_WifiModule");
                    return wifiModule;
                }
            }

            /// <summary>
            /// Once cached, the same string reference is returned on every read from this instance.
            /// </summary>
            public string Ethernet
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (ethernet == null)
                        ethernet = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCConfigBaseForm", "strtext_Ethernet");
                    return ethernet;
                }
            }
        }
        /// <summary>
        /// 设置COM端口窗体的多语言字符串结构体
        /// </summary>
        public struct LangSetComPortFormStruct
        {
            /// <summary>
            /// This struct has a single text, read from the "ELSAREL.LorsaTix.UI.SetComPortForm"
            /// section under the key "strtext_ConnectPLCSucc".
            /// </summary>
            public string ConnectPLCSucc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Worked trace: the first access finds str_ConnectPLCSucc null, calls the
                    // reader with the SetComPortForm section and stores the text; later reads
                    // return the stored text for the lifetime of this instance.
                    if (str_ConnectPLCSucc == null)
                        str_ConnectPLCSucc = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.SetComPortForm", "strtext_ConnectPLCSucc");
                    return str_ConnectPLCSucc;
                }
            }
            /// <summary>
            /// Has no access modifier, so it is private and only the getter above fills it; it
            /// starts null in every new or default instance.
            /// </summary>
            string str_ConnectPLCSucc;
        }
        /// <summary>
        /// 错误信息显示窗体的多语言字符串结构体
        /// </summary>
        public struct LangErrInfoFormStruct
        {
            /// <summary>
            /// All keys in this struct are read from the "ELSAREL.LorsaTix.UI.RunInfoForm"
            /// section, not from a section named after the struct. A new entry here must use that
            /// section string exactly as the language file spells it, or the lookup will not find
            /// the key.
            /// </summary>
            public string CfgItemNumErr
            {
                // This getter and every other one in LangErrInfoFormStruct use the same section
                // string, while each has its own key and its own field declared directly below it.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The lookup happens only when a caller asks for this particular error text,
                    // so a text that is never shown costs no call to the reader.
                    if (str_CfgItemNumErr == null)
                        str_CfgItemNumErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_CfgItemNumErr");
                    return str_CfgItemNumErr;
                }
            }
            /// <summary>
            /// Declared after its property; member order inside a struct does not matter to C#, so
            /// each field sits beside the property that fills it.
            /// </summary>
            string str_CfgItemNumErr;

            public string DataOverflow
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_DataOverflow == null)
                        str_DataOverflow = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_DataOverflow");
                    return str_DataOverflow;
                }
            }
            string str_DataOverflow;

            /// <summary>
            /// Each of these texts loads on its own: reading ErrAlarm leaves the other twenty-nine
            /// fields of this struct null until their own getters run.
            /// </summary>
            public string ErrAlarm
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ErrAlarm == null)
                        str_ErrAlarm = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_ErrAlarm");
                    return str_ErrAlarm;
                }
            }
            string str_ErrAlarm;

            public string BusErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Every access after the first non-null read returns str_BusErr directly,
                    // without consulting the reader again on this instance.
                    if (str_BusErr == null)
                        str_BusErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_BusErr");
                    return str_BusErr;
                }
            }
            string str_BusErr;

            public string InitErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_InitErr == null)
                        str_InitErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_InitErr");
                    return str_InitErr;
                }
            }
            string str_InitErr;

            public string NoErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_NoErr == null)
                        str_NoErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_NoErr");
                    return str_NoErr;
                }
            }
            string str_NoErr;

            /// <summary>
            /// RegOffsetOverflow and the next property, RegOffsetOverRange, have distinct keys and
            /// fields; swapping the field names between the two getters would make each return the
            /// other's text.
            /// </summary>
            public string RegOffsetOverflow
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_RegOffsetOverflow == null)
                        str_RegOffsetOverflow = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_RegOffsetOverflow");
                    return str_RegOffsetOverflow;
                }
            }
            string str_RegOffsetOverflow;

            public string RegOffsetOverRange
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_RegOffsetOverRange == null)
                        str_RegOffsetOverRange = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_RegOffsetOverRange");
                    return str_RegOffsetOverRange;
                }
            }
            string str_RegOffsetOverRange;

            /// <summary>
            /// The key is a fixed literal, not built from the property name. Renaming this property
            /// leaves the lookup unchanged, while renaming the language entry requires an edit
            /// here.
            /// </summary>
            public string Write_ReadFlashErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_Write_ReadFlashErr == null)
                        str_Write_ReadFlashErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_Write_ReadFlashErr");
                    return str_Write_ReadFlashErr;
                }
            }
            string str_Write_ReadFlashErr;

            public string ExecCode_CfgTblCheckErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ExecCode_CfgTblCheckErr == null)
                        str_ExecCode_CfgTblCheckErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_ExecCode_CfgTblCheckErr");
                    return str_ExecCode_CfgTblCheckErr;
                }
            }
            string str_ExecCode_CfgTblCheckErr;

            public string InterCodeCheckErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_InterCodeCheckErr == null)
                        str_InterCodeCheckErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_InterCodeCheckErr");
                    return str_InterCodeCheckErr;
                }
            }
            string str_InterCodeCheckErr;

            public string ScanOverTime
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ScanOverTime == null)
                        str_ScanOverTime = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_ScanOverTime");
                    return str_ScanOverTime;
                }
            }
            string str_ScanOverTime;

            public string SqrtErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_SqrtErr == null)
                        str_SqrtErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_SqrtErr");
                    return str_SqrtErr;
                }
            }
            string str_SqrtErr;

            public string BCDErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_BCDErr == null)
                        str_BCDErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_BCDErr");
                    return str_BCDErr;
                }
            }
            string str_BCDErr;

            public string EN_DENumOver
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_EN_DENumOver == null)
                        str_EN_DENumOver = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_EN_DENumOver");
                    return str_EN_DENumOver;
                }
            }
            string str_EN_DENumOver;

            public string MRST_MSETErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_MRST_MSETErr == null)
                        str_MRST_MSETErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_MRST_MSETErr");
                    return str_MRST_MSETErr;
                }
            }
            string str_MRST_MSETErr;

            public string Div0Err
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_Div0Err == null)
                        str_Div0Err = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_Div0Err");
                    return str_Div0Err;
                }
            }
            string str_Div0Err;

            /// <summary>
            /// Follows the same null-check-then-read steps as the error texts around it; a null
            /// from the reader reaches the caller unchanged.
            /// </summary>
            public string ModuleNum
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ModuleNum == null)
                        str_ModuleNum = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_ModuleNum");
                    return str_ModuleNum;
                }
            }
            string str_ModuleNum;

            public string CANCfgCheckErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_CANCfgCheckErr == null)
                        str_CANCfgCheckErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_CANCfgCheckErr");
                    return str_CANCfgCheckErr;
                }
            }
            string str_CANCfgCheckErr;

            public string CANCheckSelfErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_CANCheckSelfErr == null)
                        str_CANCheckSelfErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_CANCheckSelfErr");
                    return str_CANCheckSelfErr;
                }
            }
            string str_CANCheckSelfErr;

            public string SSFDCheckErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_SSFDCheckErr == null)
                        str_SSFDCheckErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_SSFDCheckErr");
                    return str_SSFDCheckErr;
                }
            }
            string str_SSFDCheckErr;

            public string HWDog
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_HWDog == null)
                        str_HWDog = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_HWDog");
                    return str_HWDog;
                }
            }
            string str_HWDog;

            public string For_NextOverflow
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_For_NextOverflow == null)
                        str_For_NextOverflow = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_For_NextOverflow");
                    return str_For_NextOverflow;
                }
            }
            string str_For_NextOverflow;

            /// <summary>
            /// OffsetOverflowBit and OffsetOverflow below use separate keys even though one name
            /// contains the other; each getter tests and fills only its own field.
            /// </summary>
            public string OffsetOverflowBit
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_OffsetOverflowBit == null)
                        str_OffsetOverflowBit = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_OffsetOverflowBit");
                    return str_OffsetOverflowBit;
                }
            }
            string str_OffsetOverflowBit;

            public string OffsetOverflow
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_OffsetOverflow == null)
                        str_OffsetOverflow = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_OffsetOverflow");
                    return str_OffsetOverflow;
                }
            }
            string str_OffsetOverflow;

            public string RamErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_RamErr == null)
                        str_RamErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_RamErr");
                    return str_RamErr;
                }
            }
            string str_RamErr;

            public string UserCodeErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_UserCodeErr == null)
                        str_UserCodeErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_UserCodeErr");
                    return str_UserCodeErr;
                }
            }
            string str_UserCodeErr;

            /// <summary>
            /// NoUserCode and UserCodeErr above are separate entries with separate fields, so
            /// loading one does not load the other.
            /// </summary>
            public string NoUserCode
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_NoUserCode == null)
                        str_NoUserCode = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_NoUserCode");
                    return str_NoUserCode;
                }
            }
            string str_NoUserCode;

            public string CalcErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_CalcErr == null)
                        str_CalcErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_CalcErr");
                    return str_CalcErr;
                }
            }
            string str_CalcErr;

            /// <summary>
            /// Last of the thirty error texts. Copying a LangErrInfoFormStruct copies all thirty
            /// string references, loaded or not, so a copy made after loading keeps the texts
            /// already read and still looks up the rest on its own.
            /// </summary>
            public string ModuleCommsErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ModuleCommsErr == null)
                        str_ModuleCommsErr = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.RunInfoForm", "strtext_ModuleCommsErr");
                    return str_ModuleCommsErr;
                }
            }
            string str_ModuleCommsErr;
        }
        /// <summary>
        /// PLC信息显示窗体的多语言字符串结构体
        /// </summary>
        public partial struct LangPLCInfoBaseFormStruct
        {
            private string str_ClockInfo;
            private string str_ModuleInfo;
            private string str_BDInfo;
            private string str_PLCSelfInfo;
            private string str_PLCInfo;

            /// <summary>
            /// Keys for this struct come from the "ELSAREL.LorsaTix.UI.PLCInfoBaseForm" section.
            /// That is a different section from the one LangErrInfoFormStruct uses, even though
            /// both structs hold error-related texts.
            /// </summary>
            public string ErrInfo
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Worked trace: reading ErrInfo on a default instance calls the reader once
                    // with the PLCInfoBaseForm section. Reading ScanCycle afterwards makes its own
                    // separate call, since the two fields are independent.
                    if (str_ErrInfo == null)
                        str_ErrInfo = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCInfoBaseForm", "strtext_ErrInfo");
                    return str_ErrInfo;
                }
            }
            /// <summary>
            /// Private by default and null until the getter above assigns a non-null text.
            /// </summary>
            string str_ErrInfo;

            /// <summary>
            /// ScanCycle follows the same caching rule: a null from the reader leaves str_ScanCycle
            /// null, and the next read repeats the call.
            /// </summary>
            public string ScanCycle
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (str_ScanCycle == null)
                        str_ScanCycle = MultiLanguage.LangReader.ReadLangStrValue("ELSAREL.LorsaTix.UI.PLCInfoBaseForm", "strtext_ScanCycle");
                    return str_ScanCycle;
                }
            }
            string str_ScanCycle;
        }
    }
}
