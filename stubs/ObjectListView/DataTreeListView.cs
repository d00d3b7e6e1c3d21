// Stands in for BrightIdeasSoftware.DataTreeListView of ObjectListView: a TreeListView bound to a DataSet /
// DataViewManager table (DataSource + DataMember) whose rows are nested by KeyAspectName / ParentKeyAspectName,
// with one column per table column (key columns hidden unless ShowKeyColumns) and live cell updates.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Turns DataSource and DataMember into one DataView, adds a column for each table column not
    /// yet shown, and indexes the rows by parent key, so the tree's getters look up children by
    /// each row's key value. Any list change other than an in-range ItemChanged rebuilds the index
    /// and the roots. Expansion survives the rebuild because it is remembered by key value. An item
    /// change only refreshes the cells of the rows that match.
    /// </summary>
    public class DataTreeListView : TreeListView
    {
        private object dataSource;
        private string dataMember = "";
        private object rootKeyValue;
        private DataView view;
        private Dictionary<object, List<DataRowView>> children = new Dictionary<object, List<DataRowView>>();

        public DataTreeListView()
        {
            CanExpandGetter = m => children.ContainsKey(GetExpandKey(m));
            ChildrenGetter = m => children[GetExpandKey(m)];
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Rebind(); }
        }

        public string KeyAspectName { get; set; } = "Id";

        public string ParentKeyAspectName { get; set; } = "ParentId";

        /// <summary>Rows whose parent key equals this value are the roots.</summary>
        public object RootKeyValue
        {
            get { return rootKeyValue; }
            set { rootKeyValue = value; RebuildTree(); }
        }

        public bool ShowKeyColumns { get; set; } = true;

        protected override object GetExpandKey(object model)
        {
            return ((DataRowView)model)[KeyAspectName];
        }

        private void Rebind()
        {
            if (view != null)
                view.ListChanged -= View_ListChanged;
            view = null;
            DataSet ds = dataSource is DataViewManager dvm ? dvm.DataSet : dataSource as DataSet;
            if (ds != null && dataMember.Length > 0 && ds.Tables.Contains(dataMember))
                view = dataSource is DataViewManager m ? m.CreateDataView(ds.Tables[dataMember]) : ds.Tables[dataMember].DefaultView;
            else if (dataSource is DataTable t)
                view = t.DefaultView;
            else if (dataSource is DataView v)
                view = v;
            if (view != null)
            {
                view.ListChanged += View_ListChanged;
                foreach (DataColumn dc in view.Table.Columns)
                {
                    bool isKey = dc.ColumnName == KeyAspectName || dc.ColumnName == ParentKeyAspectName;
                    if ((!isKey || ShowKeyColumns) && !Columns.OfType<OLVColumn>().Any(c => c.AspectName == dc.ColumnName))
                        Columns.Add(new OLVColumn { AspectName = dc.ColumnName, Text = dc.Caption });
                }
            }
            RebuildTree();
        }

        /// <summary>Indexes the rows by parent key and shows the roots.</summary>
        private void RebuildTree()
        {
            children = new Dictionary<object, List<DataRowView>>();
            List<DataRowView> roots = new List<DataRowView>();
            if (view != null && view.Table.Columns.Contains(KeyAspectName) && view.Table.Columns.Contains(ParentKeyAspectName))
            {
                foreach (DataRowView row in view)
                {
                    object parent = row[ParentKeyAspectName];
                    if (Equals(parent, rootKeyValue) || (rootKeyValue == null && parent is System.DBNull))
                        roots.Add(row);
                    else
                    {
                        if (!children.TryGetValue(parent, out List<DataRowView> list))
                            children[parent] = list = new List<DataRowView>();
                        list.Add(row);
                    }
                }
            }
            Roots = roots;
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex < 0 || e.NewIndex >= view.Count)
            {
                RebuildTree();
                return;
            }
            DataRow row = view[e.NewIndex].Row;
            foreach (OLVListItem item in Items)
            {
                if (((DataRowView)item.RowObject).Row == row)
                    FillItem(item);
            }
        }
    }
}
