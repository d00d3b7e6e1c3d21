/*
 * Lazily loaded message texts, mostly for errors, exposed as static read-only properties of the
 * partial MultiLanguage class. Each getter tests its own static backing field. On the first read
 * it calls LangFileReader.ReadLangStrValue and stores what comes back, and later reads return the
 * stored string without calling the reader again. In most calls both arguments are results of
 * JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg with an integer. The getters share the first
 * integer in groups (73156, then 76468, then 67988) and differ in the second. The getters do not
 * depend on each other and can be read in any order, since the only shared state is the set of
 * static fields.
 */
namespace ELSAREL.LorsaTix.Common {
    public static partial class MultiLanguage {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string errOpenLadDataExtend, errFileFormatOld, errFileFormatNew, errCfgFileFormatOld, errCfgFileFormatNew, errSavePrjInfo,
            errSaveBackup, errOpenPrjInfo, errOpenXCPConfigFile, errOpenIPDevices, errOpenOldXCPFile, errUDPTimeout,
            errUDPBroadcast, errRemoteHostClose, errLoginServer1, errLoginServer2, errRegisterNetworkType, errGetDeviceInfoFromServer,
            errTransmitCmd, errHeartCmdToServer, errPunchHole, errNATTraversing, errConnectGPRS, errDisconnectGPRS,
            errGetNextServerInfo, errWakeUp, errNotSupportFuncB, errFuncBCompile, errFuncBLink, errExpand_Collapse,
            noCAMFUN, errDownloadFileMissing, errFuncFileMissing, uSB_Timeout, uSB_NotOpen, checkCoil,
            automaticallySwitchModels, errNoSupport_F, ladInstLocationErr, codeCheckErr;

        /// <summary>
        /// Every getter in this file except ErrFileFormatNew1 follows this template exactly: test
        /// the field, call the reader on a miss, store the result, return the field. To add a text,
        /// copy the template with its own backing field, so it does not overwrite or share another
        /// getter's cache.
        /// </summary>
        public static string ErrOpenLadDataExtend {
            // NoInlining tells the JIT not to inline this getter into its callers, so every read
            // goes through a real call to the getter. The same attribute sits on every getter here
            // except ErrFileFormatNew1.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The null test is the whole cache check. Nothing in this file clears the field,
                // so once a non-null string is stored it is returned unchanged on every later
                // read, even if the reader would now give a different text.
                if ((errOpenLadDataExtend == null)) {
                    // Trace of the first read: errOpenLadDataExtend is null, so rYhqocU0PMg(73156)
                    // and rYhqocU0PMg(75364) are evaluated and passed to ReadLangStrValue, and the
                    // result is stored. A second read finds a non-null field and skips this line
                    // entirely.
                    errOpenLadDataExtend = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75364));
                }
                // Returns the field rather than the reader's result directly, so the cached value
                // and the returned value can never differ.
                return errOpenLadDataExtend;
            }
        }

        /// <summary>
        /// Uses the same first argument, rYhqocU0PMg(73156), as ErrOpenLadDataExtend. Only the
        /// second argument, rYhqocU0PMg(75408), sets this text apart.
        /// </summary>
        public static string ErrFileFormatOld {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errFileFormatOld == null)) {
                    // There is no lock here. Two threads reading for the first time at once can
                    // both call the reader, and the field then keeps whichever result is stored
                    // last.
                    errFileFormatOld = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75408));
                }
                return errFileFormatOld;
            }
        }

        /// <summary>
        /// ErrFileFormatNew and ErrFileFormatNew1 are cached in separate fields. Reading one does
        /// not load the other, so a caller that joins them triggers two reader calls on first use.
        /// </summary>
        public static string ErrFileFormatNew {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errFileFormatNew == null)) {
                    errFileFormatNew = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75444));
                }
                return errFileFormatNew;
            }
        }

        /// <summary>
        /// Second part of the FileFormatNew message, put before the supported format version.
        /// </summary>
        public static string ErrFileFormatNew1 {
            // Performs the same caching as the other getters, written as a ?? expression. If the
            // field is non-null it is returned. Otherwise the assignment runs, and its value, the
            // reader's result, is both stored and returned. The arguments here are string
            // literals, not rYhqocU0PMg results, and the getter has no NoInlining attribute.
            get { return errFileFormatNew1 ?? (errFileFormatNew1 = LangFileReader.ReadLangStrValue("MSgLang", "ErrFileFormatNew1")); }
        }
        /// <summary>
        /// Declared apart from the shared field list at the top. Only the ErrFileFormatNew1 getter
        /// above assigns it.
        /// </summary>
        static string errFileFormatNew1;

        /// <summary>
        /// The Cfg pair that follows mirrors the ErrFileFormatOld and ErrFileFormatNew pair. Each
        /// has its own field and its own second argument, 75480 here and 75522 in
        /// ErrCfgFileFormatNew.
        /// </summary>
        public static string ErrCfgFileFormatOld {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errCfgFileFormatOld == null)) {
                    errCfgFileFormatOld = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75480));
                }
                return errCfgFileFormatOld;
            }
        }

        /// <summary>
        /// Reading this getter has no effect on ErrCfgFileFormatOld's field. The two texts load
        /// independently.
        /// </summary>
        public static string ErrCfgFileFormatNew {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errCfgFileFormatNew == null)) {
                    errCfgFileFormatNew = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75522));
                }
                return errCfgFileFormatNew;
            }
        }

        /// <summary>
        /// Like every getter in the 73156 group, this one calls the reader at most once per
        /// process, provided the reader returns non-null on that call.
        /// </summary>
        public static string ErrSavePrjInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errSavePrjInfo == null)) {
                    errSavePrjInfo = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75564));
                }
                return errSavePrjInfo;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(75596). The result is cached in
        /// errSaveBackup, not in errSavePrjInfo.
        /// </summary>
        public static string ErrSaveBackup {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errSaveBackup == null)) {
                    errSaveBackup = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75596));
                }
                return errSaveBackup;
            }
        }

        /// <summary>
        /// ErrOpenPrjInfo and ErrSavePrjInfo use different second arguments (75626 and 75564), so
        /// they can resolve to different texts even though they share the first argument.
        /// </summary>
        public static string ErrOpenPrjInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errOpenPrjInfo == null)) {
                    errOpenPrjInfo = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75626));
                }
                return errOpenPrjInfo;
            }
        }

        /// <summary>
        /// Same pattern as ErrOpenLadDataExtend. If you change this getter, keep the field name in
        /// step with the one in the null test and the return below, or the cache will check one
        /// field and fill another.
        /// </summary>
        public static string ErrOpenXCPConfigFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errOpenXCPConfigFile == null)) {
                    errOpenXCPConfigFile = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75658));
                }
                return errOpenXCPConfigFile;
            }
        }

        /// <summary>
        /// Cached in errOpenIPDevices. Like every other getter here, it allocates nothing beyond
        /// what the reader returns.
        /// </summary>
        public static string ErrOpenIPDevices {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errOpenIPDevices == null)) {
                    errOpenIPDevices = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75702));
                }
                return errOpenIPDevices;
            }
        }

        /// <summary>
        /// Same pattern. ErrOpenOldXCPFile and ErrOpenXCPConfigFile are cached independently.
        /// </summary>
        public static string ErrOpenOldXCPFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errOpenOldXCPFile == null)) {
                    errOpenOldXCPFile = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75738));
                }
                return errOpenOldXCPFile;
            }
        }

        /// <summary>
        /// Trace: the first ErrUDPTimeout read calls ReadLangStrValue(rYhqocU0PMg(73156),
        /// rYhqocU0PMg(75776)) and stores the result in errUDPTimeout. Later reads return
        /// errUDPTimeout directly. If the first result was null, the call is made again on the next
        /// read.
        /// </summary>
        public static string ErrUDPTimeout {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errUDPTimeout == null)) {
                    errUDPTimeout = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75776));
                }
                return errUDPTimeout;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(75806).
        /// </summary>
        public static string ErrUDPBroadcast {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errUDPBroadcast == null)) {
                    errUDPBroadcast = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75806));
                }
                return errUDPBroadcast;
            }
        }

        /// <summary>
        /// Same pattern, cached in errRemoteHostClose.
        /// </summary>
        public static string ErrRemoteHostClose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errRemoteHostClose == null)) {
                    errRemoteHostClose = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75840));
                }
                return errRemoteHostClose;
            }
        }

        /// <summary>
        /// ErrLoginServer1 and ErrLoginServer2 are two distinct texts with distinct fields and
        /// second arguments (75880 and 75914). Loading one leaves the other null until it is read.
        /// </summary>
        public static string ErrLoginServer1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errLoginServer1 == null)) {
                    errLoginServer1 = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75880));
                }
                return errLoginServer1;
            }
        }

        /// <summary>
        /// Second of the login pair; see ErrLoginServer1.
        /// </summary>
        public static string ErrLoginServer2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errLoginServer2 == null)) {
                    errLoginServer2 = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75914));
                }
                return errLoginServer2;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(75948).
        /// </summary>
        public static string ErrRegisterNetworkType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errRegisterNetworkType == null)) {
                    errRegisterNetworkType = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75948));
                }
                return errRegisterNetworkType;
            }
        }

        /// <summary>
        /// Same pattern, cached in errGetDeviceInfoFromServer.
        /// </summary>
        public static string ErrGetDeviceInfoFromServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errGetDeviceInfoFromServer == null)) {
                    errGetDeviceInfoFromServer = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75996));
                }
                return errGetDeviceInfoFromServer;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(76052).
        /// </summary>
        public static string ErrTransmitCmd {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errTransmitCmd == null)) {
                    errTransmitCmd = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76052));
                }
                return errTransmitCmd;
            }
        }

        /// <summary>
        /// Same pattern, cached in errHeartCmdToServer.
        /// </summary>
        public static string ErrHeartCmdToServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errHeartCmdToServer == null)) {
                    errHeartCmdToServer = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76084));
                }
                return errHeartCmdToServer;
            }
        }

        /// <summary>
        /// ErrPunchHole and ErrNATTraversing are separate texts, with second arguments 76126 and
        /// 76154.
        /// </summary>
        public static string ErrPunchHole {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errPunchHole == null)) {
                    errPunchHole = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76126));
                }
                return errPunchHole;
            }
        }

        public static string ErrNATTraversing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errNATTraversing == null)) {
                    errNATTraversing = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76154));
                }
                return errNATTraversing;
            }
        }

        /// <summary>
        /// ErrConnectGPRS and ErrDisconnectGPRS form a pair, each with its own field. The second
        /// arguments are 76190 and 76222.
        /// </summary>
        public static string ErrConnectGPRS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errConnectGPRS == null)) {
                    errConnectGPRS = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76190));
                }
                return errConnectGPRS;
            }
        }

        public static string ErrDisconnectGPRS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errDisconnectGPRS == null)) {
                    errDisconnectGPRS = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76222));
                }
                return errDisconnectGPRS;
            }
        }

        /// <summary>
        /// Same pattern, cached in errGetNextServerInfo.
        /// </summary>
        public static string ErrGetNextServerInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errGetNextServerInfo == null)) {
                    errGetNextServerInfo = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76260));
                }
                return errGetNextServerInfo;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(76304).
        /// </summary>
        public static string ErrWakeUp {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errWakeUp == null)) {
                    errWakeUp = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76304));
                }
                return errWakeUp;
            }
        }

        /// <summary>
        /// The FuncB texts that follow (ErrNotSupportFuncB, ErrFuncBCompile, ErrFuncBLink) each
        /// load on their own first read.
        /// </summary>
        public static string ErrNotSupportFuncB {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errNotSupportFuncB == null)) {
                    errNotSupportFuncB = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76326));
                }
                return errNotSupportFuncB;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(76366).
        /// </summary>
        public static string ErrFuncBCompile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errFuncBCompile == null)) {
                    errFuncBCompile = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76366));
                }
                return errFuncBCompile;
            }
        }

        /// <summary>
        /// Same pattern, cached in errFuncBLink.
        /// </summary>
        public static string ErrFuncBLink {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errFuncBLink == null)) {
                    errFuncBLink = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76400));
                }
                return errFuncBLink;
            }
        }

        /// <summary>
        /// This is the last getter whose first argument is rYhqocU0PMg(73156).
        /// </summary>
        public static string ErrExpand_Collapse {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errExpand_Collapse == null)) {
                    errExpand_Collapse = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76428));
                }
                return errExpand_Collapse;
            }
        }

        /// <summary>
        /// Starts the group whose first argument is rYhqocU0PMg(76468) instead of 73156. This
        /// getter and the six after it, through AutomaticallySwitchModels, share that first
        /// argument.
        /// </summary>
        public static string NoCAMFUN {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((noCAMFUN == null)) {
                    // Same lazy pattern as above. A failed lookup leaves noCAMFUN null, so the
                    // next access tries again.
                    noCAMFUN = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76482));
                }
                // As long as the reader keeps returning null, every read of NoCAMFUN costs a
                // reader call and returns null to the caller.
                return noCAMFUN;
            }
        }

        /// <summary>
        /// Same pattern as NoCAMFUN, with second argument rYhqocU0PMg(76502).
        /// </summary>
        public static string ErrDownloadFileMissing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errDownloadFileMissing == null)) {
                    errDownloadFileMissing = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76502));
                }
                return errDownloadFileMissing;
            }
        }

        /// <summary>
        /// Same pattern, cached in errFuncFileMissing.
        /// </summary>
        public static string ErrFuncFileMissing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errFuncFileMissing == null)) {
                    errFuncFileMissing = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76550));
                }
                return errFuncFileMissing;
            }
        }

        /// <summary>
        /// The backing field is uSB_Timeout, with a lowercase u. Any edit must keep the null test,
        /// the assignment and the return on that same field.
        /// </summary>
        public static string USB_Timeout {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((uSB_Timeout == null)) {
                    uSB_Timeout = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76590));
                }
                return uSB_Timeout;
            }
        }

        /// <summary>
        /// Same pattern as USB_Timeout, with second argument rYhqocU0PMg(76616) and field
        /// uSB_NotOpen.
        /// </summary>
        public static string USB_NotOpen {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((uSB_NotOpen == null)) {
                    uSB_NotOpen = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76616));
                }
                return uSB_NotOpen;
            }
        }

        /// <summary>
        /// Same pattern, cached in checkCoil.
        /// </summary>
        public static string CheckCoil {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((checkCoil == null)) {
                    checkCoil = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76642));
                }
                return checkCoil;
            }
        }

        /// <summary>
        /// This is the last getter in the rYhqocU0PMg(76468) group.
        /// </summary>
        public static string AutomaticallySwitchModels {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((automaticallySwitchModels == null)) {
                    automaticallySwitchModels = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76664));
                }
                return automaticallySwitchModels;
            }
        }

        /// <summary>
        /// Starts the final group, whose first argument is rYhqocU0PMg(67988). This getter,
        /// LadInstLocationErr and CodeCheckErr share it.
        /// </summary>
        public static string ErrNoSupport_F {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((errNoSupport_F == null)) {
                    errNoSupport_F = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76718));
                }
                return errNoSupport_F;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(76750).
        /// </summary>
        public static string LadInstLocationErr {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((ladInstLocationErr == null)) {
                    ladInstLocationErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76750));
                }
                return ladInstLocationErr;
            }
        }

        /// <summary>
        /// Same pattern, with second argument rYhqocU0PMg(76790), cached in codeCheckErr.
        /// </summary>
        public static string CodeCheckErr {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((codeCheckErr == null)) {
                    codeCheckErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76790));
                }
                // Returns the cached field. As with every getter here, the value can be null only
                // if the reader itself returned null.
                return codeCheckErr;
            }
        }
    }
}
