/*
 * Holds the TCP dialog's open and closing flags and maps its timeout option onto the shared TCP
 * extra-timeout settings. Setting either property rewrites the socket read timeout at once.
 * Version labels pass through to Globals.
 */
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication.TCP;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// State shared with the TCP dialog. The TCP timeout option is CommSettings' TCP extra.
    /// </summary>
    public static class GlobalData
    {
        public static class TcpComm
        {
            public static bool m_TCPFormOpened = false;
            public static bool m_TCPFormClosing = false;

            public static bool SetTCPOutTime
            {
                get { return CommSettings.TimeoutOptions.TcpExtraEnabled; }
                set { CommSettings.TimeoutOptions.TcpExtraEnabled = value; ApplyTimeout(); }
            }

            public static int TCPOutTime
            {
                get { return CommSettings.TimeoutOptions.TcpExtraTimeout; }
                set { CommSettings.TimeoutOptions.TcpExtraTimeout = value; ApplyTimeout(); }
            }

            public static void SetPLCVerLabels(PLCVerInfoStruct verInfo)
            {
                Globals.UpdatePLCVerInfo(verInfo);
            }

            private static void ApplyTimeout()
            {
                // The base is 1000 ms, and the extra is added only while it is enabled: enabled
                // with 500 gives 1500, and disabled gives 1000 whatever TCPOutTime holds.
                ClientSocketClass.ReadTimeout = 1000 + (SetTCPOutTime ? TCPOutTime : 0);
            }
        }
    }
}
