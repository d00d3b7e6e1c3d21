// Stands in for BrightIdeasSoftware.TreeListView of ObjectListView: an ObjectListView showing a tree of
// model objects (roots, children got through delegates), expanded and collapsed by the +/- glyph or the arrow keys.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Builds a flat item list from each root and, under every expanded model, its children,
    /// indented four spaces per level behind a +/- prefix. Expansion is a set of expand keys, so
    /// Toggle flips one key, rebuilds every item and reselects the row at the same index. A left
    /// click inside the prefix, or Right/Left on the selection, toggles.
    /// </summary>
    public class TreeListView : ObjectListView
    {
        public delegate bool CanExpandGetterDelegate(object model);

        public delegate IEnumerable ChildrenGetterDelegate(object model);

        private IEnumerable roots;
        private readonly HashSet<object> expanded = new HashSet<object>();

        public CanExpandGetterDelegate CanExpandGetter { get; set; }

        public ChildrenGetterDelegate ChildrenGetter { get; set; }

        /// <summary>The top-level model objects.</summary>
        public virtual IEnumerable Roots
        {
            get { return roots; }
            set { roots = value; BuildItems(); }
        }

        /// <summary>Rebuilds the rows from the roots, showing the children of expanded objects.</summary>
        private void BuildItems()
        {
            BeginUpdate();
            Items.Clear();
            if (roots != null)
            {
                foreach (object o in roots)
                    AddBranch(o, 0);
            }
            EndUpdate();
        }

        /// <summary>The value that identifies a model across rebuilds (the model itself here).</summary>
        protected virtual object GetExpandKey(object model)
        {
            return model;
        }

        private bool CanExpand(object model)
        {
            return CanExpandGetter != null && ChildrenGetter != null && CanExpandGetter(model);
        }

        private void AddBranch(object model, int level)
        {
            bool can = CanExpand(model);
            bool open = can && expanded.Contains(GetExpandKey(model));
            Items.Add(MakeItem(model, level, new string(' ', level * 4) + (can ? (open ? "- " : "+ ") : "  ")));
            if (open)
            {
                foreach (object child in ChildrenGetter(model))
                    AddBranch(child, level + 1);
            }
        }

        private void Toggle(OLVListItem item, bool? open)
        {
            if (!CanExpand(item.RowObject))
                return;
            object key = GetExpandKey(item.RowObject);
            bool isOpen = expanded.Contains(key);
            if (open == isOpen)
                return;
            if (isOpen)
                expanded.Remove(key);
            else
                expanded.Add(key);
            int index = item.Index;
            BuildItems();
            if (index < Items.Count)
            {
                Items[index].Selected = true;
                Items[index].Focused = true;
                Items[index].EnsureVisible();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            OLVListItem item = GetItemAt(e.X, e.Y) as OLVListItem;
            if (e.Button == MouseButtons.Left && item != null
                && e.X < item.Bounds.Left + TextRenderer.MeasureText(item.Prefix, Font).Width + 4)
                Toggle(item, null);
            base.OnMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SelectedItem != null && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left))
            {
                Toggle(SelectedItem, e.KeyCode == Keys.Right);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
