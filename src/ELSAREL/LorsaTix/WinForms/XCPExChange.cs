using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Find and replace in the ladder / instruction list of a PLC. A ladder cell matches when its
    /// operator or one of its operands is the searched text; all matches are selected and the
    /// next one after the current cell becomes current.
    /// </summary>
    public class XCPExChange : Form
    {
        private static XCPExChange _Form;
        private static MultiLanguage.LangSearchReplaceFromStruct Lang = MultiLanguage.LangSearchReplaceFrom;

        private PLC thisPLC;
        private readonly TextBox txtFind = new TextBox();
        private readonly TextBox txtReplace = new TextBox();
        private readonly CheckBox chkReplace = new CheckBox();

        public static XCPExChange GetInstance(bool isReplace, PLC mPLC)
        {
            if (_Form == null || _Form.IsDisposed)
                _Form = new XCPExChange();
            _Form.thisPLC = mPLC;
            _Form.chkReplace.Checked = isReplace && _Form.chkReplace.Checked;
            _Form.txtReplace.Enabled = _Form.chkReplace.Checked;
            _Form.chkReplace.Visible = isReplace;
            _Form.txtReplace.Visible = isReplace;
            return _Form;
        }

        private XCPExChange()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(330, 70);
            Text = Lang.LadderSearch;
            txtFind.SetBounds(10, 10, 200, 22);
            txtFind.CharacterCasing = CharacterCasing.Upper;
            chkReplace.Text = Lang.AndReplace;
            chkReplace.SetBounds(10, 40, 100, 22);
            chkReplace.CheckedChanged += (s, e) => txtReplace.Enabled = chkReplace.Checked;
            txtReplace.SetBounds(110, 40, 100, 22);
            txtReplace.CharacterCasing = CharacterCasing.Upper;
            txtReplace.Enabled = false;
            Button go = new Button { Text = "OK" };
            go.SetBounds(230, 9, 90, 24);
            go.Click += (s, e) => Search(txtFind.Text.Trim());
            Controls.AddRange(new Control[] { txtFind, chkReplace, txtReplace, go });
            AcceptButton = go;
        }

        /// <summary>
        /// Starts a search for the instruction or contact of the current cell (or the text already
        /// entered).
        /// </summary>
        public void ExchangeXCP()
        {
            string s = thisPLC.thisLadFrm.CurDGVisible ? thisPLC.thisLadFrm.GetFind() : "";
            if (s != "")
                txtFind.Text = s;
            txtFind.SelectAll();
            txtFind.Focus();
        }

        private static bool Match(LadNode n, string s)
        {
            if (!n.IsExistLadNode() || n.IsComment())
                return false;
            if (n.Operator == s)
                return true;
            for (int i = 0; i < n.GetOperandCount(); i++)
                if (n.GetStrOperand(i) == s)
                    return true;
            return false;
        }

        /// <summary>
        /// Finds (and with replace on, replaces the operand of) every cell matching s.
        /// </summary>
        public void Search(string s)
        {
            if (s == "" || thisPLC == null)
                return;
            LadForm frm = thisPLC.thisLadFrm;
            if (!frm.CurDGVisible)
            {
                TextBox txt = frm.txtInstList;
                int start = txt.SelectionStart + txt.SelectionLength;
                int i = txt.Text.IndexOf(s, Math.Min(start, txt.Text.Length), StringComparison.OrdinalIgnoreCase);
                if (i < 0)
                    i = txt.Text.IndexOf(s, StringComparison.OrdinalIgnoreCase);
                if (i > -1)
                    txt.Select(i, s.Length);
                MainForm.GetInstance().ShowSBarInfo(Lang.SearchComplete);
                return;
            }
            Lad lad = thisPLC.LadFrm_Lad;
            DataGridView dg = frm.DG;
            List<DataGridViewCell> found = new List<DataGridViewCell>();
            bool replace = chkReplace.Visible && chkReplace.Checked && txtReplace.Text.Trim() != "";
            for (int r = 0; r < lad.RowCount; r++)
                for (int c = 0; c < lad.ColCount; c++)
                {
                    if (!Match(lad.LadNodes[r, c], s) || lad.LadNodes[r, c].IsRightCompareLadNode())
                        continue;
                    if (replace)
                    {
                        LadNode n = lad.LadNodes[r, c];
                        string inst = n.Operator;
                        for (int i = 0; i < n.GetOperandCount(); i++)
                            inst += " " + (n.GetStrOperand(i) == s ? txtReplace.Text.Trim() : n.GetStrOperand(i));
                        lad.EditLadNode(r, c, inst);
                    }
                    found.Add(dg[c, r]);
                }
            dg.ClearSelection();
            frm.IsFind = found.Count > 0;
            if (found.Count > 0)
            {
                int cur = dg.CurrentCell == null ? -1 : dg.CurrentCell.RowIndex * lad.ColCount + dg.CurrentCell.ColumnIndex;
                DataGridViewCell next = found.Find(x => x.RowIndex * lad.ColCount + x.ColumnIndex > cur) ?? found[0];
                if (!dg.Rows[next.RowIndex].Visible)
                    frm.GotoTag(next.RowIndex);
                dg.CurrentCell = next;
                foreach (DataGridViewCell cell in found)
                    cell.Selected = true;
                if (replace)
                {
                    lad.UpdateLadNodesStep(0, false);
                    if (lad.UpdateLadNodesAccSteps(0, false))
                        frm.UpdateDGSteps(0);
                    frm.ReUndo.NewChange();
                    PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
                }
            }
            dg.Refresh();
            MainForm.GetInstance().ShowSBarInfo(Lang.SearchComplete + " " + found.Count);
        }
    }
}
