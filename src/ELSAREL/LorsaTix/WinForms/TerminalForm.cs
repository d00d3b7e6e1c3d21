using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The terminal window; the main window stops its PLC run when it closes.
    /// </summary>
    public class TerminalForm : Form
    {
        static TerminalForm instance = null;

        public static void StopPLCRun()
        {
            if (instance != null && !instance.IsDisposed) instance.Close();
            instance = null;
        }
    }
}
