// Stands in for BrightIdeasSoftware.OLVColumn of ObjectListView (not served by any registry):
// a ColumnHeader that reads its cell value from the row object by AspectName or AspectGetter.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        /// <summary>The value of this column for the given row object.</summary>
        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;
            if (rowObject is DataRowView drv)
                return drv.Row.Table.Columns.Contains(AspectName) ? drv[AspectName] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(rowObject).Find(AspectName, false);
            return pd?.GetValue(rowObject);
        }

        /// <summary>The cell text of this column for the given row object.</summary>
        public string GetStringValue(object rowObject)
        {
            object v = GetValue(rowObject);
            return v == null ? "" : v.ToString();
        }
    }
}
