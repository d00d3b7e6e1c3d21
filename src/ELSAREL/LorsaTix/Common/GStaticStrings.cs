/*
 * Holds the names used to look up language-file texts as string constants, so callers share one
 * spelling. Every value is its constant's name with the leading "SStrings" taken off, and the
 * constants are kept in ordinal order of their names. Because they are const, C# copies each value
 * into every caller at build time, so changing a value needs those callers rebuilt too.
 */
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Section and key names of the language-file texts read through these constants.
    /// </summary>
    public static class GStaticStrings
    {
        /// <summary>
        /// "AddFailDataLen8" comes before "AddFail_PDO" because ordinal order puts 'D' ahead of
        /// '_'; a new constant goes in at its ordinal place.
        /// </summary>
        public const string SStringsAddFailDataLen8 = "AddFailDataLen8";
        public const string SStringsAddFail_PDO = "AddFail_PDO";
        public const string SStringsAlreadyConnected = "AlreadyConnected";
        public const string SStringsAxis = "Axis";
        public const string SStringsAxisConfigForm = "AxisConfigForm";
        public const string SStringsAxisGroup = "AxisGroup";
        /// <summary>
        /// The order here is ordinal, not alphabetical by letter: "CAM" and "COB" sort ahead of
        /// "Can" because upper-case letters sort before lower-case ones.
        /// </summary>
        public const string SStringsCAMForm = "CAMForm";
        public const string SStringsCOB_ID_SetErr = "COB_ID_SetErr";
        public const string SStringsCOB_ID_ValueRange = "COB_ID_ValueRange";
        public const string SStringsCanOpenForm = "CanOpenForm";
        public const string SStringsConnecting = "Connecting";
        public const string SStringsConnectionFail = "ConnectionFail";
        /// <summary>
        /// Some values end in "_1" in the same way as their constant names; the value must stay
        /// exactly as written, suffix included.
        /// </summary>
        public const string SStringsConnectionSucc_1 = "ConnectionSucc_1";
        public const string SStringsDataQueryFail = "DataQueryFail";
        public const string SStringsDataSetErr = "DataSetErr";
        public const string SStringsDisconnected = "Disconnected";
        public const string SStringsDownUploadConfigForm = "DownUploadConfigForm";
        public const string SStringsExistedProductName = "ExistedProductName";
        public const string SStringsGetDeviceFail = "GetDeviceFail";
        public const string SStringsInstReportFail_1 = "InstReportFail_1";
        public const string SStringsIsUint = "IsUint";
        public const string SStringsLenSetErr = "LenSetErr";
        public const string SStringsLoadRemoteFilesFail_1 = "LoadRemoteFilesFail_1";
        public const string SStringsLogged = "Logged";
        public const string SStringsLoginFail = "LoginFail";
        public const string SStringsLoginSucc = "LoginSucc";
        public const string SStringsMaster = "Master";
        public const string SStringsMasterConfigForm = "MasterConfigForm";
        public const string SStringsMasterTimeSetErr = "MasterTimeSetErr";
        public const string SStringsModifyAliasFail = "ModifyAliasFail";
        public const string SStringsModifyNickNameForm = "ModifyNickNameForm";
        public const string SStringsNoConnectionMethod = "NoConnectionMethod";
        /// <summary>
        /// "NoSetRegInit" sorts ahead of "NodeID" because 'S' comes before 'd' in ordinal order.
        /// </summary>
        public const string SStringsNoFile_EDS = "NoFile_EDS";
        public const string SStringsNoPhoneNumber = "NoPhoneNumber";
        public const string SStringsNoSetRegInit = "NoSetRegInit";
        public const string SStringsNodeID = "NodeID";
        public const string SStringsNodeIDSetErr = "NodeIDSetErr";
        public const string SStringsNodeIDValue = "NodeIDValue";
        public const string SStringsNotLoggedin_1 = "NotLoggedin_1";
        /// <summary>
        /// "PDOAttributesForm" sorts ahead of "PDO_NotEnough" because 'A' comes before '_'.
        /// </summary>
        public const string SStringsPDOAttributesForm = "PDOAttributesForm";
        public const string SStringsPDO_NotEnough = "PDO_NotEnough";
        public const string SStringsRemoteAssistanceForm = "RemoteAssistanceForm";
        public const string SStringsRemoteLoginForm = "RemoteLoginForm";
        public const string SStringsReviseFail = "ReviseFail";
        public const string SStringsReviseSucc = "ReviseSucc";
        public const string SStringsSetErr = "SetErr";
        public const string SStringsSignOut = "SignOut";
        public const string SStringsSlave = "Slave";
        public const string SStringsSynchCycleSetErr = "SynchCycleSetErr";
        public const string SStringsUnnamed = "Unnamed";
        public const string SStringsUsed = "Used";
        public const string SStringsXCoordinate = "XCoordinate";
        public const string SStringsXCoordinateOffset = "XCoordinateOffset";
        /// <summary>
        /// Each value must match its entry in the language file letter for letter; IniClass looks
        /// names up without regard to case, but any other difference makes the lookup miss.
        /// </summary>
        public const string SStringsYCoordinateOffset = "YCoordinateOffset";
    }
}
