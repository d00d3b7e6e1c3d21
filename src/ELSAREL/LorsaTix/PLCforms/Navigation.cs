/*
 * Keeps a back/forward list of the grid cells the user enters and moves the current cell along it.
 * CellEnter appends the cell and refreshes the ribbon buttons; Back and Forward shift the index
 * and select the stored cell with the moving flag set, so that selection is not recorded again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Back/forward history of visited ladder cells.
    /// </summary>
    public class Navigation
    {
        private readonly PLC thisPLC;
        private readonly DataGridView DG;
        private readonly List<System.Drawing.Point> history = new List<System.Drawing.Point>();
        private int index = -1;
        private bool moving = false;

        public Navigation(PLC mPLC, DataGridView mDG)
        {
            thisPLC = mPLC;
            DG = mDG;
            DG.CellEnter += DG_CellEnter;
        }

        private void DG_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (moving || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // Entering a new cell after going back discards the entries ahead of it.
            if (index < history.Count - 1)
                history.RemoveRange(index + 1, history.Count - index - 1);
            // Stored as (column, row).
            history.Add(new System.Drawing.Point(e.ColumnIndex, e.RowIndex));
            index = history.Count - 1;
            UpdateButtons();
        }

        /// <summary>
        /// Enables the ribbon's back and forward buttons by the place in the history.
        /// </summary>
        public void UpdateButtons()
        {
            MainForm.GetInstance().SetToolBtnBack_ForwardEanble(index > 0, index < history.Count - 1);
        }

        public void Back()
        {
            if (index > 0)
                Goto(--index);
        }

        public void Forward()
        {
            if (index < history.Count - 1)
                Goto(++index);
        }

        private void Goto(int i)
        {
            System.Drawing.Point p = history[i];
            // A stored cell that is out of range or on a hidden row is not selected.
            if (p.Y >= DG.RowCount || p.X >= DG.ColumnCount || !DG.Rows[p.Y].Visible)
                return;
            moving = true;
            DG.CurrentCell = DG[p.X, p.Y];
            moving = false;
            UpdateButtons();
        }
    }
}
