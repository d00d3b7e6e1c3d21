// Stands in for BrightIdeasSoftware.ObjectListView (not served by any registry): a details ListView
// whose rows are model objects and whose cells come from the OLVColumns.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView
    {
        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
        }

        public bool SelectColumnsOnRightClick { get; set; } = true;

        /// <summary>The first selected row, or null.</summary>
        public OLVListItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0] as OLVListItem : null; }
        }

        /// <summary>Sizes every column to its content.</summary>
        public void AutoResizeColumns()
        {
            if (Columns.Count > 0)
                AutoResizeColumns(Items.Count > 0 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        internal OLVListItem MakeItem(object rowObject, int level, string prefix)
        {
            OLVListItem item = new OLVListItem(rowObject) { Level = level, Prefix = prefix };
            FillItem(item);
            return item;
        }

        /// <summary>Writes the cell texts of a row from its model object.</summary>
        internal void FillItem(OLVListItem item)
        {
            while (item.SubItems.Count < Columns.Count)
                item.SubItems.Add("");
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn col = Columns[i] as OLVColumn;
                string text = (i == 0 ? item.Prefix : "") + (col == null ? "" : col.GetStringValue(item.RowObject));
                if (item.SubItems[i].Text != text)
                    item.SubItems[i].Text = text;
            }
        }
    }
}
