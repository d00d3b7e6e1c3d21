// Stands in for BrightIdeasSoftware.OLVListItem of ObjectListView: a ListViewItem that knows its model object.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; private set; }

        /// <summary>Depth of the row in a tree (0 for roots).</summary>
        internal int Level { get; set; }

        /// <summary>Indent and expand glyph written before the first cell.</summary>
        internal string Prefix { get; set; } = "";
    }
}
