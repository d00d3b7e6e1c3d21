using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Print preview of the ladder / instruction list of the active PLC: the pages drawn by the
    /// ladder editor's print callbacks, one below the other.
    /// </summary>
    public class PrinterForm : Form
    {
        /// <summary>
        /// Page drawn when no printer gives one: A4 with half-inch margins, in hundredths of an inch.
        /// </summary>
        private static readonly Rectangle DefaultPaper = new Rectangle(0, 0, 827, 1169);
        /// <summary>
        /// A4 is 827 × 1169 hundredths of an inch, so shrinking it by 50 on every side leaves a
        /// print area of (50, 50, 727, 1069).
        /// </summary>
        private const int DefaultMargin = 50;
        /// <summary>
        /// Caps the preview at 200 pages even if the print callback keeps asking for another one.
        /// </summary>
        private const int MaxPages = 200;

        private readonly FlowLayoutPanel pages = new FlowLayoutPanel();

        private PrinterForm(string errInfo)
        {
            PLC thisPLC = PLCProject.ActivePLC;
            Text = errInfo == "" ? thisPLC.Info.Name : errInfo;
            Size = new Size(900, 760);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.FlowDirection = FlowDirection.TopDown;
            pages.WrapContents = false;
            pages.BackColor = SystemColors.AppWorkspace;
            Controls.Add(pages);

            Rectangle paper = DefaultPaper;
            Rectangle margin = Rectangle.Inflate(paper, -DefaultMargin, -DefaultMargin);
            PageSettings ps = Printer.PageSettings;
            // The A4 defaults stay in use when the configured printer is not valid.
            if (ps.PrinterSettings.IsValid)
            {
                paper = ps.Bounds;
                // The print area is the printer's page less its margins, in the same units as the
                // page bounds.
                margin = new Rectangle(ps.Margins.Left, ps.Margins.Top, paper.Width - ps.Margins.Left - ps.Margins.Right, paper.Height - ps.Margins.Top - ps.Margins.Bottom);
            }

            // args goes to the callbacks by ref and is reused for every page, so whatever they
            // keep in it carries over to the next page.
            Printer.PrintEventArgs args = new Printer.PrintEventArgs();
            args.PrintRange = PrintRange.AllPages;
            args.Rect = margin;
            bool more = true;
            for (int n = 0; more && n < MaxPages; n++)
            {
                // One hundredth of an inch becomes one pixel, so the default page is an 827 × 1169
                // bitmap.
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    args.Graphics = g;
                    LadForm lad = thisPLC.thisLadFrm;
                    // The callback's return value decides whether another page follows.
                    more = lad.CurDGVisible ? lad.PrintDG(lad.DG, ref args) : lad.PrintTxt(lad.txtInstList, ref args);
                }
                PictureBox pb = new PictureBox();
                pb.Image = page;
                pb.Size = page.Size;
                pb.BorderStyle = BorderStyle.FixedSingle;
                pb.Margin = new Padding(12);
                pages.Controls.Add(pb);
            }
        }

        public static PrinterForm GetInstance(string errInfo)
        {
            return new PrinterForm(errInfo);
        }
    }
}
