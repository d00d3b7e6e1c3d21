using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register initial values of a PLC (downloaded with the program): one row per free-monitor
    /// register, the initial value editable; the values are kept in the monitor entries and saved
    /// with them in the project.
    /// </summary>
    public class InitRegValForm : DockContent
    {
        private readonly PLC thisPLC;
        private readonly DataGridView DG = new DataGridView();
        private readonly List<int[]> rowIndex = new List<int[]>();
        private bool filling;

        public InitRegValForm(PLC mPLC)
        {
            thisPLC = mPLC;
            HideOnClose = true;
            DG.Dock = DockStyle.Fill;
            DG.AllowUserToAddRows = false;
            DG.RowHeadersVisible = false;
            DG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DG.Columns.Add("Reg", "");
            DG.Columns.Add("Comment", MultiLanguage.LangInitRegValForm.Comment);
            DG.Columns.Add("InitVal", MultiLanguage.LangInitRegValForm.InivRegValue);
            DG.Columns[0].ReadOnly = true;
            DG.Columns[1].ReadOnly = true;
            DG.CellEndEdit += DG_CellEndEdit;
            Controls.Add(DG);
            ChangeFormText();
            Load += (s, e) => FillDGInitVal();
        }

        public void ChangeFormText()
        {
            Text = thisPLC.Info.Name + "-" + MultiLanguage.LangInitRegValForm.InivRegValue;
            TabText = Text;
        }

        /// <summary>
        /// Refills the grid from the PLC's free-monitor registers.
        /// </summary>
        public void FillDGInitVal()
        {
            filling = true;
            DG.Rows.Clear();
            rowIndex.Clear();
            if (thisPLC.FreeMoniLists != null)
            {
                for (int g = 0; g < thisPLC.FreeMoniLists.Length; g++)
                {
                    if (thisPLC.FreeMoniLists[g] == null) continue;
                    for (int i = 0; i < thisPLC.FreeMoniLists[g].Count; i++)
                    {
                        RegMoniStruct r = thisPLC.FreeMoniLists[g][i];
                        DG.Rows.Add(r.RegStr, r.Comment, r.InitRegValue);
                        rowIndex.Add(new int[] { g, i });
                    }
                }
            }
            filling = false;
        }

        private void DG_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= rowIndex.Count) return;
            int g = rowIndex[e.RowIndex][0], i = rowIndex[e.RowIndex][1];
            RegMoniStruct r = thisPLC.FreeMoniLists[g][i];
            r.InitRegValue = (DG[2, e.RowIndex].Value ?? "").ToString();
            thisPLC.FreeMoniLists[g][i] = r;
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
        }
    }
}
