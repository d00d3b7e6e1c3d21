using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Helpers of the ladder and instruction-list editors: caret and line positions of a text box,
    /// moving the current grid cell, the clipboard, error reports and the monitor pause.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The caret of a text box: X is its column, Y its line.
        /// </summary>
        public static Point GetCaretPos(TextBox txt)
        {
            int line = txt.GetLineFromCharIndex(txt.SelectionStart);
            return new Point(txt.SelectionStart - txt.GetFirstCharIndexFromLine(line), line);
        }

        public static int GetFirstVisibleLine(TextBox txt)
        {
            int line = txt.GetLineFromCharIndex(txt.GetCharIndexFromPosition(new Point(1, 1)));
            // Mono may give a char of the next line; a line whose top is still inside is visible.
            while (line > 0 && txt.GetPositionFromCharIndex(txt.GetFirstCharIndexFromLine(line - 1)).Y >= 0)
                line--;
            return line;
        }

        public static void GotoLine(TextBox txt, int line)
        {
            int index = txt.GetFirstCharIndexFromLine(line);
            if (index < 0) return;
            txt.Select(index, 0);
            txt.ScrollToCaret();
        }

        public static void ShowErrMsg(ErrMsgStruct err)
        {
            OutPutForm.GetInstance().AddListMsg(err);
        }

        /// <summary>
        /// Moves the current cell one step in the direction of the key; right past the last column
        /// goes on at the start of the next row.
        /// </summary>
        public static void ChangeActiveRow(DataGridView DG, Keys key)
        {
            if (DG.CurrentCell == null) return;
            int row = DG.CurrentCell.RowIndex, col = DG.CurrentCell.ColumnIndex;
            if (key == Keys.Right) { col++; if (col >= DG.ColumnCount) { col = 0; row++; } }
            else if (key == Keys.Left) { col--; if (col < 0) { col = DG.ColumnCount - 1; row--; } }
            else if (key == Keys.Down) row++;
            else if (key == Keys.Up) row--;
            if (row >= 0 && row < DG.RowCount && DG.Rows[row].Visible)
                DG.CurrentCell = DG[col, row];
        }

        public static void SetClipboardText(string text)
        {
            if (!string.IsNullOrEmpty(text)) Clipboard.SetText(text);
        }

        public static void ErrBoxStr(string str)
        {
            MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Pauses the monitoring of the active PLC (true) or lets it go on (false).
        /// </summary>
        public static void WaitCurrObservPLCFinishedState(bool pause)
        {
            if (pause) PLCProject.PauseMoni();
            else PLCProject.ResumeMoni();
        }

        /// <summary>
        /// Shows the row and column of the cell or line being edited in the status bar.
        /// </summary>
        public static void UpdateMonitorIndex(int row, int col)
        {
            MainForm.GetInstance().ShowSBarRowCol(row, col);
        }
    }
}
