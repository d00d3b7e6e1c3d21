using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// The shown part of a grid. Mono keeps neither DataGridView.FirstDisplayedCell nor the
    /// Displayed state of the cells (GetCellCount(Displayed) stays 0); it keeps the first shown
    /// row and column, from which this takes the first shown cell.
    /// </summary>
    public static class GridDisplay
    {
        /// <summary>
        /// The top-left shown cell, or null when the grid shows no cell.
        /// </summary>
        public static DataGridViewCell FirstShownCell(this DataGridView dg)
        {
            if (dg.RowCount == 0 || dg.ColumnCount == 0 || dg.DisplayedRowCount(true) == 0)
                return null;
            int r = dg.FirstDisplayedScrollingRowIndex;
            int c = dg.FirstDisplayedScrollingColumnIndex;
            if (r < 0 || c < 0)
                return null;
            return dg[c, r];
        }
    }
}
