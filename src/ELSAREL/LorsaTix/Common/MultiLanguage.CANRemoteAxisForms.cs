/*
 * Supplies localized text for several forms, with each form's strings grouped in its own nested
 * struct inside MultiLanguage. Every property getter follows the same lazy pattern. On first
 * access it calls MultiLanguage.UICultureInfo.ReadLangStrValue with a form section constant and an
 * entry key constant from GStaticStrings, stores the result in a private string field of the
 * struct, and returns that stored value on later reads. The cache lives in the struct instance, so
 * a new or default instance starts with every field null and looks each entry up again. An
 * instance that has already been read keeps its text even if UICultureInfo changes afterwards.
 */
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 多语言资源访问类
    /// </summary>
    public static partial class MultiLanguage
    {
        /// <summary>
        /// 对应于CAMForm窗口多语言资源
        /// </summary>
        public partial struct LangCAMFormStruct
        {
            /// <summary>
            /// Returns the SStringsXCoordinateOffset entry of the SStringsCAMForm section, looking
            /// it up only the first time it is needed on this instance.
            /// </summary>
            public string XCoordinateOffset 
            { 
                // Because this is a struct, the assignment inside the getter writes the cache into
                // whichever instance the getter runs on. If that instance is a temporary copy, the
                // cached text is lost with the copy and the next read through the original
                // variable calls ReadLangStrValue again.
                get 
                { 
                    // Null is the only "not yet loaded" marker. If ReadLangStrValue itself returns
                    // null, nothing useful is cached and every later read repeats the lookup. Any
                    // non-null string, once stored, is returned without another call.
                    if (xCoordinateOffsetText == null)
                        xCoordinateOffsetText = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCAMForm, GStaticStrings.SStringsXCoordinateOffset);
                    // Returns the cached value, which is whatever the lookup produced, unchanged;
                    // no formatting or trimming is applied here.
                    return xCoordinateOffsetText;
                } 
            }
            /// <summary>
            /// Same lazy lookup as XCoordinateOffset but with the SStringsYCoordinateOffset key, so
            /// the two offsets are cached in separate fields and reading one never loads the other.
            /// </summary>
            public string YCoordinateOffset 
            { 
                get 
                {
                    // The field tested here must be the same one assigned on the next line and
                    // returned below. Mixing fields between getters would leave a cache
                    // permanently null or return another entry's text.
                    if (yCoordinateOffsetText == null)
                        yCoordinateOffsetText = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCAMForm, GStaticStrings.SStringsYCoordinateOffset);
                    // Returns the Y offset text from this instance's cache.
                    return yCoordinateOffsetText;
                } 
            }
            /// <summary>
            /// Reads the SStringsXCoordinate entry, which is a separate key from
            /// SStringsXCoordinateOffset even though both come from the SStringsCAMForm section.
            /// </summary>
            public string XCoordinate 
            {
                get
                {
                    // A first read on a fresh instance performs one lookup. Every read after that
                    // on the same variable returns the stored string directly.
                    if (xCoordinateText == null)
                        xCoordinateText = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCAMForm, GStaticStrings.SStringsXCoordinate);
                    // Returns the X coordinate text from this instance's cache.
                    return xCoordinateText;
                }
            }
        }

        /// <summary>
        /// 对应于MasterConfigForm窗口多语言资源
        /// </summary>
        public struct LangMasterConfigFormStruct
        {
            /// <summary>
            /// Every getter in this struct passes SStringsMasterConfigForm as the first, section
            /// argument and a per-property key as the second. A getter copied here from another
            /// struct needs both arguments changed, not just the key.
            /// </summary>
            public string Master
            { 
                get 
                {
                    // Worked cycle: in a new LangMasterConfigFormStruct m_Master is null, so the
                    // first read calls ReadLangStrValue once and stores the result. A second read
                    // on the same variable finds it non-null and skips the lookup.
                    if (m_Master == null)
                        m_Master = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsMaster);
                    // Returns the master text from m_Master.
                    return m_Master;
                } 
            }
            /// <summary>
            /// Looks up the SStringsSlave key in the same section and caches it in m_Slave,
            /// independently of m_Master.
            /// </summary>
            public string Slave
            { 
                get 
                {
                    // The first read of Slave does not depend on Master having been read; each
                    // property loads only its own entry.
                    if (m_Slave == null)
                        m_Slave = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsSlave);
                    return m_Slave;
                } 
            }
            /// <summary>
            /// NodeIDValue and NodeID below use different keys and different cache fields, so each
            /// is looked up on its own first read despite the overlapping names.
            /// </summary>
            public string NodeIDValue
            { 
                get 
                {
                    // Loads the SStringsNodeIDValue entry the first time this instance needs it.
                    if (m_NodeIDValue == null)
                        m_NodeIDValue = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsNodeIDValue);
                    return m_NodeIDValue;
                } 
            }
            /// <summary>
            /// Reads the SStringsNodeID entry; it is distinct from SStringsNodeIDValue above.
            /// </summary>
            public string NodeID
            {
                get
                {
                    // Caches into m_NodeID, the field that the return below reads.
                    if (m_NodeID == null)
                        m_NodeID = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsNodeID);
                    return m_NodeID;
                }
            }
            /// <summary>
            /// Reads the SStringsUsed entry of the master-config section.
            /// </summary>
            public string Used
            { 
                get 
                {
                    if (m_Used == null)
                        m_Used = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsUsed);
                    return m_Used;
                } 
            }
            /// <summary>
            /// From here down, the getters whose names end in SetErr read their own keys with the
            /// same pattern. A null lookup result leaves the cache null, so that text is requested
            /// again on every use.
            /// </summary>
            public string NodeIDSetErr
            { 
                get 
                {
                    if (m_NodeIDSetErr == null)
                        m_NodeIDSetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsNodeIDSetErr);
                    return m_NodeIDSetErr;
                } 
            }
            /// <summary>
            /// Passes SStringsCOB_ID_SetErr exactly as named; the property and key names keep the
            /// underscores.
            /// </summary>
            public string COB_ID_SetErr
            { 
                get 
                {
                    if (m_COB_ID_SetErr == null)
                        m_COB_ID_SetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsCOB_ID_SetErr);
                    return m_COB_ID_SetErr;
                }
            }
            /// <summary>
            /// Reads the SStringsSynchCycleSetErr entry into its own cache.
            /// </summary>
            public string SynchCycleSetErr
            {
                get
                {
                    if (m_SynchCycleSetErr == null)
                        m_SynchCycleSetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsSynchCycleSetErr);
                    return m_SynchCycleSetErr;
                }
            }
            /// <summary>
            /// Reads the SStringsMasterTimeSetErr entry into its own cache.
            /// </summary>
            public string MasterTimeSetErr
            {
                get
                {
                    if (m_MasterTimeSetErr == null)
                        m_MasterTimeSetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsMasterTimeSetErr);
                    return m_MasterTimeSetErr;
                }
            }
            /// <summary>
            /// Reads the SStringsAddFailDataLen8 entry and returns it as the lookup produced it.
            /// Any text assembly with this string is left to the caller.
            /// </summary>
            public string AddFailDataLen8
            {
                get
                {
                    if (m_AddFailDataLen8 == null)
                        m_AddFailDataLen8 = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsAddFailDataLen8);
                    return m_AddFailDataLen8;
                }
            }
            /// <summary>
            /// Reads the generic SStringsSetErr key. It is a separate entry from the more specific
            /// SetErr keys above and below.
            /// </summary>
            public string SetErr
            {
                get
                {
                    if (m_SetErr == null)
                        m_SetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsSetErr);
                    return m_SetErr;
                }
            }
            /// <summary>
            /// Reads the SStringsLenSetErr entry into its own cache.
            /// </summary>
            public string LenSetErr
            {
                get
                {
                    if (m_LenSetErr == null)
                        m_LenSetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsLenSetErr);
                    return m_LenSetErr;
                }
            }
            /// <summary>
            /// Reads the SStringsDataSetErr entry into its own cache.
            /// </summary>
            public string DataSetErr
            {
                get
                {
                    if (m_DataSetErr == null)
                        m_DataSetErr = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsMasterConfigForm, GStaticStrings.SStringsDataSetErr);
                    return m_DataSetErr;
                }
            }

            /// <summary>
            /// These are the backing caches for the getters above, one per property. All are null
            /// in a default struct, which is what sends the first read of each property to
            /// ReadLangStrValue.
            /// </summary>
            private string m_Master;
            private string m_Slave;
            private string m_NodeIDValue;
            private string m_NodeID;
            private string m_Used;
            private string m_NodeIDSetErr;
            private string m_COB_ID_SetErr;
            private string m_SynchCycleSetErr;
            private string m_MasterTimeSetErr;
            private string m_AddFailDataLen8;
            private string m_SetErr;
            private string m_LenSetErr;
            private string m_DataSetErr;
        }

        /// <summary>
        /// 对应于CanOpenForm窗口多语言资源
        /// </summary>
        public struct LangCanOpenStruct
        {
            /// <summary>
            /// All getters in this struct read from the SStringsCanOpenForm section. Each one
            /// caches its entry the first time it is read.
            /// </summary>
            public string ExistedProductName
            {
                get
                {
                    // The first access loads the SStringsExistedProductName entry; later accesses
                    // on the same instance return m_ExistedProductName.
                    if (m_ExistedProductName == null)
                        m_ExistedProductName = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCanOpenForm, GStaticStrings.SStringsExistedProductName);
                    return m_ExistedProductName;
                }
            }
            /// <summary>
            /// Reads the SStringsAddFail_PDO entry.
            /// </summary>
            public string AddFail_PDO
            {
                get
                {
                    if (m_AddFail_PDO == null)
                        m_AddFail_PDO = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCanOpenForm, GStaticStrings.SStringsAddFail_PDO);
                    return m_AddFail_PDO;
                }
            }
            /// <summary>
            /// Reads the SStringsNoFile_EDS entry.
            /// </summary>
            public string NoFile_EDS
            {
                get
                {
                    if (m_NoFile_EDS == null)
                        m_NoFile_EDS = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCanOpenForm, GStaticStrings.SStringsNoFile_EDS);
                    return m_NoFile_EDS;
                }
            }
            /// <summary>
            /// Reads the SStringsPDO_NotEnough entry.
            /// </summary>
            public string PDO_NotEnough
            {
                get
                {
                    if (m_PDO_NotEnough == null)
                        m_PDO_NotEnough = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsCanOpenForm, GStaticStrings.SStringsPDO_NotEnough);
                    return m_PDO_NotEnough;
                }
            }

            /// <summary>
            /// These caches start null, and each is filled by the single getter that tests and
            /// assigns it.
            /// </summary>
            private string m_ExistedProductName;
            private string m_AddFail_PDO;
            private string m_NoFile_EDS;
            private string m_PDO_NotEnough;
        }

        /// <summary>
        /// 对应于PDOAttributesForm窗口多语言资源
        /// </summary>
        public struct LangPDOAttributesStruct
        {
            /// <summary>
            /// All getters in this struct use the SStringsPDOAttributesForm section. This one reads
            /// the SStringsCOB_ID_ValueRange key.
            /// </summary>
            public string COB_ID_ValueRange
            {
                get
                {
                    if (m_COB_ID_ValueRange == null)
                        m_COB_ID_ValueRange = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsPDOAttributesForm, GStaticStrings.SStringsCOB_ID_ValueRange);
                    return m_COB_ID_ValueRange;
                }
            }
            /// <summary>
            /// Reads the SStringsIsUint key from the same section into its own cache.
            /// </summary>
            public string IsUint
            {
                get
                {
                    if (m_IsUint == null)
                        m_IsUint = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsPDOAttributesForm, GStaticStrings.SStringsIsUint);
                    return m_IsUint;
                }
            }

            /// <summary>
            /// These are the caches for the two PDO attribute texts, null until their getters first
            /// run on the instance.
            /// </summary>
            private string m_COB_ID_ValueRange;
            private string m_IsUint;
        }

        /// <summary>
        /// 对应于RemoteLoginForm窗口多语言资源
        /// </summary>
        public struct LangRemoteLoginStruct
        {
            /// <summary>
            /// All getters in this struct read from the SStringsRemoteLoginForm section, each with
            /// its own key and cache field.
            /// </summary>
            public string LoginFail
            {
                get
                {
                    if (m_LoginFail == null)
                        m_LoginFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsLoginFail);
                    return m_LoginFail;
                }
            }
            /// <summary>
            /// Reads the SStringsLoginSucc entry; it is cached separately from the LoginFail text.
            /// </summary>
            public string LoginSucc
            {
                get
                {
                    if (m_LoginSucc == null)
                        m_LoginSucc = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsLoginSucc);
                    return m_LoginSucc;
                }
            }
            /// <summary>
            /// Reads the SStringsGetDeviceFail entry.
            /// </summary>
            public string GetDeviceFail
            {
                get
                {
                    if (m_GetDeviceFail == null)
                        m_GetDeviceFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsGetDeviceFail);
                    return m_GetDeviceFail;
                }
            }
            /// <summary>
            /// Reads the SStringsLogged entry.
            /// </summary>
            public string Logged
            {
                get
                {
                    if (m_Logged == null)
                        m_Logged = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsLogged);
                    return m_Logged;
                }
            }
            /// <summary>
            /// Reads the SStringsDataQueryFail entry.
            /// </summary>
            public string DataQueryFail
            {
                get
                {
                    if (m_DataQueryFail == null)
                        m_DataQueryFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsDataQueryFail);
                    return m_DataQueryFail;
                }
            }
            /// <summary>
            /// Reads the SStringsModifyAliasFail entry.
            /// </summary>
            public string ModifyAliasFail
            {
                get
                {
                    if (m_ModifyAliasFail == null)
                        m_ModifyAliasFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsModifyAliasFail);
                    return m_ModifyAliasFail;
                }
            }
            /// <summary>
            /// This getter passes the SStringsLoadRemoteFilesFail_1 key rather than a key spelled
            /// exactly like the property. Switching to a key without the suffix would read a
            /// different entry.
            /// </summary>
            public string LoadRemoteFilesFail
            {
                get
                {
                    if (m_LoadRemoteFilesFail == null)
                        m_LoadRemoteFilesFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsLoadRemoteFilesFail_1);
                    return m_LoadRemoteFilesFail;
                }
            }
            /// <summary>
            /// This getter likewise uses the suffixed key SStringsInstReportFail_1.
            /// </summary>
            public string InstReportFail
            {
                get
                {
                    if (m_InstReportFail == null)
                        m_InstReportFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsInstReportFail_1);
                    return m_InstReportFail;
                }
            }
            /// <summary>
            /// This getter likewise uses the suffixed key SStringsNotLoggedin_1.
            /// </summary>
            public string NotLoggedin
            {
                get
                {
                    if (m_NotLoggedin == null)
                        m_NotLoggedin = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsNotLoggedin_1);
                    return m_NotLoggedin;
                }
            }
            /// <summary>
            /// Reads the SStringsSignOut entry, which has no suffix.
            /// </summary>
            public string SignOut
            {
                get
                {
                    if (m_SignOut == null)
                        m_SignOut = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteLoginForm, GStaticStrings.SStringsSignOut);
                    return m_SignOut;
                }
            }
            
            /// <summary>
            /// These are the caches for the remote login texts, one per getter, each null until
            /// first read on this instance.
            /// </summary>
            private string m_LoginFail;
            private string m_LoginSucc;
            private string m_GetDeviceFail;
            private string m_Logged;
            private string m_DataQueryFail;
            private string m_ModifyAliasFail;
            private string m_LoadRemoteFilesFail;
            private string m_InstReportFail;
            private string m_NotLoggedin;
            private string m_SignOut;
        }

        /// <summary>
        /// 对应于ModifyNickNameForm窗口多语言资源
        /// </summary>
        public struct LangModifyNickNameStruct
        {
            /// <summary>
            /// Getters in this struct read from the SStringsModifyNickNameForm section.
            /// </summary>
            public string ReviseFail
            {
                get
                {
                    if (m_ReviseFail == null)
                        m_ReviseFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsModifyNickNameForm, GStaticStrings.SStringsReviseFail);
                    return m_ReviseFail;
                }
            }
            /// <summary>
            /// Reads the SStringsReviseSucc entry into m_ReviseSucc.
            /// </summary>
            public string ReviseSucc
            {
                get
                {
                    if (m_ReviseSucc == null)
                        m_ReviseSucc = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsModifyNickNameForm, GStaticStrings.SStringsReviseSucc);
                    return m_ReviseSucc;
                }
            }
            /// <summary>
            /// Reads the SStringsUnnamed entry from the same section.
            /// </summary>
            public string Unnamed
            {
                get
                {
                    if (m_Unnamed == null)
                        m_Unnamed = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsModifyNickNameForm, GStaticStrings.SStringsUnnamed);
                    return m_Unnamed;
                }
            }

            /// <summary>
            /// These are the caches for the three nickname-form texts.
            /// </summary>
            private string m_ReviseFail;
            private string m_ReviseSucc;
            private string m_Unnamed;
        }

        /// <summary>
        /// 对应于RemoteAssistanceForm窗口多语言资源
        /// </summary>
        public struct LangRemoteAssistanceStruct
        {
            /// <summary>
            /// Getters in this struct read from the SStringsRemoteAssistanceForm section.
            /// </summary>
            public string AlreadyConnected
            {
                get
                {
                    if (m_AlreadyConnected == null)
                        m_AlreadyConnected = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsAlreadyConnected);
                    return m_AlreadyConnected;
                }
            }
            /// <summary>
            /// Reads the SStringsNoPhoneNumber entry.
            /// </summary>
            public string NoPhoneNumber
            {
                get
                {
                    if (m_NoPhoneNumber == null)
                        m_NoPhoneNumber = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsNoPhoneNumber);
                    return m_NoPhoneNumber;
                }
            }
            /// <summary>
            /// Reads the SStringsNoConnectionMethod entry.
            /// </summary>
            public string NoConnectionMethod
            {
                get
                {
                    if (m_NoConnectionMethod == null)
                        m_NoConnectionMethod = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsNoConnectionMethod);
                    return m_NoConnectionMethod;
                }
            }
            /// <summary>
            /// Reads the SStringsConnecting entry.
            /// </summary>
            public string Connecting
            {
                get
                {
                    if (m_Connecting == null)
                        m_Connecting = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsConnecting);
                    return m_Connecting;
                }
            }
            /// <summary>
            /// Uses the suffixed key SStringsConnectionSucc_1, while ConnectionFail below uses an
            /// unsuffixed key. Keys must be matched exactly, not inferred from the property name.
            /// </summary>
            public string ConnectionSucc
            {
                get
                {
                    if (m_ConnectionSucc == null)
                        m_ConnectionSucc = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsConnectionSucc_1);
                    return m_ConnectionSucc;
                }
            }
            /// <summary>
            /// Reads the SStringsConnectionFail entry.
            /// </summary>
            public string ConnectionFail
            {
                get
                {
                    if (m_ConnectionFail == null)
                        m_ConnectionFail = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsConnectionFail);
                    return m_ConnectionFail;
                }
            }
            /// <summary>
            /// Reads the SStringsDisconnected entry.
            /// </summary>
            public string Disconnected
            {
                get
                {
                    if (m_Disconnected == null)
                        m_Disconnected = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsRemoteAssistanceForm, GStaticStrings.SStringsDisconnected);
                    return m_Disconnected;
                }
            }

            /// <summary>
            /// These are the caches for the remote assistance texts, null until each getter first
            /// runs.
            /// </summary>
            private string m_AlreadyConnected;
            private string m_NoPhoneNumber;
            private string m_NoConnectionMethod;
            private string m_Connecting;
            private string m_ConnectionSucc;
            private string m_ConnectionFail;
            private string m_Disconnected;
        }

        /// <summary>
        /// 对应于DownUploadConfigForm窗口多语言资源
        /// </summary>
        public struct LangDownUploadConfigFormStruct
        {
            /// <summary>
            /// This struct holds one cached entry, read from the SStringsDownUploadConfigForm
            /// section with the SStringsNoSetRegInit key.
            /// </summary>
            public string NoSetRegInit
            {
                get
                {
                    if (m_NoSetRegInit == null)
                        m_NoSetRegInit = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsDownUploadConfigForm, GStaticStrings.SStringsNoSetRegInit);
                    return m_NoSetRegInit;
                }
            }
            /// <summary>
            /// This is the only cache in the struct, so a default instance performs exactly one
            /// lookup on its first read.
            /// </summary>
            private string m_NoSetRegInit;
        }

        /// <summary>
        /// 对应于AxisConfigForm窗口多语言资源
        /// </summary>
        public partial struct LangAxisConfigFormStruct
        {
            /// <summary>
            /// Getters in this struct read from the SStringsAxisConfigForm section. This one loads
            /// the SStringsAxis key.
            /// </summary>
            public string Axis
            {
                get
                {
                    if (m_Axis == null)
                        m_Axis = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsAxisConfigForm, GStaticStrings.SStringsAxis);
                    return m_Axis;
                }
            }
            /// <summary>
            /// Reads the SStringsAxisGroup key into m_AxisGroup, separately from m_Axis.
            /// </summary>
            public string AxisGroup
            {
                get
                {
                    if (m_AxisGroup == null)
                        m_AxisGroup = MultiLanguage.UICultureInfo.ReadLangStrValue
                            (GStaticStrings.SStringsAxisConfigForm, GStaticStrings.SStringsAxisGroup);
                    return m_AxisGroup;
                }
            }

            /// <summary>
            /// The Axis and AxisGroup getters above assign m_Axis and m_AxisGroup. Every field in
            /// this list starts null in a default instance.
            /// </summary>
            private string m_Axis;
            private string m_AxisGroup;
            private string m_Num;
            private string m_Config;
            private string m_Current;
            private string m_All;
            private string m_WriteSucess;
            private string m_WriteFailed;
            private string m_ReadFail;
            private string m_ReadSucess;
            private string m_Finish;
            private string m_OfflineCannotMoni;
            private string m_Alarm;
            private string m_DownloadSucess;
            private string m_DownloadFailed;
            private string m_TextFile;
            private string m_SaveToGcode;
            private string m_ClearFile;
            private string m_SaveTo;
        }
    }
}
