using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// Builds the parameter grids of the axis tables and names their data types.
    /// </summary>
    public static class DGridView
    {
        /// <summary>
        /// A grid with one text column per header; only the value and monitor columns (2, 3) are editable.
        /// </summary>
        public static void CreateGrid(out DataGridView grid, string[] headers)
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = headers[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.ReadOnly = i != 2 && i != 3;
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// Name of a data type; len is its size in 16-bit registers.
        /// </summary>
        public static string mchDataType2DescriptionStr(DataTypeEnum dataType, out int len)
        {
            switch (dataType)
            {
                case DataTypeEnum.Bit: len = 1; return "BOOL";
                case DataTypeEnum.Bit16Signed: len = 1; return "INT16";
                case DataTypeEnum.Bit16Unsigned: len = 1; return "UINT16";
                case DataTypeEnum.Bit32Signed: len = 2; return "INT32";
                case DataTypeEnum.Bit32Unsigned: len = 2; return "UINT32";
                case DataTypeEnum.Float32: len = 2; return "FP32";
                case DataTypeEnum.Bit64Signed: len = 4; return "INT64";
                case DataTypeEnum.Bit64Unsigned: len = 4; return "UINT64";
                case DataTypeEnum.Float64: len = 4; return "FP64";
                case DataTypeEnum.Byte: len = 1; return "BYTE";
                default: len = 1; return "ENUM";
            }
        }
    }
}
