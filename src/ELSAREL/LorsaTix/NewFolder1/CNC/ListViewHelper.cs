using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// DGridView under the names of the motion-card form; lengths here are in bytes.
    /// </summary>
    public static class ListViewHelper
    {
        public static void SetListView(out DataGridView grid, string[] headers)
        {
            DGridView.CreateGrid(out grid, headers);
        }

        public static string DataTypeDesc(DataTypeEnum dataType, out int length)
        {
            string desc = DGridView.mchDataType2DescriptionStr(dataType, out length);
            length = dataType == DataTypeEnum.Byte || dataType == DataTypeEnum.Bit ? 1 : length * 2;
            return desc;
        }
    }
}
