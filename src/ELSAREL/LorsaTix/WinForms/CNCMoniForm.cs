using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// CNC monitor window (single instance).
    /// </summary>
    public class CNCMoniForm : Form
    {
        private static CNCMoniForm instance;

        public bool IsMonitor;

        /// <summary>
        /// Registers the monitor reads.
        /// </summary>
        public MonitorCommStruct MonitorCommList;

        public static CNCMoniForm GetInstance()
        {
            if (instance == null || instance.IsDisposed) instance = new CNCMoniForm();
            return instance;
        }
    }
}
