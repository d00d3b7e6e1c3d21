using System.Windows.Forms;
namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        #region 主窗体多语言结构

        public partial struct LangMainFormStruct
        {
            /// <summary>
            /// 保持寄存器
            /// </summary>
            public string HoldMemConfig
            {
                // This getter stores the text in a field of the struct itself. The cached text is
                // kept only when the property is read on a variable or a writable field that holds
                // the struct. If it is read through a readonly field, a property returning the
                // struct, or any other copy, the assignment lands on that copy, and the language
                // file is read again on every access.
                get
                {
                    // Only a non-null result is cached, so a label with no entry is looked up
                    // again on each read. An empty string is not null, so it is kept after the
                    // first read like any other text.
                    if (H6gq4ylHPfm == null) H6gq4ylHPfm = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88304));
                    // These getters never reset the field. Once a text is read, the same text is
                    // returned even if the language file changes, until other code sets the field
                    // back to null.
                    return H6gq4ylHPfm;
                }
            }
            /// <summary>
            /// CAN总线
            /// </summary>
            public string CANConfig
            {
                get
                {
                    // The first key, StringTable.Get(19992), is the same for every label in this
                    // struct, and only the second key selects the label. A new label needs its own
                    // second key and its own cache field. If two labels shared a field, both would
                    // return whichever text was read first.
                    if (dmLq4ODYUKR == null) dmLq4ODYUKR = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88334));
                    return dmLq4ODYUKR;
                }
            }
            /// <summary>
            /// 波特率
            /// </summary>
            public string BDConfig
            {
                get
                {
                    // No lock is taken. Two threads reading an unset label at the same time can
                    // both read the language file, and the last assignment wins.
                    if (YKdq4Wstgoj == null) YKdq4Wstgoj = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88356));
                    return YKdq4Wstgoj;
                }
            }
            /// <summary>
            /// 口令
            /// </summary>
            public string PswConfig
            {
                get
                {
                    // Each label has its own field, so a failed or null lookup for one label never
                    // affects the cached text of another.
                    if (gu9q4fAa70F == null) gu9q4fAa70F = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88376));
                    return gu9q4fAa70F;
                }
            }
            /// <summary>
            /// 串口号
            /// </summary>
            public string ComPortConfig
            {
                get
                {
                    if (ovJq4xUimgw == null) ovJq4xUimgw = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88398));
                    return ovJq4xUimgw;
                }
            }
            /// <summary>
            /// 清除保持寄存器
            /// </summary>
            public string CleanHoldMem
            {
                get
                {
                    if (fXgq4KvCoOy == null) fXgq4KvCoOy = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88428));
                    return fXgq4KvCoOy;
                }
            }
            /// <summary>
            /// 关闭PSW
            /// </summary>
            public string ClosePSW
            {
                get
                {
                    if (wQiq4h2oOTt == null) wQiq4h2oOTt = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88456));
                    return wQiq4h2oOTt;
                }
            }
            /// <summary>
            /// 开启PSW
            /// </summary>
            public string OpenPSW
            {
                get
                {
                    if (VPaq4gE4fI6 == null) VPaq4gE4fI6 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88476));
                    return VPaq4gE4fI6;
                }
            }
            /// <summary>
            /// 禁止全部输出
            /// </summary>
            public string ForbidAllOutput
            {
                get
                {
                    if (E28q442j6Fh == null) E28q442j6Fh = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88494));
                    return E28q442j6Fh;
                }
            }
            /// <summary>
            /// 过程软元件监视
            /// </summary>
            public string ProcessFreeMonitor
            {
                get
                {
                    if (D8hq4SX8Gu2 == null) D8hq4SX8Gu2 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88528));
                    return D8hq4SX8Gu2;
                }
            }
            /// <summary>
            /// 过程寄存器监视
            /// </summary>
            public string ProcessRegMonitor
            {
                get
                {
                    if (Pxhq4sTyQDj == null) Pxhq4sTyQDj = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88568));
                    return Pxhq4sTyQDj;
                }
            }
            /// <summary>
            /// 过程梯形图监视
            /// </summary>
            public string ProcessLadMonitor
            {
                get
                {
                    if (rYqq4BBWQxV == null) rYqq4BBWQxV = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88606));
                    return rYqq4BBWQxV;
                }
            }
            /// <summary>
            /// 程序/软元件存储器
            /// </summary>
            public string DownloadCode_Data
            {
                get
                {
                    if (nUtq43w1QUT == null) nUtq43w1QUT = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88644));
                    return nUtq43w1QUT;
                }
            }
            /// <summary>
            /// 从PLC上传D区寄存器
            /// </summary>
            public string UploadDCode
            {
                get
                {
                    if (m9Eq4Nv37bX == null) m9Eq4Nv37bX = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88682));
                    return m9Eq4Nv37bX;
                }
            }
            /// <summary>
            /// 保密下载程序
            /// </summary>
            public string SecretDownloadCode
            {
                get
                {
                    if (VoYq4RUBrW1 == null) VoYq4RUBrW1 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88708));
                    return VoYq4RUBrW1;
                }
            }
            /// <summary>
            /// 发送程序到PLC
            /// </summary>
            public string DownloadCode
            {
                get
                {
                    // This second key is far from its neighbours' keys. Each label is found only
                    // by its own key, so the keys need not follow the order of the properties.
                    if (c7Gq4MXOxEk == null) c7Gq4MXOxEk = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77970));
                    return c7Gq4MXOxEk;
                }
            }
            /// <summary>
            /// 保密下载参数
            /// </summary>
            public string SecretDownloadCode_Data
            {
                get
                {
                    if (s6Rq4aMjZTN == null) s6Rq4aMjZTN = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88748));
                    return s6Rq4aMjZTN;
                }
            }
            /// <summary>
            /// 上传程序和软元件存储器
            /// </summary>
            public string UploadCode_Data
            {
                get
                {
                    if (fw7q4lkCsJh == null) fw7q4lkCsJh = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88798));
                    return fw7q4lkCsJh;
                }
            }
            /// <summary>
            /// 读取用户数据
            /// </summary>
            public string ReadUserData
            {
                get
                {
                    if (RCCq4PnB781 == null) RCCq4PnB781 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88832));
                    return RCCq4PnB781;
                }
            }
            /// <summary>
            /// 写入用户数据
            /// </summary>
            public string WriteUserData
            {
                get
                {
                    if (UCAq4UX73Dk == null) UCAq4UX73Dk = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88860));
                    return UCAq4UX73Dk;
                }
            }
            /// <summary>
            /// 显示PLC信息
            /// </summary>
            public string ShowPLCInfo
            {
                get
                {
                    if (a2Bq41tHc1P == null) a2Bq41tHc1P = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88890));
                    return a2Bq41tHc1P;
                }
            }
            /// <summary>
            /// 自由软元件监视..
            /// </summary>
            public string FreeMonitor
            {
                get
                {
                    if (gTRq4eIbAjy == null) gTRq4eIbAjy = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(79254));
                    return gTRq4eIbAjy;
                }
            }
            /// <summary>
            /// 寄存器监视..
            /// </summary>
            public string RegMonitor
            {
                get
                {
                    if (ko3q4JFCAKs == null) ko3q4JFCAKs = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(85844));
                    return ko3q4JFCAKs;
                }
            }
            /// <summary>
            /// 提示
            /// </summary>
            public string Hint
            {
                get
                {
                    if (DNTq4IWyt69 == null) DNTq4IWyt69 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(79630));
                    return DNTq4IWyt69;
                }
            }
            public string NeedDel
            {
                get
                {
                    if (fNkq4nYR3NY == null) fNkq4nYR3NY = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88916));
                    return fNkq4nYR3NY;
                }
            }
            /// <summary>
            /// 行
            /// </summary>
            public string Row
            {
                get
                {
                    if (hQvq4v4HaCZ == null) hQvq4v4HaCZ = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77418));
                    return hQvq4v4HaCZ;
                }
            }
            /// <summary>
            /// 列
            /// </summary>
            public string Col
            {
                get
                {
                    if (z3Mq4F30OoM == null) z3Mq4F30OoM = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77428));
                    return z3Mq4F30OoM;
                }
            }
            /// <summary>
            /// 步数
            /// </summary>
            public string Steps
            {
                get
                {
                    if (S5Wq4TawJk7 == null) S5Wq4TawJk7 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88934));
                    return S5Wq4TawJk7;
                }
            }
            /// <summary>
            /// 转换完成
            /// </summary>
            public string ConvComplete
            {
                get
                {
                    if (CJdq4ipay7q == null) CJdq4ipay7q = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88948));
                    return CJdq4ipay7q;
                }
            }
            public string OVR
            {
                get
                {
                    if (Pfsq48raGys == null) Pfsq48raGys = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88976));
                    return Pfsq48raGys;
                }
            }
            public string Ins
            {
                get
                {
                    if (NIDq4QTa6Vm == null) NIDq4QTa6Vm = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88986));
                    return NIDq4QTa6Vm;
                }
            }
            /// <summary>
            /// 就绪
            /// </summary>
            public string Ready
            {
                get
                {
                    if (tcGq4DOP1hx == null) tcGq4DOP1hx = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88996));
                    return tcGq4DOP1hx;
                }
            }
            /// <summary>
            /// 登录口令
            /// </summary>
            public string LoginPrompt
            {
                get
                {
                    if (Xcwq4mhoZiR == null) Xcwq4mhoZiR = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89010));
                    return Xcwq4mhoZiR;
                }
            }
            /// <summary>
            /// 检查失败
            /// </summary>
            public string CheckFailed
            {
                get
                {
                    if (UO7q4tbGVb3 == null) UO7q4tbGVb3 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89036));
                    return UO7q4tbGVb3;
                }
            }
            /// <summary>
            /// 已是最新版本
            /// </summary>
            public string IsNewestVer
            {
                get
                {
                    if (Cnsq4VpKd6f == null) Cnsq4VpKd6f = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89062));
                    return Cnsq4VpKd6f;
                }
            }
            /// <summary>
            /// 远程连接
            /// </summary>
            public string RemoteConn
            {
                get
                {
                    if (FGdq4cgx9rV == null) FGdq4cgx9rV = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89088));
                    return FGdq4cgx9rV;
                }
            }
            /// <summary>
            /// RemoteConnM has its own cache field and key, separate from RemoteConn and
            /// RemoteConnS. Editing one of these entries in the language file does not change the
            /// other two.
            /// </summary>
            public string RemoteConnM
            {
                get
                {
                    if (te6q4rfX5D3 == null) te6q4rfX5D3 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89112));
                    return te6q4rfX5D3;
                }
            }
            public string RemoteConnS
            {
                get
                {
                    if (iLjq47ZcxM0 == null) iLjq47ZcxM0 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89138));
                    return iLjq47ZcxM0;
                }
            }
            /// <summary>
            /// 提示!
            /// </summary>
            public string Prompt
            {
                get
                {
                    if (xWmq49glMO4 == null) xWmq49glMO4 = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(78514));
                    return xWmq49glMO4;
                }
            }
            /// <summary>
            /// 系统初始化PLC
            /// </summary>
            public string Initialization_PLC
            {
                get
                {
                    if (vwXq4op0fZN == null) vwXq4op0fZN = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89164));
                    return vwXq4op0fZN;
                }
            }
            /// <summary>
            /// 系统初始化PLC成功
            /// </summary>
            public string Initialization_PLC_Succ
            {
                get
                {
                    if (LtBq4wVGMtp == null) LtBq4wVGMtp = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89204));
                    return LtBq4wVGMtp;
                }
            }
            /// <summary>
            /// 系统初始化PLC失败
            /// </summary>
            public string Initialization_PLC_Fail
            {
                get
                {
                    if (GPuq45q9qgg == null) GPuq45q9qgg = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89254));
                    return GPuq45q9qgg;
                }
            }
            public string Power_PLC_Again
            {
                get
                {
                    if (cR2q4HF9jNP == null) cR2q4HF9jNP = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89304));
                    return cR2q4HF9jNP;
                }
            }
            /// <summary>
            /// 切换中文
            /// </summary>
            public string SwitchChinese
            {
                get
                {
                    // The language-switch labels are cached the same way as the rest. Switching
                    // language does not by itself refresh texts already read through this struct
                    // value, because every field stays set until it is cleared.
                    if (ar2q4pJtIit == null) ar2q4pJtIit = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89338));
                    return ar2q4pJtIit;
                }
            }
            /// <summary>
            /// 切换英文
            /// </summary>
            public string SwitchEnglish
            {
                get
                {
                    if (jcqq40UJ0yf == null) jcqq40UJ0yf = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89368));
                    return jcqq40UJ0yf;
                }
            }
        }

        #endregion

        #region 进度条窗体多语言结构

        public partial struct LangProgressFormStruct
        {
            private string wMaq42hIpMW;
            private string Cggq4LKcYIN;
            private string FRjq4ZQFZsi;
            private string G9Fq4zXXybx;
            private string g3VqSkijB7e;
            private string btPqSq8OkRr;
            private string bwBqS6jLKKC;
            private string HytqSAhHpFG;
            private string vZfqSYkWvW5;
            private string hutqSX5LNGe;
            /// <summary>
            /// 正在上传程序
            /// </summary>
            public string UploadCodeNow
            {
                // The progress dialog labels share the first key StringTable.Get(32756) instead of
                // the one used by the main-window struct. A text is therefore looked up separately
                // for each struct, even where the wording is the same.
                get
                {
                    if (_UploadCodeNow == null) _UploadCodeNow = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(32756), StringTable.Get(89398));
                    return _UploadCodeNow;
                }
            }
            /// <summary>
            /// The backing field is declared after its property, which has no effect in C#. In a
            /// new or default struct this field is null, so the first read of UploadCodeNow loads
            /// the text.
            /// </summary>
            private string _UploadCodeNow;
            /// <summary>
            /// 正在上传数据
            /// </summary>
            public string UploadDataNow
            {
                get
                {
                    // As in the main-window struct, a null result is not cached, so an entry
                    // missing from the language file is read again each time this progress text is
                    // shown.
                    if (_UploadDataNow == null) _UploadDataNow = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(32756), StringTable.Get(77696));
                    return _UploadDataNow;
                }
            }
            private string _UploadDataNow;
            /// <summary>
            /// 正在上传程序和数据
            /// </summary>
            public string UploadCode_DataNow
            {
                get
                {
                    if (_UploadCode_DataNow == null) _UploadCode_DataNow = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(32756), StringTable.Get(89428));
                    return _UploadCode_DataNow;
                }
            }
            private string _UploadCode_DataNow;
        }

        #endregion
    }
}
