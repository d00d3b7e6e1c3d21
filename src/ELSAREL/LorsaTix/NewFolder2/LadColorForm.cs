/*
 * Keeps four ladder colors (background, line, notes, monitor) in static state. init loads them
 * from a GB2312 INI file in the current directory, using built-in ARGB defaults for missing or bad
 * entries, and setColor turns them into the public Color fields. The dialog edits CurrentColors
 * live and repaints the active ladder grid after each pick. It snapshots the values on load, so
 * Cancel or closing without OK restores them, while OK writes them back as hex.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using ELSAREL.LorsaTix.Common;
using System.ComponentModel;

namespace ELSAREL.LorsaTix.NewFolder2
{

	public class LadColorForm : Form
	{
        /// <summary>
        /// Index order is background, line, notes, monitor; CurrentColors, the button Tags and the
        /// INI keys use the same indexes.
        /// </summary>
        static long[] DefaultColors = new long[] {
            0xFFE6FFDC, 
            0xFF6E006E, 
            0xFF146E64,  
            0xFF0A0A78  
        };
        static long[] CurrentColors = new long[4];

        public static IniClass IniUserSite = new IniClass(Directory.GetCurrentDirectory() + "\\位置设置.ini", System.Text.Encoding.GetEncoding("gb2312"));

        /// <summary>
        /// These start with the same RGB as the defaults, so they are usable before init; setColor
        /// overwrites them.
        /// </summary>
        public static Color L_background = Color.FromArgb(230, 255, 220);
        public static Brush L_background_b = new SolidBrush(L_background);
        public static Color L_line = Color.FromArgb(110, 0, 110);
        public static Color L_notes = Color.FromArgb(20, 110, 100);
        public static Color L_monitor = Color.FromArgb(10, 10, 120);
        public static Color L_focusBox = Color.Gray;

        /// <summary>
        /// Snapshot taken in Load, used to undo edits on Cancel or close.
        /// </summary>
        private long[] savedColors = new long[4];

        private DataGridView ladderGrid = null;

        bool isSaved = false;

        private IContainer components = null;
        private Button btnBackground;
        private ColorDialog colorDialog;
        private Button btnOk;
        private Button btnCancel;
        private Button btnDefault;
        private Button btnNotes;
        private Button btnMonitor;
        private Button btnLine;


		public LadColorForm()
		{
			InitializeComponent();

		}


		public static void init()
		{
            //读初始颜色值。主颜色已初始设置

            readColor("L_background", DefaultColors[0], ref CurrentColors[0]);
            readColor("L_line", DefaultColors[1], ref CurrentColors[1]);
            readColor("L_notes", DefaultColors[2], ref CurrentColors[2]);
            readColor("L_monitor", DefaultColors[3], ref CurrentColors[3]);
            setColor(null);
		}

		public static void setColor(DataGridView pDG)
		{
            // The cast keeps the low 32 bits, so 0xFFE6FFDC becomes a negative int that FromArgb
            // reads as alpha 0xFF with RGB 230,255,220.
            L_background = Color.FromArgb((int)(CurrentColors[0]));
            L_background_b = new SolidBrush(L_background);
            L_line = Color.FromArgb((int)(CurrentColors[1]));
            L_notes = Color.FromArgb((int)(CurrentColors[2]));
            L_monitor = Color.FromArgb((int)(CurrentColors[3]));

            // The byte cast wraps mod 256, shifting each channel by half its range: 230+128 gives
            // 102, 255 gives 127, 220 gives 92.
            byte r = (byte)((int)(L_background.R) + 128);
            byte G = (byte)((int)(L_background.G) + 128);
            byte B = (byte)((int)(L_background.B) + 128);
            L_focusBox = Color.FromArgb(r, G, B);


            // init passes null, so only the static fields change.
            if (pDG != null) {
                pDG.BackgroundColor = L_background;
                pDG.Refresh();
            }
		}


		public static void readColor(string pKey, long defVal, ref  long cVal)
		{
            readColor("LadColor", pKey, defVal, ref cVal);
		}

		/// <summary>
		/// An empty or missing value falls back to defVal. Otherwise the text is parsed as hex, so
		/// a "0x" prefix or other bad text also gives defVal.
		/// </summary>
		public static void readColor(string pSection, string pKey, long defVal, ref  long cVal)
		{
			string sTp = "";
            sTp = IniUserSite.ReadValue(pSection, pKey, "");
			if (sTp == "")
			{
				cVal = defVal;
			}
			else
			{
				System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;

				if (! long.TryParse(sTp, System.Globalization.NumberStyles.HexNumber, culture, out cVal))
				{
					cVal = defVal;
				}
			}

		}

		private void ColorButtonClick(object sender, EventArgs e)
		{
			DialogResult sTp = colorDialog.ShowDialog();
			if (sTp == DialogResult.OK) {
                // Tag holds the boxed index set in Load; it is null before Load runs.
                int wi = (int)((Button)sender).Tag;
                // A << 24 overflows int, so an opaque color is stored as a sign-extended negative
                // long; setColor still uses only the low 32 bits.
                CurrentColors[wi] = colorDialog.Color.A << 24 | colorDialog.Color.R << 16 | colorDialog.Color.G << 8 | colorDialog.Color.B;

                // The grid is repainted right away as a preview; nothing is written until OK.
                setColor(ladderGrid);
                setForeColor();

            }
		}

        private void ReloadColors_Click(object sender, EventArgs e)
        {

            init();
        }

		private void btnOk_Click(object sender, System.EventArgs e)
		{
            isSaved = true;
            // Written as hex to match the HexNumber parse in readColor; a negative value prints as
            // sixteen digits.
            IniUserSite.WriteValue("LadColor", "L_background", CurrentColors[0].ToString("X8"));
            IniUserSite.WriteValue("LadColor", "L_line", CurrentColors[1].ToString("X8"));
            IniUserSite.WriteValue("LadColor", "L_notes", CurrentColors[2].ToString("X8"));
            IniUserSite.WriteValue("LadColor", "L_monitor", CurrentColors[3].ToString("X8"));
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            // FormClosing runs afterwards and restores the same snapshot again, since isSaved
            // stays false.
            savedColors.CopyTo(CurrentColors, 0);
            setColor(ladderGrid);
            Close();
		}

        private void LadColorForm_Load(object sender, EventArgs e)
        {
            btnBackground.Tag = 0; btnLine.Tag = 1; btnNotes.Tag = 2; btnMonitor.Tag = 3;

            // Requires an active PLC with an open ladder form, or this throws.
            ladderGrid = PLCProject.ActivePLC.thisLadFrm.DG;
            CurrentColors.CopyTo(savedColors, 0);
            setForeColor();
        }

        private void setForeColor()
        {
            btnBackground.BackColor = L_background;
            btnLine.BackColor = L_line;
            btnNotes.BackColor = L_notes;
            btnMonitor.BackColor = L_monitor;

            // 382 is about half of the 765 maximum sum. For example, the default background (705)
            // gets black text, and the default line (220) gets white.
            if (btnBackground.BackColor.R + btnBackground.BackColor.G + btnBackground.BackColor.B > 382) btnBackground.ForeColor = Color.Black; else btnBackground.ForeColor = Color.White;
            if (btnLine.BackColor.R + btnLine.BackColor.G + btnLine.BackColor.B > 382) btnLine.ForeColor = Color.Black; else btnLine.ForeColor = Color.White;
            if (btnNotes.BackColor.R + btnNotes.BackColor.G + btnNotes.BackColor.B > 382) btnNotes.ForeColor = Color.Black; else btnNotes.ForeColor = Color.White;
            if (btnMonitor.BackColor.R + btnMonitor.BackColor.G + btnMonitor.BackColor.B > 382) btnMonitor.ForeColor = Color.Black; else btnMonitor.ForeColor = Color.White;



        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Only the preview changes; the defaults are persisted only if OK follows.
            DefaultColors.CopyTo(CurrentColors, 0);
            setColor(ladderGrid);
            setForeColor();
        }

        private void LadColorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers the close box and any other exit besides OK.
            if (!isSaved) {
                savedColors.CopyTo(CurrentColors, 0);
                setColor(ladderGrid);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnBackground = new Button();
            colorDialog = new ColorDialog();
            btnOk = new Button();
            btnCancel = new Button();
            btnDefault = new Button();
            btnNotes = new Button();
            btnMonitor = new Button();
            btnLine = new Button();
            this.SuspendLayout();
            //
            // btnBackground
            //
            btnBackground.FlatStyle = FlatStyle.Flat;
            btnBackground.Location = new Point(27, 36);
            btnBackground.Name = "btnBackground";
            btnBackground.Size = new Size(139, 32);
            btnBackground.TabIndex = 0;
            btnBackground.Text = "Background";
            btnBackground.UseVisualStyleBackColor = true;
            btnBackground.Click += new EventHandler(ColorButtonClick);
            //
            // btnOk
            //
            btnOk.Location = new Point(154, 204);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(245, 204);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // btnDefault
            //
            btnDefault.Location = new Point(27, 204);
            btnDefault.Name = "btnDefault";
            btnDefault.Size = new Size(75, 23);
            btnDefault.TabIndex = 4;
            btnDefault.Text = "Default";
            btnDefault.UseVisualStyleBackColor = true;
            btnDefault.Click += new EventHandler(btnDefault_Click);
            //
            // btnNotes
            //
            btnNotes.FlatStyle = FlatStyle.Flat;
            btnNotes.Location = new Point(27, 85);
            btnNotes.Name = "btnNotes";
            btnNotes.Size = new Size(139, 32);
            btnNotes.TabIndex = 5;
            btnNotes.Text = "Notes";
            btnNotes.UseVisualStyleBackColor = true;
            btnNotes.Click += new EventHandler(ColorButtonClick);
            //
            // btnMonitor
            //
            btnMonitor.FlatStyle = FlatStyle.Flat;
            btnMonitor.Location = new Point(186, 85);
            btnMonitor.Name = "btnMonitor";
            btnMonitor.Size = new Size(139, 32);
            btnMonitor.TabIndex = 6;
            btnMonitor.Text = "Monitor";
            btnMonitor.UseVisualStyleBackColor = true;
            btnMonitor.Click += new EventHandler(ColorButtonClick);
            //
            // btnLine
            //
            btnLine.FlatStyle = FlatStyle.Flat;
            btnLine.Location = new Point(186, 36);
            btnLine.Name = "btnLine";
            btnLine.Size = new Size(139, 32);
            btnLine.TabIndex = 8;
            btnLine.Text = "Line";
            btnLine.UseVisualStyleBackColor = true;
            btnLine.Click += new EventHandler(ColorButtonClick);
            //
            // LadColorForm
            //
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(347, 242);
            this.Controls.Add(btnLine);
            this.Controls.Add(btnMonitor);
            this.Controls.Add(btnNotes);
            this.Controls.Add(btnDefault);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnBackground);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "LadColorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ladder Colors";
            this.FormClosing += new FormClosingEventHandler(LadColorForm_FormClosing);
            this.Load += new EventHandler(LadColorForm_Load);
            this.ResumeLayout(false);
        }

	}
}
