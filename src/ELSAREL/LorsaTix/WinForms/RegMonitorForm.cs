using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using WeifenLuo.WinFormsUI.Docking;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Register monitor: one grid per register page (T, C, D, D8000, Z, V), ColCount registers a
    /// row; T and C rows come in pairs (value, current value). RegMoni reads the displayed rows.
    /// </summary>
    public class RegMonitorForm : DockContent
    {
        /// <summary>
        /// One register page: its grid, register type, number ranges and registers per row.
        /// </summary>
        public struct GridShowStruct
        {
            public DataGridView DG;
            public InternalRegTypeEnum RegType;
            public List<RegSectionDetailStruct> RegSection;
            public int ColCount;
        }

        public PLC thisPLC;
        public GridShowStruct[] GridShow;
        public ShowRegEnum ActiveReg = ShowRegEnum.D;
        /// <summary>First register number of each page.</summary>
        public int[] ShowRegFirstNum = new int[] { 0, 0, 0, 8000, 0, 0 };

        private bool bMonitor;
        private readonly ToolStrip pageBar = new ToolStrip();
        private readonly Panel gridPanel = new Panel();
        private readonly Timer showTimer = new Timer();

        public RegMonitorForm(PLC mPLC, string name)
        {
            thisPLC = mPLC;
            Name = name;
            gridPanel.Dock = DockStyle.Fill;
            pageBar.Dock = DockStyle.Top;
            Controls.Add(gridPanel);
            Controls.Add(pageBar);
            foreach (ShowRegEnum page in Enum.GetValues(typeof(ShowRegEnum)))
            {
                // Each button's handler keeps its own page.
                ShowRegEnum p = page;
                pageBar.Items.Add(p.ToString(), null, (s, e) => ShowGrid(p));
            }
            InitGridShow();
            ShowGrid(ActiveReg);
            ChangeFormText();
            showTimer.Interval = 200;
            showTimer.Tick += (s, e) => ShowValues();
            // Closing stops the register polling and drops this form from the PLC's monitor list.
            FormClosed += (s, e) =>
            {
                IsMonitor = false;
                thisPLC.MoniFrmList.Remove(this);
            };
        }

        /// <summary>
        /// Monitoring starts and stops the PLC's register polling.
        /// </summary>
        public bool IsMonitor
        {
            get { return bMonitor; }
            set
            {
                bMonitor = value;
                if (value) thisPLC.thisRegMoni.TimerStart();
                else thisPLC.thisRegMoni.TimerStop();
                showTimer.Enabled = value;
                MainForm.GetInstance().SetRegMonitorBtnCheckState(value);
            }
        }

        /// <summary>
        /// Builds the grid of every page from the register map.
        /// </summary>
        public void InitGridShow()
        {
            // The pages are indexed by ShowRegEnum cast to int, so the enum values must run 0, 1,
            // 2 and so on.
            GridShow = new GridShowStruct[Enum.GetValues(typeof(ShowRegEnum)).Length];
            for (int i = 0; i < GridShow.Length; i++)
            {
                ShowRegEnum page = (ShowRegEnum)i;
                GridShowStruct gs = new GridShowStruct();
                gs.ColCount = 10;
                gs.RegSection = new List<RegSectionDetailStruct>();
                switch (page)
                {
                    case ShowRegEnum.T: gs.RegType = InternalRegTypeEnum.T; break;
                    case ShowRegEnum.C: gs.RegType = InternalRegTypeEnum.C; break;
                    case ShowRegEnum.D: gs.RegType = InternalRegTypeEnum.D; break;
                    default: gs.RegType = InternalRegTypeEnum.SD; break;
                }
                // InterRegInfo is indexed from RegType - 1.
                int max = RegInfo.InterRegInfo[(int)gs.RegType - 1].NumMax;
                // Counters from 200 up form a section of their own, so their rows start afresh at
                // 200 and their current values read as double words.
                if (page == ShowRegEnum.C && max >= 200)
                {
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 0, NumMax = 199 });
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 200, NumMax = max });
                }
                else if (page == ShowRegEnum.Z || page == ShowRegEnum.V)
                {
                    // Z and V pages each show registers 0..7.
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 0, NumMax = 7 });
                }
                else if (page == ShowRegEnum.D8000)
                {
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 0, NumMax = max });
                }
                else
                {
                    // NumMax is inclusive, so this page shows max + 1 registers starting at the
                    // first number.
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = ShowRegFirstNum[i], NumMax = ShowRegFirstNum[i] + max });
                }
                gs.DG = NewGrid(page, gs);
                GridShow[i] = gs;
            }
        }

        private DataGridView NewGrid(ShowRegEnum page, GridShowStruct gs)
        {
            DataGridView dg = new DataGridView();
            dg.Dock = DockStyle.Fill;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            // Editing is allowed only while monitoring and only on cells that hold a register;
            // cells past the end of a section have no Tag.
            dg.CellBeginEdit += (s, e) => e.Cancel = !bMonitor || dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null;
            dg.CellEndEdit += (s, e) => WriteCell(dg.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            dg.RowHeadersWidth = 90;
            dg.ColumnCount = gs.ColCount;
            for (int c = 0; c < gs.ColCount; c++) dg.Columns[c].HeaderText = c.ToString();
            bool pair = page == ShowRegEnum.T || page == ShowRegEnum.C;
            string prefix = page == ShowRegEnum.Z || page == ShowRegEnum.V ? page.ToString() : gs.RegType.ToString();
            foreach (RegSectionDetailStruct sec in gs.RegSection)
            {
                // Rows go in steps of ColCount; with 10 columns, a section starting at 200 gives
                // rows 200, 210, 220 and so on.
                for (int n = sec.NumMin; n <= sec.NumMax; n += gs.ColCount)
                {
                    NewRow(dg, page, gs, sec, n, false, prefix + n);
                    if (pair) NewRow(dg, page, gs, sec, n, true, prefix + n + "*");
                }
            }
            return dg;
        }

        /// <summary>
        /// One grid row of ColCount registers from n; each used cell keeps in its Tag the monitor
        /// command of its register (the current value of T/C in the second row of a pair).
        /// </summary>
        private void NewRow(DataGridView dg, ShowRegEnum page, GridShowStruct gs, RegSectionDetailStruct sec, int n, bool current, string header)
        {
            DataGridViewRow row = dg.Rows[dg.Rows.Add()];
            row.HeaderCell.Value = header;
            // The last row of a section may be only partly filled; its unused cells keep a null
            // Tag.
            for (int c = 0; c < gs.ColCount && n + c <= sec.NumMax; c++)
            {
                int no = n + c;
                MonitorCommStruct m = new MonitorCommStruct();
                if (page == ShowRegEnum.Z || page == ShowRegEnum.V)
                    m.Init(page.ToString() + no, InternalRegTypeEnum.SD, false, 180 + no * 2 + (page == ShowRegEnum.V ? 1 : 0), 1);
                else if (!current)
                    m.Init(gs.RegType.ToString() + no, gs.RegType, RegInfo.InterRegInfo[(int)gs.RegType - 1].Bit_Word, no, 1);
                else if (page == ShowRegEnum.C && no >= 200)
                    m.Init("CD" + no, InternalRegTypeEnum.CD, false, (no * 2 - 200) + 56, 2);
                else
                    m.Init(gs.RegType.ToString() + "D" + no, (InternalRegTypeEnum)((int)gs.RegType + 5), false, no, 1);
                m.ShowBit_Word = m.Bit_Word;
                row.Cells[c].Tag = m;
            }
        }

        /// <summary>
        /// Shows the monitored values of the visible rows of the active page.
        /// </summary>
        private void ShowValues()
        {
            DataGridView dg = GridShow[(int)ActiveReg].DG;
            if (dg.FirstShownCell() == null) return;
            int first = dg.FirstShownCell().RowIndex;
            // DisplayedRowCount(true) counts a partly shown row, and first + count can pass the
            // end of the grid; Math.Min keeps the index in range.
            int last = Math.Min(dg.RowCount - 1, first + dg.DisplayedRowCount(true));
            for (int r = first; r <= last; r++)
            {
                foreach (DataGridViewCell cell in dg.Rows[r].Cells)
                {
                    // A cell being edited is skipped, so polling does not overwrite what the user
                    // is typing.
                    if (cell.Tag == null || cell.IsInEditMode) continue;
                    MonitorCommStruct m = (MonitorCommStruct)cell.Tag;
                    int val = thisPLC.thisRegMoni.GetValFromPLCMem(m);
                    cell.Value = m.Bit_Word ? (val == 0 ? "OFF" : "ON") : val.ToString();
                }
            }
        }

        /// <summary>
        /// Writes an edited cell to the controller: ON/OFF (or 1/0) for a bit, a number for a word.
        /// </summary>
        private void WriteCell(DataGridViewCell cell)
        {
            if (cell.Tag == null || cell.Value == null) return;
            MonitorCommStruct m = (MonitorCommStruct)cell.Tag;
            string text = cell.Value.ToString().Trim().ToUpper();
            ErrCodeEnum err;
            int val;
            if (m.Bit_Word)
                err = thisPLC.thisRegMoni.SetBitOfReg_Coil(m, text == "ON" || text == "1");
            else if (int.TryParse(text, out val))
                err = thisPLC.thisRegMoni.SetWordOfReg_Coil(m, val);
            else
                err = ErrCodeEnum.Common;
            if (err != ErrCodeEnum.OK)
                MessageBox.Show(LangRegMonitorForm.InputValErr + " " + ErrString(err));
        }

        /// <summary>
        /// Shows the grid of one page.
        /// </summary>
        public void ShowGrid(ShowRegEnum page)
        {
            ActiveReg = page;
            // The panel holds one grid at a time; the other grids stay in GridShow with their
            // rows.
            gridPanel.Controls.Clear();
            gridPanel.Controls.Add(GridShow[(int)page].DG);
        }

        public void ChangeFormText()
        {
            // The form name is added to the title only when it is not empty.
            Text = thisPLC.Info.Name + LangRegMonitorForm.RegMonitor + (Name.Length > 0 ? " " + Name : "");
            TabText = Text;
        }
    }
}
