using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Download window: sends the active PLC's program and configuration and shows the result;
    /// it stays open for the next download.
    /// </summary>
    public class TDownForm : Form
    {
        private readonly Label stateLabel = new Label();

        public TDownForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 80);
            Text = MultiLanguage.LangProgressForm.DownloadNow;
            stateLabel.SetBounds(10, 12, 280, 20);
            Button down = new Button { Text = MainForm.Lang.DownloadCode_Data, Left = 10, Top = 45, Width = 200 };
            down.Click += Down_Click;
            Controls.Add(stateLabel);
            Controls.Add(down);
        }

        private void Down_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            ErrCodeEnum err = ProgressForm.Transfer(PLCProject.ActivePLC, DownUploadModeEnum.DownloadCode_Data, null);
            stateLabel.Text = MultiLanguage.ErrString(err);
        }
    }
}
