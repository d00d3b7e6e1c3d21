using System.Collections.Generic;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Monitor requests of the MVC view; nothing in this program starts MVC monitoring.
    /// </summary>
    public static class MVCContorl
    {
        public static List<MonitorCommStruct> MonitorCommStructList = new List<MonitorCommStruct>();

        public static bool IsMonitor()
        {
            return false;
        }

        public static void UpdateMyStruct(PLC mPLC)
        {
        }
    }
}
