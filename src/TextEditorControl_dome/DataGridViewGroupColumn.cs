using System.Windows.Forms;

namespace TextEditorControl_dome
{
    /// <summary>
    /// Grid column whose cells are DataGridViewGroupCell (tree rows).
    /// </summary>
    public class DataGridViewGroupColumn : DataGridViewColumn
    {
        public DataGridViewGroupColumn() : base(new DataGridViewGroupCell())
        {
        }
    }
}
