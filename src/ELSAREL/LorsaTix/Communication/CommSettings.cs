namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Link timeout options: defaults or caller-chosen, plus an optional extra per transport (ms).
    /// </summary>
    public static class CommSettings
    {
        public static class TimeoutOptions
        {
            public static bool UseDefaultTimeouts = true;
            public static bool UsbExtraEnabled = false;
            public static int UsbExtraTimeout = 0;
            public static bool TcpExtraEnabled = false;
            public static int TcpExtraTimeout = 0;
            public static bool SerialExtraEnabled = false;
            public static int SerialExtraTimeout = 0;
        }
    }
}
