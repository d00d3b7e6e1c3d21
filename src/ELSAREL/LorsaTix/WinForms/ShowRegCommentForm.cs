using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register comment table of a PLC: one row per commented register, the comment editable.
    /// </summary>
    public class ShowRegCommentForm : DockContent
    {
        /// <summary>
        /// Built-in system register comments of the current model (HX or CD set).
        /// </summary>
        public static List<RegCommentStruct> RegComment = new List<RegCommentStruct>();
        public static List<RegCommentStruct> RegComment_HX = new List<RegCommentStruct>();
        public static List<RegCommentStruct> RegComment_CD = new List<RegCommentStruct>();

        private readonly PLC thisPLC;
        private readonly DataGridView DG = new DataGridView();
        private bool filling;

        public ShowRegCommentForm(PLC mPLC)
        {
            thisPLC = mPLC;
            HideOnClose = true;
            DG.Dock = DockStyle.Fill;
            DG.AllowUserToAddRows = false;
            DG.RowHeadersVisible = false;
            DG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DG.Columns.Add("Reg", "");
            DG.Columns.Add("Comment", MultiLanguage.LangRegCommentForm.Comment);
            DG.Columns[0].ReadOnly = true;
            DG.CellEndEdit += DG_CellEndEdit;
            Controls.Add(DG);
            ChangeFormText();
            FillDGRegComment();
        }

        public void ChangeFormText()
        {
            Text = thisPLC.Info.Name + "-" + MultiLanguage.LangRegCommentForm.RegComment;
            TabText = Text;
        }

        /// <summary>
        /// Refills the grid from the PLC's comments.
        /// </summary>
        public void FillDGRegComment()
        {
            if (thisPLC.thisRegInfo == null) return;
            filling = true;
            DG.Rows.Clear();
            foreach (RegCommentStruct r in thisPLC.thisRegInfo.RegComment)
                DG.Rows.Add(r.ShowRegName, r.Comment);
            filling = false;
        }

        /// <summary>
        /// Called when the system comment set changed.
        /// </summary>
        public void ShowSystemRegGrid()
        {
            FillDGRegComment();
        }

        public void SetNeedUpdateShow(int index, bool need, int mode)
        {
            if (need)
                FillDGRegComment();
        }

        private void DG_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= thisPLC.thisRegInfo.RegComment.Count) return;
            RegCommentStruct r = thisPLC.thisRegInfo.RegComment[e.RowIndex];
            r.Comment = (DG[1, e.RowIndex].Value ?? "").ToString();
            thisPLC.thisRegInfo.RegComment[e.RowIndex] = r;
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
        }
    }
}
