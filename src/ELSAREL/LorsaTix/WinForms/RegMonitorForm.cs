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
                ShowRegEnum p = page;
                pageBar.Items.Add(p.ToString(), null, (s, e) => ShowGrid(p));
            }
            InitGridShow();
            ShowGrid(ActiveReg);
            ChangeFormText();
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
            }
        }

        /// <summary>
        /// Builds the grid of every page from the register map.
        /// </summary>
        public void InitGridShow()
        {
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
                int max = RegInfo.InterRegInfo[(int)gs.RegType - 1].NumMax;
                if (page == ShowRegEnum.C && max >= 200)
                {
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 0, NumMax = 199 });
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 200, NumMax = max });
                }
                else if (page == ShowRegEnum.Z || page == ShowRegEnum.V)
                {
                    gs.RegSection.Add(new RegSectionDetailStruct { NumMin = 0, NumMax = 7 });
                }
                else
                {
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
            dg.ReadOnly = true;
            dg.RowHeadersWidth = 90;
            dg.ColumnCount = gs.ColCount;
            for (int c = 0; c < gs.ColCount; c++) dg.Columns[c].HeaderText = c.ToString();
            bool pair = page == ShowRegEnum.T || page == ShowRegEnum.C;
            string prefix = page == ShowRegEnum.D8000 ? "D" : page == ShowRegEnum.Z || page == ShowRegEnum.V ? page.ToString() : gs.RegType.ToString();
            foreach (RegSectionDetailStruct sec in gs.RegSection)
            {
                for (int n = sec.NumMin; n <= sec.NumMax; n += gs.ColCount)
                {
                    dg.Rows[dg.Rows.Add()].HeaderCell.Value = prefix + n;
                    if (pair) dg.Rows[dg.Rows.Add()].HeaderCell.Value = prefix + n + "*";
                }
            }
            return dg;
        }

        /// <summary>
        /// Shows the grid of one page.
        /// </summary>
        public void ShowGrid(ShowRegEnum page)
        {
            ActiveReg = page;
            gridPanel.Controls.Clear();
            gridPanel.Controls.Add(GridShow[(int)page].DG);
        }

        public void ChangeFormText()
        {
            Text = thisPLC.Info.Name + LangRegMonitorForm.RegMonitor + (Name.Length > 0 ? " " + Name : "");
            TabText = Text;
        }
    }
}
