using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The curve window; the main window destroys it when it closes.
    /// </summary>
    public class CurveForm : Form
    {
        static CurveForm instance = null;

        public static void Destroy()
        {
            if (instance != null && !instance.IsDisposed) instance.Dispose();
            instance = null;
        }
    }
}
