using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class LadForm
    {
        /// <summary>
        /// Column headers: the column numbers; with fixed columns (zoom, print) every column gets DGColWidth.
        /// </summary>
        public void UpdateHeaderCellString()
        {
            if (DG.ColumnCount == 0)
                return;
            for (int i = 0; i < DG.ColumnCount; i++)
            {
                DG.Columns[i].HeaderText = (i + 1).ToString();
                if (DG.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill && DGColWidth > 0)
                    DG.Columns[i].Width = DGColWidth;
            }
            if (DGColWidth == 0)
                DGColWidth = DG.Columns[0].Width;
        }

        /// <summary>
        /// Comment rows are drawn from the first shown column, so a sideways scroll repaints the grid.
        /// </summary>
        private void DG_1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                DG.Invalidate();
        }
    }
}
