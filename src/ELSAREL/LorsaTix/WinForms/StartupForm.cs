/*
 * Keeps one borderless splash window, a centred product-name label above a bottom progress bar,
 * which GetInstance hands out and SetProgressVal advances.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The splash screen shown while the main window loads; MainForm passes its start-up progress
    /// and closes it when loading is done.
    /// </summary>
    public class StartupForm : Form
    {
        static StartupForm staticForm = null;
        private ProgressBar progressBar = new ProgressBar();

        private StartupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 90);
            ShowInTaskbar = false;
            Controls.Add(new Label { Text = Application.ProductName, Font = new Font(Font.FontFamily, 16f), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            progressBar.Dock = DockStyle.Bottom;
            Controls.Add(progressBar);
        }

        public static StartupForm GetInstance()
        {
            // A disposed splash is replaced by a fresh one, so a later call never returns a closed
            // form.
            if ((staticForm == null) || staticForm.IsDisposed)
            {
                staticForm = new StartupForm();
            }
            return staticForm;
        }

        public void SetProgressVal(int val)
        {
            // The value must lie within the bar's default 0 to 100 range, or the setter throws;
            // Refresh repaints at once instead of waiting for the message loop.
            progressBar.Value = val;
            progressBar.Refresh();
        }
    }
}
