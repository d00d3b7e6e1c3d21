using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Line selection in the instruction-list text box.
    /// </summary>
    public static class TextBoxExtension
    {
        /// <summary>
        /// Selects line index of the text box and scrolls it into view.
        /// </summary>
        public static void SelectPos(this TextBox txt, int line)
        {
            if (line < 0 || line >= txt.Lines.Length)
                return;
            int start = txt.GetFirstCharIndexFromLine(line);
            txt.Focus();
            txt.Select(start, txt.Lines[line].Length);
            txt.ScrollToCaret();
        }
    }
}
