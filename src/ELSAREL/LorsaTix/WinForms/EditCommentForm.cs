using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Asks for one line of comment text (step comment row).
    /// </summary>
    public class EditCommentForm : Form
    {
        public static string CommentText = "";

        private readonly TextBox txt = new TextBox();

        public EditCommentForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 70);
            txt.SetBounds(10, 10, 300, 22);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(154, 40, 75, 24);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(235, 40, 75, 24);
            Controls.AddRange(new Control[] { txt, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) CommentText = txt.Text; };
        }
    }
}
