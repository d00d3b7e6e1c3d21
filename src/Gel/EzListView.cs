using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Gel
{
    /// <summary>
    /// Creates the id/parent-id tree tables of the EtherCAT forms.
    /// </summary>
    public class EzListView
    {
        public static readonly EzListView Instance = new EzListView();

        /// <summary>
        /// Puts a DataTreeListView filling <paramref name="panel"/>, nesting rows by "Id"/"ParentId"
        /// (key columns hidden), with a first column showing "ID" under <paramref name="header"/>.
        /// </summary>
        public void InitDataTreeListView(out DataTreeListView treeListView, out OLVColumn firstColumn, Panel panel, string header)
        {
            firstColumn = new OLVColumn { AspectName = "ID", Text = header };
            treeListView = new DataTreeListView
            {
                Dock = DockStyle.Fill,
                KeyAspectName = "Id",
                ParentKeyAspectName = "ParentId",
                ShowKeyColumns = false
            };
            treeListView.Columns.Add(firstColumn);
            panel.Controls.Add(treeListView);
        }
    }
}
