namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Resource keys of the forms: each is the control name ("$this" for the form itself).
    /// </summary>
    public static class Resource
    {
        public static class FormPLCSetting
        {
            public const string trvSerial = "trvSerial";
            public const string lblNowPlcModel = "lblNowPlcModel";
            public const string lblSerialNow = "lblSerialNow";
            public const string thisTitle = "$this";
        }

        public static class Common
        {
            public const string OK = "btnOk";
            public const string Cancel = "btnCancel";
        }

        public static class FormMonitor
        {
            public const string lblPLCModel = "lblPLCModel";
        }
    }
}
