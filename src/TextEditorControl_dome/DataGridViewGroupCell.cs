/*
 * Tree-like grouping in a grid column. A head cell collects its child cells through AddChildCell,
 * which also sets each child's ParentCell; a cell's level and indent come from that parent chain.
 * A click on the +/- box flips the expanded flag, shows or hides the child rows, and repaints.
 * Paint shifts the text right by the indent and draws the box only on cells that have children.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TextEditorControl_dome
{
    /// <summary>
    /// Text cell that heads a group of child rows: indented by its level, with a +/- box that shows or hides them.
    /// </summary>
    public class DataGridViewGroupCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Pixels of indent per level; the +/- area starts at (level-1)*Indent.
        /// </summary>
        private const int Indent = 12;
        private readonly List<DataGridViewGroupCell> childCells = new List<DataGridViewGroupCell>();
        /// <summary>
        /// Starts false, so a new group is drawn collapsed with a "+".
        /// </summary>
        private bool expanded;

        /// <summary>
        /// Top-level cells are level 1.
        /// </summary>
        public int GroupLevel => ParentCell == null ? 1 : ParentCell.GroupLevel + 1;

        public DataGridViewGroupCell ParentCell { get; private set; }

        /// <summary>
        /// Set when a click toggled the group, so the edit it would start is cancelled.
        /// </summary>
        public bool EditCancel { get; set; }

        public void AddChildCell(DataGridViewGroupCell cell)
        {
            cell.ParentCell = this;
            childCells.Add(cell);
        }

        /// <summary>
        /// Collapsing hides every descendant row and also clears each descendant's expanded flag,
        /// because a collapsed child is called with SetExpanded(false). Expanding shows the direct
        /// children and recurses only into children that are still expanded. So after collapsing a
        /// top group and expanding it again, its subgroups stay closed.
        /// </summary>
        private void SetExpanded(bool value)
        {
            expanded = value;
            foreach (DataGridViewGroupCell child in childCells)
            {
                if (child.OwningRow != null)
                    child.OwningRow.Visible = value;
                if (!value || child.expanded)
                    child.SetExpanded(value && child.expanded);
            }
            DataGridView?.InvalidateCell(this);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The hit zone runs from left to left+Indent+4. For a level-2 cell that is x 12
            // through 27, which covers the 8-pixel box drawn at x 14.
            int left = (GroupLevel - 1) * Indent;
            if (childCells.Count > 0 && e.X >= left && e.X < left + Indent + 4)
            {
                EditCancel = true;
                SetExpanded(!expanded);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            int left = (GroupLevel - 1) * Indent;
            Padding padding = cellStyle.Padding;
            // The extra left padding moves the text past the indent and box. The original padding
            // is restored after the base paint, so the style object is not left changed.
            cellStyle.Padding = new Padding(left + Indent + 4, padding.Top, padding.Right, padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            cellStyle.Padding = padding;
            if (childCells.Count > 0)
            {
                // The box is 8x8 and vertically centred. The minus line is always drawn; adding
                // the vertical stroke for a collapsed group turns it into a "+".
                Rectangle box = new Rectangle(cellBounds.X + left + 2, cellBounds.Y + (cellBounds.Height - 9) / 2, 8, 8);
                graphics.FillRectangle(Brushes.White, box);
                graphics.DrawRectangle(Pens.Gray, box);
                int midY = box.Y + 4;
                graphics.DrawLine(Pens.Black, box.X + 2, midY, box.Right - 2, midY);
                if (!expanded)
                    graphics.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
        }
    }
}
