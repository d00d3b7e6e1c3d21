/*
 * Supplies localized UI text and stores the chosen interface language. Each struct property reads
 * one key from a section of the language ini through the shared LangFileReader, then keeps the
 * result in a private field so later reads skip the file. InitIniClass assigns LangFileReader from
 * IniFilePath, so it has to run before any of these getters is first read. SetLanguage writes the
 * language choice to the COMMAND/Lange key of LorsaTix.ini. SetNationFromRegedit reads that key
 * back, sets the thread's UI culture from it and copies the culture name into Nation.
 * ErrGcodeString turns a G-code error enum into a fixed identifier string.
 */
using System;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// ini文本
        /// </summary>
        public struct LangStaticClassStruct
        {
            /// <summary>
            /// Cache fields for the "Text" section. Null means the key has not been read yet.
            /// Because this is a struct, each cached value lives in the copy the getter ran on, so
            /// a copy taken before the first read will read the file again.
            /// </summary>
            private string multiLanguageString;
            private string askString;
            private string errString;
            private string inputErrString;
            private string rowString;
            private string colString;

            /// <summary>
            /// Lazy read using ??. The first call finds the field null, reads key "hint" from
            /// section "Text", stores the result and returns it. Later calls return the stored
            /// string. A null result is not kept, so a missing key is looked up again on each
            /// access, while an empty string is cached.
            /// </summary>
            public string hint { get { return multiLanguageString ?? (multiLanguageString = LangFileReader.ReadLangStrValue("Text", "hint")); } }
            public string Ask { get { return askString ?? (askString = LangFileReader.ReadLangStrValue("Text", "ask")); } }
            public string Err { get { return errString ?? (errString = LangFileReader.ReadLangStrValue("Text", "error")); } }
            public string InputErr { get { return inputErrString ?? (inputErrString = LangFileReader.ReadLangStrValue("Text", "inputError")); } }
            public string Row { get { return rowString ?? (rowString = LangFileReader.ReadLangStrValue("Text", "rowsName")); } }
            public string Col { get { return colString ?? (colString = LangFileReader.ReadLangStrValue("Text", "colsName")); } }
            /// <summary>
            /// Declared next to its property rather than with the other fields. It follows the same
            /// null-means-unread rule.
            /// </summary>
            private string _selectFMText;
            public string SelectFM { get { return _selectFMText ?? (_selectFMText = LangFileReader.ReadLangStrValue("Text", "SelectFM")); } }
            /// <summary>
            /// The free-monitor texts, reached through this struct by FreeMonitorForm.
            /// </summary>
            public LangFreeMonitorFormStruct LangFreeMonitorForm { get { return MultiLanguage.LangFreeMonitorForm; } }
        }
        /// <summary>
        /// ini文本
        /// </summary>
        public struct LangModbusStruct
        {
            //TBOXModbus协议
            private string transmitString;
            /// <summary>
            /// Cache fields for the "ModbusTBOX" section, one per property below. Each starts as
            /// null.
            /// </summary>
            private string directString;
            private string p2PSuccessString;
            private string noTBOXInfoString;
            private string p2PThroughNowString;
            private string askTBOXInfoString;
            private string loginSuccessString;
            private string loginNowString;

            /// <summary>
            /// Same pattern as the Text getters, with section "ModbusTBOX". For example, Transmit
            /// reads key "transmit" once and returns the cached string after that.
            /// </summary>
            public string Transmit { get { return transmitString ?? (transmitString = LangFileReader.ReadLangStrValue("ModbusTBOX", "transmit")); } }
            public string Direct { get { return directString ?? (directString = LangFileReader.ReadLangStrValue("ModbusTBOX", "direct")); } }
            public string P2PSuccess { get { return p2PSuccessString ?? (p2PSuccessString = LangFileReader.ReadLangStrValue("ModbusTBOX", "p2PSuccess")); } }
            public string NoTBOXInfo  { get { return noTBOXInfoString ?? (noTBOXInfoString = LangFileReader.ReadLangStrValue("ModbusTBOX", "noTBOXInfo")); } }
            public string P2PThroughNow { get { return p2PThroughNowString ?? (p2PThroughNowString = LangFileReader.ReadLangStrValue("ModbusTBOX", "p2PThroughNow")); } }
            public string AskTBOXInfo { get { return askTBOXInfoString ?? (askTBOXInfoString = LangFileReader.ReadLangStrValue("ModbusTBOX", "askTBOXInfo")); } }
            public string LoginSuccess { get { return loginSuccessString ?? (loginSuccessString = LangFileReader.ReadLangStrValue("ModbusTBOX", "loginSuccess")); } }
            public string LoginNow { get { return loginNowString ?? (loginNowString = LangFileReader.ReadLangStrValue("ModbusTBOX", "loginNow")); } }

        }
        /// <summary>
        /// ini文本
        /// </summary>
        public partial struct LangPLCCommsStruct
        {
            /// <summary>
            /// Cache fields for the "PLCComms" section. This is a partial struct: only some of
            /// these fields get a getter in this part, and each getter fills only its own field.
            /// </summary>
            private string downloadDataNowString;
            private string uploadDataNowString;
            private string downloadNowString;
            private string uploadNowString;
            private string uploadSuccessString;
            private string convertToInstListString;
            private string convertToLadderString;
            private string readModelInfoString;
            private string prepareUploadString;
            private string downloadSuccessString;
            private string downloadCodeString;
            private string askIsNeedSecretDownloadString;
            private string prepareDownloadString;
            private string compileNowString;
            private string askIsContinueWhenLockString;
            private string askIsContinueWhenRunString;
            private string checkModel_Serial_VersionString;
            private string autoSelectPLCVerString;
            private string generateCfunString;
            private string generateExeString;
            private string notDownloadString;
            private string notCanopenString;
            private string downloadCancelString;
            private string pLC_MemorySizeString;
            private string currentProgramString;
            private string projectFilesString;
            private string promptString;
            private string downloadCutoverString;
            private string downCancelString;
            private string programString;
            private string regString;
            private string noDownloadString;
            private string noSetDownString;

            /// <summary>
            /// Each PLCComms getter pairs a field with a key of the same stem. For example,
            /// DownloadDataNow reads "downloadDataNow". Renaming a key in the ini file therefore
            /// needs a matching change here.
            /// </summary>
            public string DownloadDataNow { get { return downloadDataNowString ?? (downloadDataNowString = LangFileReader.ReadLangStrValue("PLCComms", "downloadDataNow")); } }
            public string UploadDataNow { get { return uploadDataNowString ?? (uploadDataNowString = LangFileReader.ReadLangStrValue("PLCComms", "uploadDataNow")); } }
            public string DownloadNow { get { return downloadNowString ?? (downloadNowString = LangFileReader.ReadLangStrValue("PLCComms", "downloadNow")); } }
            public string UploadNow { get { return uploadNowString ?? (uploadNowString = LangFileReader.ReadLangStrValue("PLCComms", "uploadNow")); } }
            public string UploadSuccess { get { return uploadSuccessString ?? (uploadSuccessString = LangFileReader.ReadLangStrValue("PLCComms", "uploadSuccess")); } }

            /// <summary>
            /// The getters after the blank line follow the same read-once rule. Only the key name
            /// differs.
            /// </summary>
            public string ConvertToInstList { get { return convertToInstListString ?? (convertToInstListString = LangFileReader.ReadLangStrValue("PLCComms", "convertToInstList")); } }
            public string ConvertToLadder { get { return convertToLadderString ?? (convertToLadderString = LangFileReader.ReadLangStrValue("PLCComms", "convertToLadder")); } }
            public string ReadModelInfo { get { return readModelInfoString ?? (readModelInfoString = LangFileReader.ReadLangStrValue("PLCComms", "readModelInfo")); } }
            public string PrepareUpload { get { return prepareUploadString ?? (prepareUploadString = LangFileReader.ReadLangStrValue("PLCComms", "prepareUpload")); } }
            public string DownloadSuccess { get { return downloadSuccessString ?? (downloadSuccessString = LangFileReader.ReadLangStrValue("PLCComms", "downloadSuccess")); } }
            public string DownloadCode { get { return downloadCodeString ?? (downloadCodeString = LangFileReader.ReadLangStrValue("PLCComms", "downloadCode")); } }
            public string AskIsNeedSecretDownload { get { return askIsNeedSecretDownloadString ?? (askIsNeedSecretDownloadString = LangFileReader.ReadLangStrValue("PLCComms", "askIsNeedSecretDownload")); } }
            public string PrepareDownload { get { return prepareDownloadString ?? (prepareDownloadString = LangFileReader.ReadLangStrValue("PLCComms", "prepareDownload")); } }
            public string CompileNow { get { return compileNowString ?? (compileNowString = LangFileReader.ReadLangStrValue("PLCComms", "compileNow")); } }
            public string AskIsContinueWhenLock { get { return askIsContinueWhenLockString ?? (askIsContinueWhenLockString = LangFileReader.ReadLangStrValue("PLCComms", "askIsContinueWhenLock")); } }
            public string AskIsContinueWhenRun { get { return askIsContinueWhenRunString ?? (askIsContinueWhenRunString = LangFileReader.ReadLangStrValue("PLCComms", "askIsContinueWhenRun")); } }
            public string CheckModel_Serial_Version { get { return checkModel_Serial_VersionString ?? (checkModel_Serial_VersionString = LangFileReader.ReadLangStrValue("PLCComms", "checkModel_Serial_Version")); } }
            public string AutoSelectPLCVer { get { return autoSelectPLCVerString ?? (autoSelectPLCVerString = LangFileReader.ReadLangStrValue("PLCComms", "autoSelectPLCVer")); } }
            public string GenerateCfun { get { return generateCfunString ?? (generateCfunString = LangFileReader.ReadLangStrValue("PLCComms", "generateCfun")); } }
            public string GenerateExe { get { return generateExeString ?? (generateExeString = LangFileReader.ReadLangStrValue("PLCComms", "generateExe")); } }
            public string NotDownload { get { return notDownloadString ?? (notDownloadString = LangFileReader.ReadLangStrValue("PLCComms", "notDownload")); } }
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        /// <param name="ErrCode"></param>
        /// <returns></returns>
        static public String ErrGcodeString(ErrGCodeEnum ErrCode)
        {
            // Returns the enum member's own name as plain text, not a localized sentence. The
            // Chinese comment on each case gives the meaning.
            switch (ErrCode)
            {
                case ErrGCodeEnum.OK:
                    // OK maps to an empty string, so callers can test for an empty result to mean
                    // no error.
                    return "";    //OK
                case ErrGCodeEnum.gERR_unrecognizedChar:
                    return "gERR_unrecognizedChar";    //无法识别的字符
                case ErrGCodeEnum.gERR_unrecognizedKeyG:
                    return "gERR_unrecognizedKeyG";    //无法识别的关键字
                case ErrGCodeEnum.gERR_TextNULL:
                    return "gERR_TextNULL";    //逻辑语句为空
                case ErrGCodeEnum.gERR_TextShouldBeStatemen:
                    return "gERR_TextShouldBeStatemen";    //逻辑语句不正确
                case ErrGCodeEnum.gERR_TextStatemenMismatch:
                    return "gERR_TextStatemenMismatch";    //大于号,小于号数量不匹配
                case ErrGCodeEnum.gERR_unrecognizedKey:
                    return "gERR_unrecognizedKey";    //无法识别的关键字
                case ErrGCodeEnum.gERR_vauleNULL:
                    return "gERR_vauleNULL";    //变量或值为空
                case ErrGCodeEnum.gERR_IF_GotoThenAll:
                    return "gERR_IF_GotoThenAll";    //if安装顺序错误
                case ErrGCodeEnum.gERR_IF_GotoThenNo:
                    return "gERR_IF_GotoThenNo";    //if里包含不配对的goto或THEN
                case ErrGCodeEnum.gERR_GotoThen_IFNo:
                    return "gERR_GotoThen_IFNo";    //没有匹配的if
                case ErrGCodeEnum.gERR_WhileOrDoNo:
                    return "gERR_WhileOrDoNo";    //While与DO没有匹对
                case ErrGCodeEnum.gERR_intWriteFoalt:
                    return "gERR_intWriteFoalt";    //整数赋值错误
                case ErrGCodeEnum.gERR_KeyRepeat:
                    return "gERR_KeyRepeat";    //重复的字母
                case ErrGCodeEnum.gERR_N_repeat:
                    return "gERR_N_repeat";    //N值重复
                case ErrGCodeEnum.gERR_WhileMore10:
                    return "gERR_WhileMore10";    //嵌套超过10层
                case ErrGCodeEnum.gERR_DO_ENDNo:
                    return "gERR_DO_ENDNo";    //DO END 不匹配
                case ErrGCodeEnum.gERR_END_DONo:
                    return "gERR_END_DONo";    //END DO 不匹配
            }
            // Reached for any ErrGCodeEnum value without a case above, so every input gets a
            // non-null string.
            return "gErr";
        }


        /// <summary>
        /// Reads the language choice saved by SetLanguage from the COMMAND section, key Lange, of
        /// LorsaTix.ini in Config.AppFilesDirectory. If the value is empty or reading fails, the
        /// current UI culture is left as it is.
        /// </summary>
        public static void SetNationFromRegedit()
        {
            //读配置文件里的语言版本
            string str = "";

            // Built the same way as in SetLanguage, so both methods use the same file and key.
            IniClass fileIni = new IniClass(Config.AppFilesDirectory + "\\LorsaTix.ini", IniClass.Coding);
            try
            {
                // The empty default means a missing key is treated the same as no saved choice.
                str = fileIni.ReadValue("COMMAND", "Lange", "");
                if (str != "")
                {
                    // The value selects Chinese if its first two characters, ignoring case, are
                    // "cn", or if it starts with the Chinese word for Chinese. For example, "CN"
                    // becomes "cn" and gives zh-cn, while "English" gives "en" and falls to en-us.
                    // A one-character value makes Substring throw; the catch below swallows it and
                    // the culture stays unchanged.
                    if (str.Substring(0, 2).ToLower() == "cn" || str.StartsWith("中文"))
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-cn");
                    else
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-us");
                }
            }
            catch (Exception ) { }
            // Runs after the try/catch, so Nation is always refreshed from whatever culture is
            // current. For example, it becomes "zh-CN" after the Chinese branch.
            Nation = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
        }
        /// <summary>
        /// Only saves the string to the ini file. The UI culture and Nation do not change until
        /// SetNationFromRegedit runs again. Write failures are swallowed, so the caller gets no
        /// sign that the save failed.
        /// </summary>
        public static void SetLanguage(string str)
        {
            // Same path and encoding as the reader in SetNationFromRegedit, so the written value
            // is the one read back there.
            IniClass fileIni = new IniClass(Config.AppFilesDirectory + "\\LorsaTix.ini", IniClass.Coding);
            try
            {
                // Writes the caller's text as given. SetNationFromRegedit later decides between
                // Chinese and English from its first characters.
                fileIni.WriteValue("COMMAND", "Lange", str);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Replaces LangFileReader with a reader on IniFilePath using IniClass.Coding. The strings
        /// the structs have already cached are not cleared, so they keep the text read through the
        /// previous reader.
        /// </summary>
        private static bool InitIniClass()
        {
            LangFileReader = new IniClass(IniFilePath, IniClass.Coding);
            // Returns true on every path. A failure while building the reader would surface as an
            // exception, not as false.
            return true;
        }
    }
}
