namespace ELSAREL.LorsaTix.Common {
    public static partial class MultiLanguage {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string E2cqyB1FnPE, qfeqy3jdEZ0, ANoqyNjluHv, KWdqyRxS40x, boEqyM1GS04, tWmqyaMk7ND,
            PgVqylDT3K3, H2VqyPfXMvA, jloqyU2PSM0, OXiqy1n40I1, lDlqyeTXMmj, EIVqyJQu1AM,
            RxNqyIKeglF, bmdqynHpRfL, fQZqyv0TP2E, RbNqyFvokSA, SAkqyTyX8vr, VN7qyiDYYGO,
            iUIqy8nyfNZ, qViqyQC2bk5, HBpqyDgfsQe, y5BqymrKc7d, sZlqytC3usp, DybqyVOUhPl,
            WS0qycjH1PI, DviqyrMpCo3, HLwqy7fcL15, OfTqy94cg00, Jj8qyoTUaES, LByqywBcF87,
            DsRqy5SqBvy, t1NqyH0Za6s, LsKqypoqMhX, QGTqy03QvbD, Aolqyb2Xk1t, MuCqydWEmGA,
            rbWqyEjEoAG, vnsqy2PXdww, NdYqyLOgwym, K2wqyZuxOpX;

        /// <summary>
        /// Message for a failed open of extended ladder data. Like every property in this class, it
        /// is read from the language file on first use and then served from its static field.
        /// </summary>
        public static string ErrOpenLadDataExtend {
            // NoInlining keeps each getter a separate method, so the JIT never folds the lookup
            // into the caller and the getter still appears in stack traces.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The field doubles as the "already loaded" flag. A null result from
                // ReadLangStrValue leaves it null, so the next access reads the language file
                // again instead of caching the miss.
                if ((E2cqyB1FnPE == null)) {
                    // The first argument is the same for every message in this block and picks the
                    // shared group. The second argument is unique per property and picks the
                    // entry. Two properties that share both arguments would return the same text.
                    E2cqyB1FnPE = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75364));
                }
                // Returns the cached string, or null when the lookup produced nothing. Callers
                // that format or display the value must handle null.
                return E2cqyB1FnPE;
            }
        }

        /// <summary>
        /// Message for a project file whose format is older than this tool handles. Its lookup key
        /// is in the same group as the other project-file messages above and below.
        /// </summary>
        public static string ErrFileFormatOld {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((qfeqy3jdEZ0 == null)) {
                    qfeqy3jdEZ0 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75408));
                }
                return qfeqy3jdEZ0;
            }
        }

        /// <summary>
        /// Counterpart of ErrFileFormatOld for a file whose format is newer. Both use the same
        /// group and differ only in the entry key.
        /// </summary>
        public static string ErrFileFormatNew {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((ANoqyNjluHv == null)) {
                    ANoqyNjluHv = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75444));
                }
                return ANoqyNjluHv;
            }
        }

        /// <summary>
        /// Second part of the FileFormatNew message, put before the supported format version.
        /// </summary>
        public static string ErrFileFormatNew1 {
            get { return errFileFormatNew1 ?? (errFileFormatNew1 = uuqqjJsRtTC.ReadLangStrValue("MSgLang", "ErrFileFormatNew1")); }
        }
        static string errFileFormatNew1;

        /// <summary>
        /// Message for a configuration file in an older format. It is kept apart from
        /// ErrFileFormatOld by its entry key only.
        /// </summary>
        public static string ErrCfgFileFormatOld {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((KWdqyRxS40x == null)) {
                    KWdqyRxS40x = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75480));
                }
                return KWdqyRxS40x;
            }
        }

        public static string ErrCfgFileFormatNew {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((boEqyM1GS04 == null)) {
                    boEqyM1GS04 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75522));
                }
                return boEqyM1GS04;
            }
        }

        /// <summary>
        /// Save and open failures for project info and backups share the group key used since the
        /// top of the class.
        /// </summary>
        public static string ErrSavePrjInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((tWmqyaMk7ND == null)) {
                    tWmqyaMk7ND = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75564));
                }
                return tWmqyaMk7ND;
            }
        }

        public static string ErrSaveBackup {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((PgVqylDT3K3 == null)) {
                    PgVqylDT3K3 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75596));
                }
                return PgVqylDT3K3;
            }
        }

        public static string ErrOpenPrjInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((H2VqyPfXMvA == null)) {
                    H2VqyPfXMvA = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75626));
                }
                return H2VqyPfXMvA;
            }
        }

        public static string ErrOpenXCPConfigFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((jloqyU2PSM0 == null)) {
                    jloqyU2PSM0 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75658));
                }
                return jloqyU2PSM0;
            }
        }

        public static string ErrOpenIPDevices {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((OXiqy1n40I1 == null)) {
                    OXiqy1n40I1 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75702));
                }
                return OXiqy1n40I1;
            }
        }

        public static string ErrOpenOldXCPFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((lDlqyeTXMmj == null)) {
                    lDlqyeTXMmj = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75738));
                }
                return lDlqyeTXMmj;
            }
        }

        /// <summary>
        /// The network messages from here down to ErrExpand_Collapse still use the first group key.
        /// Only the entry key changes between them.
        /// </summary>
        public static string ErrUDPTimeout {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((EIVqyJQu1AM == null)) {
                    EIVqyJQu1AM = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75776));
                }
                return EIVqyJQu1AM;
            }
        }

        public static string ErrUDPBroadcast {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((RxNqyIKeglF == null)) {
                    RxNqyIKeglF = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75806));
                }
                return RxNqyIKeglF;
            }
        }

        public static string ErrRemoteHostClose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((bmdqynHpRfL == null)) {
                    bmdqynHpRfL = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75840));
                }
                return bmdqynHpRfL;
            }
        }

        /// <summary>
        /// ErrLoginServer1 and ErrLoginServer2 are separate entries with separate cache fields.
        /// Changing the text of one does not affect the other.
        /// </summary>
        public static string ErrLoginServer1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((fQZqyv0TP2E == null)) {
                    fQZqyv0TP2E = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75880));
                }
                return fQZqyv0TP2E;
            }
        }

        public static string ErrLoginServer2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((RbNqyFvokSA == null)) {
                    RbNqyFvokSA = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75914));
                }
                return RbNqyFvokSA;
            }
        }

        public static string ErrRegisterNetworkType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((SAkqyTyX8vr == null)) {
                    SAkqyTyX8vr = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75948));
                }
                return SAkqyTyX8vr;
            }
        }

        public static string ErrGetDeviceInfoFromServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((VN7qyiDYYGO == null)) {
                    VN7qyiDYYGO = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(75996));
                }
                return VN7qyiDYYGO;
            }
        }

        public static string ErrTransmitCmd {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((iUIqy8nyfNZ == null)) {
                    iUIqy8nyfNZ = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76052));
                }
                return iUIqy8nyfNZ;
            }
        }

        public static string ErrHeartCmdToServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((qViqyQC2bk5 == null)) {
                    qViqyQC2bk5 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76084));
                }
                return qViqyQC2bk5;
            }
        }

        /// <summary>
        /// ErrPunchHole and ErrNATTraversing are independent entries. Each caches its own string on
        /// first access.
        /// </summary>
        public static string ErrPunchHole {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((HBpqyDgfsQe == null)) {
                    HBpqyDgfsQe = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76126));
                }
                return HBpqyDgfsQe;
            }
        }

        public static string ErrNATTraversing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((y5BqymrKc7d == null)) {
                    y5BqymrKc7d = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76154));
                }
                return y5BqymrKc7d;
            }
        }

        public static string ErrConnectGPRS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((sZlqytC3usp == null)) {
                    sZlqytC3usp = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76190));
                }
                return sZlqytC3usp;
            }
        }

        public static string ErrDisconnectGPRS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((DybqyVOUhPl == null)) {
                    DybqyVOUhPl = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76222));
                }
                return DybqyVOUhPl;
            }
        }

        public static string ErrGetNextServerInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((WS0qycjH1PI == null)) {
                    WS0qycjH1PI = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76260));
                }
                return WS0qycjH1PI;
            }
        }

        public static string ErrWakeUp {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((DviqyrMpCo3 == null)) {
                    DviqyrMpCo3 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76304));
                }
                return DviqyrMpCo3;
            }
        }

        public static string ErrNotSupportFuncB {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((HLwqy7fcL15 == null)) {
                    HLwqy7fcL15 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76326));
                }
                return HLwqy7fcL15;
            }
        }

        public static string ErrFuncBCompile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((OfTqy94cg00 == null)) {
                    OfTqy94cg00 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76366));
                }
                return OfTqy94cg00;
            }
        }

        public static string ErrFuncBLink {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((Jj8qyoTUaES == null)) {
                    Jj8qyoTUaES = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76400));
                }
                return Jj8qyoTUaES;
            }
        }

        public static string ErrExpand_Collapse {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((LByqywBcF87 == null)) {
                    LByqywBcF87 = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(73156), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76428));
                }
                return LByqywBcF87;
            }
        }

        /// <summary>
        /// From here the group key changes. NoCAMFUN and the messages down to
        /// AutomaticallySwitchModels are read from a different group than the messages above.
        /// </summary>
        public static string NoCAMFUN {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((DsRqy5SqBvy == null)) {
                    // Same lazy pattern as above. A failed lookup leaves DsRqy5SqBvy null, so the
                    // next access tries again.
                    DsRqy5SqBvy = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76482));
                }
                return DsRqy5SqBvy;
            }
        }

        /// <summary>
        /// Shares the second group with NoCAMFUN. Its entry key is its own.
        /// </summary>
        public static string ErrDownloadFileMissing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((t1NqyH0Za6s == null)) {
                    t1NqyH0Za6s = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76502));
                }
                return t1NqyH0Za6s;
            }
        }

        public static string ErrFuncFileMissing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((LsKqypoqMhX == null)) {
                    LsKqypoqMhX = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76550));
                }
                return LsKqypoqMhX;
            }
        }

        /// <summary>
        /// The two USB messages sit in the second group, next to the download and function-file
        /// messages.
        /// </summary>
        public static string USB_Timeout {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((QGTqy03QvbD == null)) {
                    QGTqy03QvbD = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76590));
                }
                return QGTqy03QvbD;
            }
        }

        public static string USB_NotOpen {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((Aolqyb2Xk1t == null)) {
                    Aolqyb2Xk1t = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76616));
                }
                return Aolqyb2Xk1t;
            }
        }

        public static string CheckCoil {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((MuCqydWEmGA == null)) {
                    MuCqydWEmGA = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76642));
                }
                return MuCqydWEmGA;
            }
        }

        /// <summary>
        /// This is the last property in the second group. Moving a property to another group means
        /// changing its first argument, not just its position in the file.
        /// </summary>
        public static string AutomaticallySwitchModels {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((rbWqyEjEoAG == null)) {
                    rbWqyEjEoAG = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76468), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76664));
                }
                return rbWqyEjEoAG;
            }
        }

        /// <summary>
        /// The group key changes again. ErrNoSupport_F, LadInstLocationErr and CodeCheckErr are
        /// read from a third group.
        /// </summary>
        public static string ErrNoSupport_F {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((vnsqy2PXdww == null)) {
                    // The first argument here differs from both earlier groups. Copying a property
                    // from above without updating it would look up the entry in the wrong group.
                    vnsqy2PXdww = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76718));
                }
                return vnsqy2PXdww;
            }
        }

        public static string LadInstLocationErr {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((NdYqyLOgwym == null)) {
                    NdYqyLOgwym = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76750));
                }
                return NdYqyLOgwym;
            }
        }

        /// <summary>
        /// CodeCheckErr is cached like every other message. After the first non-null read, changing
        /// the language file has no effect on this value for the rest of the process.
        /// </summary>
        public static string CodeCheckErr {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if ((K2wqyZuxOpX == null)) {
                    K2wqyZuxOpX = uuqqjJsRtTC.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(67988), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(76790));
                }
                return K2wqyZuxOpX;
            }
        }
    }
}
