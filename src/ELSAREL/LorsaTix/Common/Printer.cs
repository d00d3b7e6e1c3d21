/*
 * Keeps print settings in static fields shared by every caller and draws text into a rectangle
 * with a chosen alignment. SetupThePrinting lets the user edit the one shared PageSettings object,
 * and DrawString always uses CurFont in black.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Page settings and text drawing for printing the ladder and the instruction list.
    /// </summary>
    public static class Printer
    {
        public enum AlignmentEnum
        {
            Left,
            Middle,
            Right
        }

        /// <summary>
        /// State of one print job handed to the page callbacks.
        /// </summary>
        public struct PrintEventArgs
        {
            public Graphics Graphics;
            public Rectangle Rect;
            public int PageCount;
            public int FstRowIndex;
            public int EndRowIndex;
            public PrintRange PrintRange;
        }

        /// <summary>
        /// Shared by all print jobs, so a change made through the page setup dialog applies to
        /// later printing too.
        /// </summary>
        public static PageSettings PageSettings = new PageSettings();
        public static Font CurFont = new Font(FontFamily.GenericMonospace, 9);
        public static SizeF CurStrSize = new SizeF(8, 16);

        public static void SetupThePrinting()
        {
            using (PageSetupDialog dlg = new PageSetupDialog())
            {
                dlg.PageSettings = PageSettings;
                dlg.ShowDialog();
            }
        }

        private static StringAlignment ToAlign(AlignmentEnum a)
        {
            // Left maps to Near, Right to Far and Middle to Center; the same mapping serves both
            // axes, so Left on the vertical axis means top.
            return a == AlignmentEnum.Left ? StringAlignment.Near : a == AlignmentEnum.Right ? StringAlignment.Far : StringAlignment.Center;
        }

        public static void DrawString(string s, Rectangle bounds, Graphics g, AlignmentEnum horizontal, AlignmentEnum vertical)
        {
            StringFormat f = new StringFormat();
            f.Alignment = ToAlign(horizontal);
            f.LineAlignment = ToAlign(vertical);
            g.DrawString(s, CurFont, Brushes.Black, bounds, f);
        }
    }
}
