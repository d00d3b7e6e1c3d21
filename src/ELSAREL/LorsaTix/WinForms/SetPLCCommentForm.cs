using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Free-text description of a PLC program (PLC.Info.Comment).
    /// </summary>
    public class SetPLCCommentForm : DockContent
    {
        private readonly PLC thisPLC;
        private readonly TextBox txtComment = new TextBox();

        public SetPLCCommentForm(PLC mPLC)
        {
            thisPLC = mPLC;
            HideOnClose = true;
            txtComment.Multiline = true;
            txtComment.ScrollBars = ScrollBars.Both;
            txtComment.Dock = DockStyle.Fill;
            txtComment.Text = thisPLC.Info.Comment;
            txtComment.TextChanged += (s, e) =>
            {
                thisPLC.Info.Comment = txtComment.Text;
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            };
            VisibleChanged += (s, e) => { if (Visible && txtComment.Text != thisPLC.Info.Comment) txtComment.Text = thisPLC.Info.Comment; };
            Controls.Add(txtComment);
            ChangeFormText();
        }

        public void ChangeFormText()
        {
            Text = thisPLC.Info.Name + "-" + MultiLanguage.LangSetPLCCommentForm.Comment;
            TabText = Text;
        }
    }
}
