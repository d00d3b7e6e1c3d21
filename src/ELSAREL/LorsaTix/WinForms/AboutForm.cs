/*
 * Builds the About dialog in code: a fixed-size box that shows the product name and the
 * application version and closes with an OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The About dialog: product name and version.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = Sys.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 120);
            // Setting DialogResult to OK makes this button close the dialog when it is shown with
            // ShowDialog.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(230, 80) };
            Controls.Add(new Label { Text = Sys.ProductName + "\n" + Application.ProductVersion, Location = new Point(12, 12), Size = new Size(296, 60) });
            Controls.Add(ok);
            // With AcceptButton set, Enter presses OK.
            AcceptButton = ok;
        }
    }
}
