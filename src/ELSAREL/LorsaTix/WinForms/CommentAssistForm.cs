using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Edits the register comments of the operands of one ladder node.
    /// </summary>
    public class CommentAssistForm : Form
    {
        /// <summary>
        /// Open this form after each instruction entered in the ladder.
        /// </summary>
        public static bool AutoShow = false;

        private readonly PLC thisPLC;
        private readonly LadNode thisNode;
        private readonly DataGridView DG = new DataGridView();

        public static bool IsAutoShow()
        {
            return AutoShow;
        }

        public CommentAssistForm(PLC mPLC, LadNode mNode)
        {
            thisPLC = mPLC;
            thisNode = mNode;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new System.Drawing.Size(360, 160);
            Text = MultiLanguage.LangRegCommentForm.RegComment;
            DG.Dock = DockStyle.Fill;
            DG.AllowUserToAddRows = false;
            DG.RowHeadersVisible = false;
            DG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DG.Columns.Add("Reg", "");
            DG.Columns.Add("Comment", MultiLanguage.LangRegCommentForm.Comment);
            DG.Columns[0].ReadOnly = true;
            foreach (int i in thisNode.GetCommentOperandList())
            {
                OperandCodeDetailType c = thisNode.OperandCode[i].Code;
                int r = DG.Rows.Add(thisNode.GetStrOperandBase(i), thisPLC.thisRegInfo.GetComment(c.RegType, c.RegNo));
                DG.Rows[r].Tag = c;
            }
            DG.CellEndEdit += (s, e) =>
            {
                OperandCodeDetailType c = (OperandCodeDetailType)DG.Rows[e.RowIndex].Tag;
                thisPLC.thisRegInfo.SetComment(c.RegType, c.RegNo, (DG[1, e.RowIndex].Value ?? "").ToString());
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            };
            Controls.Add(DG);
        }
    }
}
