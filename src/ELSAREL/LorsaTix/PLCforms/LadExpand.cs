/*
 * Groups ladder rows into blocks: each block starts at a row whose first-column node is a comment
 * and ends just before the next such row, or at the last row. InitLadExpand rebuilds the block
 * list and one tree node per block, keeping each head row's open or collapsed state across
 * rebuilds. It then calls Apply, which hides the rows of collapsed blocks in the grid and
 * recomputes the accumulated steps. GetHeadNode maps any row to its block and is used by the
 * expand, goto and drawing methods. Rows before the first comment row get a shared root entry
 * instead of a block. All grid work needs thisLad.DG to be bound; without it, Apply and GotoTag do
 * nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Collapsible blocks of the ladder: each comment row in the first column heads a block that runs to the next one.
    /// </summary>
    public class LadExpand
    {
        /// <summary>
        /// Settings of a block.
        /// </summary>
        public struct ExpandConfig
        {
            public bool IsLock;
        }

        /// <summary>
        /// One block: head row, last row, its text and its tree node.
        /// </summary>
        public class ExpandNode
        {
            public string Operand = "";
            /// <summary>
            /// Both indexes stay -1 on the root entry, which stands for the rows before the first
            /// block.
            /// </summary>
            public int RowIndex = -1;
            public int EndRowIndex = -1;
            public bool IsExpand = true;
            public ExpandConfig Config;
            /// <summary>
            /// Its Tag holds a NodeInfoStruct pointing back at this block; it stays null when
            /// RootTreeNode was null during the rebuild.
            /// </summary>
            public TreeNode Node;
        }

        public TreeNode RootTreeNode;

        private readonly Lad thisLad;
        private readonly PLC thisPLC;
        private readonly List<ExpandNode> nodes = new List<ExpandNode>();
        /// <summary>
        /// Sentinel returned by GetHeadNode for rows outside any block; callers test for it by
        /// reference and never change its state.
        /// </summary>
        private readonly ExpandNode root = new ExpandNode();

        public LadExpand(Lad mLad, PLC mPLC)
        {
            thisLad = mLad;
            thisPLC = mPLC;
            RootTreeNode = new TreeNode();
        }

        /// <summary>
        /// Rebuilds the blocks from the comment rows and the tree under RootTreeNode.
        /// </summary>
        public void InitLadExpand()
        {
            // Open states are keyed by head row index, so a block whose head moved after rows were
            // inserted or deleted comes back open.
            Dictionary<int, bool> expanded = new Dictionary<int, bool>();
            foreach (ExpandNode n in nodes)
                expanded[n.RowIndex] = n.IsExpand;
            nodes.Clear();
            if (RootTreeNode != null)
                RootTreeNode.Nodes.Clear();
            for (int i = 0; i < thisLad.RowCount; i++)
            {
                if (!thisLad.LadNodes[i, 0].IsComment())
                    continue;
                // Closes the previous block on the row above; for example, comment rows 0 and 5
                // give blocks 0..4 and 5..last.
                if (nodes.Count > 0)
                    nodes[nodes.Count - 1].EndRowIndex = i - 1;
                ExpandNode n = new ExpandNode();
                n.RowIndex = i;
                n.Operand = thisLad.LadNodes[i, 0].Comment ?? "";
                // A head row that was not known before starts open.
                n.IsExpand = !expanded.ContainsKey(i) || expanded[i];
                nodes.Add(n);
                if (RootTreeNode != null)
                {
                    n.Node = RootTreeNode.Nodes.Add(n.Operand);
                    NodeInfoStruct info = new NodeInfoStruct();
                    info.Name = n.Operand;
                    info.NodeType = TreeNodeEnum.LadExpand;
                    info.TreeNode = n.Node;
                    info.thisPLC = thisPLC;
                    info.thisExpandNode = n;
                    n.Node.Tag = info;
                }
            }
            if (nodes.Count > 0)
                nodes[nodes.Count - 1].EndRowIndex = thisLad.RowCount - 1;
            Apply();
        }

        private void Apply()
        {
            DataGridView dg = thisLad.DG;
            if (dg == null) return;
            // A collapsed block hides only the rows after its head, so the head row stays visible
            // and can be clicked open again.
            bool[] show = new bool[thisLad.RowCount];
            for (int i = 0; i < show.Length; i++) show[i] = true;
            foreach (ExpandNode n in nodes)
                if (!n.IsExpand)
                    for (int i = n.RowIndex + 1; i <= n.EndRowIndex && i < show.Length; i++)
                        show[i] = false;
            // Moves the current cell to its block's head before hiding rows, so the current cell
            // never sits in a row about to be hidden.
            if (dg.CurrentCell != null && !show[dg.CurrentCell.RowIndex])
                dg.CurrentCell = dg[dg.CurrentCell.ColumnIndex, GetHeadNode(dg.CurrentCell.RowIndex).RowIndex];
            for (int i = 0; i < show.Length && i < dg.RowCount; i++)
                if (dg.Rows[i].Visible != show[i])
                    dg.Rows[i].Visible = show[i];
            // Runs after the visibility changes, because UpdateLadNodesAccSteps copies each row's
            // Visible flag into LadNodesStep.
            thisLad.UpdateLadNodesAccSteps(0, false);
            dg.Invalidate();
        }

        /// <summary>
        /// The block the row belongs to; rows before the first block belong to an unlocked root.
        /// </summary>
        public ExpandNode GetHeadNode(int row)
        {
            for (int i = nodes.Count - 1; i >= 0; i--)
                if (nodes[i].RowIndex <= row)
                    return nodes[i];
            return root;
        }

        /// <summary>
        /// 0: the row is in no block; 1: its block is open; 2: its block is collapsed.
        /// </summary>
        public int ExpandStatus(int row)
        {
            ExpandNode n = GetHeadNode(row);
            if (n == root) return 0;
            return n.IsExpand ? 1 : 2;
        }

        public void ExpandCurrentTag(int row, bool expand)
        {
            ExpandNode n = GetHeadNode(row);
            if (n == root) return;
            n.IsExpand = expand;
            Apply();
        }

        /// <summary>
        /// Toggles the block headed by the row.
        /// </summary>
        public void ExpandTag(int row)
        {
            ExpandNode n = GetHeadNode(row);
            // Only a click on the head row toggles the block; any other row inside the block is
            // ignored.
            if (n == root || n.RowIndex != row) return;
            ExpandCurrentTag(row, !n.IsExpand);
        }

        public void ExpandAll(bool expand)
        {
            foreach (ExpandNode n in nodes)
                n.IsExpand = expand;
            Apply();
        }

        public void GotoTag(ExpandNode node)
        {
            if (node != null)
                GotoTag(node.RowIndex);
        }

        /// <summary>
        /// Opens the block of the row and makes the row current.
        /// </summary>
        public void GotoTag(int row)
        {
            DataGridView dg = thisLad.DG;
            if (dg == null || row < 0 || row >= dg.RowCount) return;
            ExpandNode n = GetHeadNode(row);
            // A collapsed block is opened first when the target lies inside it; the head row
            // itself is always visible, so it needs no opening.
            if (n != root && !n.IsExpand && row != n.RowIndex)
                ExpandCurrentTag(row, true);
            dg.CurrentCell = dg[0, row];
            // Scrolls the grid so the target row becomes the first shown row.
            dg.FirstDisplayedScrollingRowIndex = row;
        }

        /// <summary>
        /// Paints a row header: step number and, on a block head, the +/- box.
        /// </summary>
        public void DrawTag(Graphics g, Rectangle rect, int row)
        {
            DrawTagColor(g, rect, row, SystemColors.Control);
        }

        public void DrawTagColor(Graphics g, Rectangle rect, int row, Color back)
        {
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, rect);
            if (thisLad.DG != null && row < thisLad.DG.RowCount)
            {
                object v = thisLad.DG.Rows[row].HeaderCell.Value;
                // The header cell's value, drawn right-aligned and vertically centred in the
                // header.
                if (v != null && v.ToString() != "")
                {
                    StringFormat f = new StringFormat();
                    f.Alignment = StringAlignment.Far;
                    f.LineAlignment = StringAlignment.Center;
                    g.DrawString(v.ToString(), thisLad.DG.RowHeadersDefaultCellStyle.Font ?? SystemFonts.DefaultFont, Brushes.Black, rect, f);
                }
            }
            ExpandNode n = GetHeadNode(row);
            // The 8x8 box sits 2 px from the left and is vertically centred, and it is drawn only
            // when the header is wider than 12 px. Its horizontal stroke is the minus sign; on a
            // collapsed block, the added vertical stroke turns it into a plus.
            if (n != root && n.RowIndex == row && rect.Width > 12)
            {
                Rectangle box = new Rectangle(rect.Left + 2, rect.Top + rect.Height / 2 - 4, 8, 8);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.Gray, box);
                g.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!n.IsExpand)
                    g.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
        }
    }
}
