/*
 * Supplies the display texts of the main form and the progress form as lazily loaded, cached
 * strings. Each property getter looks at its private backing field, and only when that field is
 * null calls MultiLanguage.DealWithLangFile.ReadLangStrValue with a section key and an item key.
 * Both keys come from StringTable.Get by numeric id. The main-form struct uses one section id for
 * all of its texts and the progress-form struct uses another, so within a form the item id alone
 * picks the entry. After the first non-null read, the stored string is returned without going back
 * to the language reader.
 */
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
                // Every getter in both structs has this check-then-load shape. The backing field
                // is the whole cache, and null means not yet read. Nothing in these getters ever
                // sets a field back to null, so a text read once stays for the life of this struct
                // instance.
                get
                {
                    // Both keys are resolved through StringTable.Get on each load: id 19992 is the
                    // section shared by every main-form text, and id 88304 picks this entry. If
                    // ReadLangStrValue returns null, the field stays null and the next access
                    // reads again. An empty string, by contrast, is cached like any other value.
                    if (_holdMemConfig == null) _holdMemConfig = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88304));
                    // The struct is a value type, so the assignment above changes only the
                    // instance this getter runs on. A copy taken before the first access keeps its
                    // own null field and performs its own read.
                    return _holdMemConfig;
                }
            }
            /// <summary>
            /// CAN总线
            /// </summary>
            public string CANConfig
            {
                get
                {
                    // Same pattern with item id 88334. The text is cached in its own field, so
                    // loading it neither loads nor refreshes any other property.
                    if (_cANConfig == null) _cANConfig = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88334));
                    return _cANConfig;
                }
            }
            /// <summary>
            /// 波特率
            /// </summary>
            public string BDConfig
            {
                get
                {
                    // There is no locking. Two threads reaching this line together can both call
                    // ReadLangStrValue and both assign the field, and later reads see whichever
                    // write came last.
                    if (_bDConfig == null) _bDConfig = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88356));
                    return _bDConfig;
                }
            }
            /// <summary>
            /// 口令
            /// </summary>
            public string PswConfig
            {
                get
                {
                    // Worked case: on a fresh instance the first read of PswConfig calls the
                    // reader once with ids 19992 and 88376 and stores the result. A second read
                    // finds the field non-null and returns it with no call.
                    if (_pswConfig == null) _pswConfig = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88376));
                    return _pswConfig;
                }
            }
            /// <summary>
            /// 串口号
            /// </summary>
            public string ComPortConfig
            {
                get
                {
                    // Item id 88398; the reader is consulted only while _comPortConfig is still
                    // null.
                    if (_comPortConfig == null) _comPortConfig = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88398));
                    return _comPortConfig;
                }
            }
            /// <summary>
            /// 清除保持寄存器
            /// </summary>
            public string CleanHoldMem
            {
                get
                {
                    // Item id 88428, cached in _cleanHoldMem independently of the HoldMemConfig
                    // text above, which uses id 88304.
                    if (_cleanHoldMem == null) _cleanHoldMem = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88428));
                    return _cleanHoldMem;
                }
            }
            /// <summary>
            /// 关闭PSW
            /// </summary>
            public string ClosePSW
            {
                get
                {
                    // ClosePSW and OpenPSW read separate entries (88456 and 88476) into separate
                    // fields. Reading one does not load the other.
                    if (_closePSW == null) _closePSW = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88456));
                    return _closePSW;
                }
            }
            /// <summary>
            /// 开启PSW
            /// </summary>
            public string OpenPSW
            {
                get
                {
                    if (_openPSW == null) _openPSW = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88476));
                    return _openPSW;
                }
            }
            /// <summary>
            /// 禁止全部输出
            /// </summary>
            public string ForbidAllOutput
            {
                get
                {
                    // Item id 88494; same lazy load, so the first access pays the lookup cost and
                    // later ones do not.
                    if (_forbidAllOutput == null) _forbidAllOutput = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88494));
                    return _forbidAllOutput;
                }
            }
            /// <summary>
            /// 过程软元件监视
            /// </summary>
            public string ProcessFreeMonitor
            {
                get
                {
                    // ProcessFreeMonitor (88528) is a different entry from FreeMonitor further
                    // down (79254). Each has its own field and its own first read.
                    if (_processFreeMonitor == null) _processFreeMonitor = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88528));
                    return _processFreeMonitor;
                }
            }
            /// <summary>
            /// 过程寄存器监视
            /// </summary>
            public string ProcessRegMonitor
            {
                get
                {
                    if (_processRegMonitor == null) _processRegMonitor = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88568));
                    return _processRegMonitor;
                }
            }
            /// <summary>
            /// 过程梯形图监视
            /// </summary>
            public string ProcessLadMonitor
            {
                get
                {
                    // Item id 88606 under section 19992; like its two neighbours, a null result
                    // leaves the property to retry on the next access.
                    if (_processLadMonitor == null) _processLadMonitor = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88606));
                    return _processLadMonitor;
                }
            }
            /// <summary>
            /// 程序/软元件存储器
            /// </summary>
            public string DownloadCode_Data
            {
                get
                {
                    // This main-form text and the progress-form texts below are looked up under
                    // different section ids (19992 here, 32756 there). Their caches live in
                    // different structs and never share a value.
                    if (_downloadCode_Data == null) _downloadCode_Data = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88644));
                    return _downloadCode_Data;
                }
            }
            /// <summary>
            /// 从PLC上传D区寄存器
            /// </summary>
            public string UploadDCode
            {
                get
                {
                    if (_uploadDCode == null) _uploadDCode = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88682));
                    return _uploadDCode;
                }
            }
            /// <summary>
            /// 保密下载程序
            /// </summary>
            public string SecretDownloadCode
            {
                get
                {
                    // SecretDownloadCode here (item 88708) and SecretDownloadCode_Data (item
                    // 88748) are two entries with two fields.
                    if (_secretDownloadCode == null) _secretDownloadCode = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88708));
                    return _secretDownloadCode;
                }
            }
            /// <summary>
            /// 发送程序到PLC
            /// </summary>
            public string DownloadCode
            {
                get
                {
                    // Item id 77970 sits outside the run of neighbouring ids. Lookup is purely by
                    // id, so the order of properties in this struct has no bearing on which entry
                    // is read.
                    if (_downloadCode == null) _downloadCode = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77970));
                    return _downloadCode;
                }
            }
            /// <summary>
            /// 保密下载参数
            /// </summary>
            public string SecretDownloadCode_Data
            {
                get
                {
                    if (_secretDownloadCode_Data == null) _secretDownloadCode_Data = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88748));
                    return _secretDownloadCode_Data;
                }
            }
            /// <summary>
            /// 上传程序和软元件存储器
            /// </summary>
            public string UploadCode_Data
            {
                get
                {
                    // Item id 88798; cached once per instance like the rest.
                    if (_uploadCode_Data == null) _uploadCode_Data = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88798));
                    return _uploadCode_Data;
                }
            }
            /// <summary>
            /// 读取用户数据
            /// </summary>
            public string ReadUserData
            {
                get
                {
                    // ReadUserData (88832) and WriteUserData (88860) load independently, each on
                    // its own first access.
                    if (_readUserData == null) _readUserData = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88832));
                    return _readUserData;
                }
            }
            /// <summary>
            /// 写入用户数据
            /// </summary>
            public string WriteUserData
            {
                get
                {
                    if (_writeUserData == null) _writeUserData = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88860));
                    return _writeUserData;
                }
            }
            /// <summary>
            /// 显示PLC信息
            /// </summary>
            public string ShowPLCInfo
            {
                get
                {
                    // Item id 88890, read on first access and then held in _showPLCInfo.
                    if (_showPLCInfo == null) _showPLCInfo = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88890));
                    return _showPLCInfo;
                }
            }
            /// <summary>
            /// 自由软元件监视..
            /// </summary>
            public string FreeMonitor
            {
                get
                {
                    if (_freeMonitor == null) _freeMonitor = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(79254));
                    return _freeMonitor;
                }
            }
            /// <summary>
            /// 寄存器监视..
            /// </summary>
            public string RegMonitor
            {
                get
                {
                    // Item id 85844; the cache here is separate from ProcessRegMonitor's, which
                    // uses 88568.
                    if (_regMonitor == null) _regMonitor = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(85844));
                    return _regMonitor;
                }
            }
            /// <summary>
            /// 提示
            /// </summary>
            public string Hint
            {
                get
                {
                    // Hint (79630) and Prompt further down (78514) are distinct entries with
                    // distinct fields, even though both are read from section 19992.
                    if (_hint == null) _hint = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(79630));
                    return _hint;
                }
            }
            /// <summary>
            /// Same lazy load as the documented properties, keyed by item id 88916.
            /// </summary>
            public string NeedDel
            {
                get
                {
                    if (_needDel == null) _needDel = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88916));
                    return _needDel;
                }
            }
            /// <summary>
            /// 行
            /// </summary>
            public string Row
            {
                get
                {
                    // Row and Col read ids 77418 and 77428 under the shared section. Changing one
                    // id affects only its own property.
                    if (_row == null) _row = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77418));
                    return _row;
                }
            }
            /// <summary>
            /// 列
            /// </summary>
            public string Col
            {
                get
                {
                    if (_col == null) _col = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(77428));
                    return _col;
                }
            }
            /// <summary>
            /// 步数
            /// </summary>
            public string Steps
            {
                get
                {
                    // Item id 88934; the reader runs again only while _steps is null.
                    if (_steps == null) _steps = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88934));
                    return _steps;
                }
            }
            /// <summary>
            /// 转换完成
            /// </summary>
            public string ConvComplete
            {
                get
                {
                    // Item id 88948; after the first non-null read this returns the cached string.
                    if (_convComplete == null) _convComplete = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88948));
                    return _convComplete;
                }
            }
            /// <summary>
            /// OVR and Ins below use item ids 88976 and 88986 with the same check-then-load steps.
            /// </summary>
            public string OVR
            {
                get
                {
                    if (_oVR == null) _oVR = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88976));
                    return _oVR;
                }
            }
            public string Ins
            {
                get
                {
                    if (_ins == null) _ins = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88986));
                    return _ins;
                }
            }
            /// <summary>
            /// 就绪
            /// </summary>
            public string Ready
            {
                get
                {
                    // Item id 88996; being read on first access, it costs one lookup per struct
                    // instance.
                    if (_ready == null) _ready = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(88996));
                    return _ready;
                }
            }
            /// <summary>
            /// 登录口令
            /// </summary>
            public string LoginPrompt
            {
                get
                {
                    // Item id 89010, cached in _loginPrompt; the PswConfig text uses another id
                    // and field.
                    if (_loginPrompt == null) _loginPrompt = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89010));
                    return _loginPrompt;
                }
            }
            /// <summary>
            /// 检查失败
            /// </summary>
            public string CheckFailed
            {
                get
                {
                    // CheckFailed (89036) and IsNewestVer (89062) each cache on their own first
                    // read.
                    if (_checkFailed == null) _checkFailed = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89036));
                    return _checkFailed;
                }
            }
            /// <summary>
            /// 已是最新版本
            /// </summary>
            public string IsNewestVer
            {
                get
                {
                    if (_isNewestVer == null) _isNewestVer = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89062));
                    return _isNewestVer;
                }
            }
            /// <summary>
            /// 远程连接
            /// </summary>
            public string RemoteConn
            {
                get
                {
                    // Item id 89088 for RemoteConn. The two properties after it read their own ids
                    // rather than deriving text from this one.
                    if (_remoteConn == null) _remoteConn = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89088));
                    return _remoteConn;
                }
            }
            /// <summary>
            /// Reads id 89112 into _remoteConnM; nothing here links its value to RemoteConn or
            /// RemoteConnS.
            /// </summary>
            public string RemoteConnM
            {
                get
                {
                    if (_remoteConnM == null) _remoteConnM = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89112));
                    return _remoteConnM;
                }
            }
            /// <summary>
            /// Reads id 89138 into _remoteConnS, with the same null-means-unread rule.
            /// </summary>
            public string RemoteConnS
            {
                get
                {
                    if (_remoteConnS == null) _remoteConnS = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89138));
                    return _remoteConnS;
                }
            }
            /// <summary>
            /// 提示!
            /// </summary>
            public string Prompt
            {
                get
                {
                    if (_prompt == null) _prompt = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(78514));
                    return _prompt;
                }
            }
            /// <summary>
            /// 系统初始化PLC
            /// </summary>
            public string Initialization_PLC
            {
                get
                {
                    // The three PLC initialization texts read ids 89164, 89204 and 89254. Each is
                    // loaded and cached separately, so showing one does not read the others.
                    if (_initialization_PLC == null) _initialization_PLC = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89164));
                    return _initialization_PLC;
                }
            }
            /// <summary>
            /// 系统初始化PLC成功
            /// </summary>
            public string Initialization_PLC_Succ
            {
                get
                {
                    if (_initialization_PLC_Succ == null) _initialization_PLC_Succ = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89204));
                    return _initialization_PLC_Succ;
                }
            }
            /// <summary>
            /// 系统初始化PLC失败
            /// </summary>
            public string Initialization_PLC_Fail
            {
                get
                {
                    if (_initialization_PLC_Fail == null) _initialization_PLC_Fail = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89254));
                    return _initialization_PLC_Fail;
                }
            }
            /// <summary>
            /// Same lazy load with item id 89304.
            /// </summary>
            public string Power_PLC_Again
            {
                get
                {
                    if (_power_PLC_Again == null) _power_PLC_Again = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89304));
                    return _power_PLC_Again;
                }
            }
            /// <summary>
            /// 切换中文
            /// </summary>
            public string SwitchChinese
            {
                get
                {
                    // Once this field is set, the getter never rereads it. A text already cached
                    // on an instance is returned unchanged even if the language reader would later
                    // give something else.
                    if (_switchChinese == null) _switchChinese = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89338));
                    return _switchChinese;
                }
            }
            /// <summary>
            /// 切换英文
            /// </summary>
            public string SwitchEnglish
            {
                get
                {
                    // Item id 89368; follows the same caching rule as SwitchChinese above.
                    if (_switchEnglish == null) _switchEnglish = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(19992), StringTable.Get(89368));
                    return _switchEnglish;
                }
            }
        }

        #endregion

        #region 进度条窗体多语言结构

        public partial struct LangProgressFormStruct
        {
            /// <summary>
            /// Private string fields of the progress-form struct. In a new or default instance each
            /// starts as null.
            /// </summary>
            private string _SecretDownloadCode_DataNow;
            private string _SecretDownloadCode;
            private string _DownloadCode_DataNow;
            private string _DownloadDataNow;
            private string _DownloadCodeNow;
            private string _Error;
            private string _PLC_SelfUpdate;
            private string _UploadNow;
            private string _DownloadNow;
            private string _PLCStopHint;
            /// <summary>
            /// 正在上传程序
            /// </summary>
            public string UploadCodeNow
            {
                get
                {
                    // Progress-form texts use section id 32756 rather than 19992. Item id 89398 is
                    // therefore looked up in a different section from the main-form ids.
                    if (_UploadCodeNow == null) _UploadCodeNow = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(32756), StringTable.Get(89398));
                    return _UploadCodeNow;
                }
            }
            /// <summary>
            /// Backing field for UploadCodeNow. It can follow its property because member order in
            /// C# does not matter, and its null default marks the text as not yet loaded.
            /// </summary>
            private string _UploadCodeNow;
            /// <summary>
            /// 正在上传数据
            /// </summary>
            public string UploadDataNow
            {
                get
                {
                    // Item id 77696 under section 32756; a null result is not cached, so the next
                    // access tries again.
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
                    // Item id 89428 under section 32756, loaded on first access like the two texts
                    // above.
                    if (_UploadCode_DataNow == null) _UploadCode_DataNow = MultiLanguage.DealWithLangFile.ReadLangStrValue(StringTable.Get(32756), StringTable.Get(89428));
                    return _UploadCode_DataNow;
                }
            }
            /// <summary>
            /// Backing field for UploadCode_DataNow; it holds null until the first non-null read.
            /// </summary>
            private string _UploadCode_DataNow;
        }

        #endregion
    }
}
