/*
 * Lets the user pick four colors for the 3D view (background, grid, trail, current path),
 * previewing each change live through static setters on Show3DGL and saving to the INI file only
 * on OK. Three parallel arrays hold the state: ColorDefault for the fixed defaults, UserColors for
 * the committed values shared by all instances, and Colors for the edits made while a dialog is
 * open. init must run first to load UserColors and apply them, since Load copies UserColors into
 * the buttons. Closing without OK restores the renderer from UserColors, undoing the preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.NewFolder2
{
    public class GcodeColorForm : Form
    {
        /// <summary>
        /// Receives red, green and blue as fractions from 0 to 1, as produced by colorSet and
        /// setColor.
        /// </summary>
        private delegate void dele_hhhhh(float R, float G, float B);
        private OpenGL.Show3DGL show3D;
        private bool IsOK = false;
        /// <summary>
        /// Values are 0xAARRGGBB; index order 0 to 3 matches the button Tag values set in Load and
        /// the cases in buttonColor_Click.
        /// </summary>
        private static long[] ColorDefault = new long[]{ 0xFF000000, 0xFF004080, 0xFF00B299, 0xFFFF7F00 }; //背景，坐标方格，轨迹颜色，当前路径颜色
        private static long[] UserColors = new long[4];
        private static long[] Colors = new long[4];

        private System.ComponentModel.IContainer components = null;
        private Button buttonBackground;
        private Button buttonGrid;
        private Button buttonDefault;
        private Button buttonCancel;
        private Button buttonOK;
        private ColorDialog colorDialog;
        private Button buttonLine;
        private Button buttonCurrLine;

        public static void init()
        {
            // readColor fills each UserColors slot from the GCodeColor section, and is passed the
            // matching default.
            LadColorForm.readColor("GCodeColor", "背景", ColorDefault[0], ref UserColors[0]);
            LadColorForm.readColor("GCodeColor", "坐标方格", ColorDefault[1], ref UserColors[1]);
            LadColorForm.readColor("GCodeColor", "轨迹颜色", ColorDefault[2], ref UserColors[2]);
            LadColorForm.readColor("GCodeColor", "当前路径颜色", ColorDefault[3], ref UserColors[3]);

            colorSet(UserColors[0], OpenGL.Show3DGL.SetBackgroundColor);     //背景颜色
            colorSet(UserColors[1], OpenGL.Show3DGL.SetGridColor);           //坐标方格颜色
            colorSet(UserColors[2], OpenGL.Show3DGL.SetLineColor);           //轨迹线颜色
            colorSet(UserColors[3], OpenGL.Show3DGL.SetCurrLineColor);       //当前线颜色
        }
        public GcodeColorForm(OpenGL.Show3DGL show3D)
        {
            InitializeComponent();
            this.show3D = show3D;
        }
        
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            setColor(ColorDefault[0], ref Colors[0], this.buttonBackground, OpenGL.Show3DGL.SetBackgroundColor);//背景颜色
            setColor(ColorDefault[1], ref Colors[1], this.buttonGrid, OpenGL.Show3DGL.SetGridColor);//坐标方格颜色
            setColor(ColorDefault[2], ref Colors[2], this.buttonLine, OpenGL.Show3DGL.SetLineColor);//轨迹线颜色
            setColor(ColorDefault[3], ref Colors[3], this.buttonCurrLine, OpenGL.Show3DGL.SetCurrLineColor);//当前线颜色

            // Defaults are previewed and placed in Colors, but they reach the file only if the
            // dialog is then closed with OK.
            show3D.Invalidate();
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private static void colorSet(long value, dele_hhhhh function)
        {
            // Only the low three bytes are used and alpha is ignored: 0xFF336699 gives r =
            // 0x33/255 = 0.2, g = 0.4, b = 0.6.
            float r = (float)((value >> 16) & 0xFF) / 255;
            float g = (float)((value >> 8) & 0xFF) / 255;
            float b = (float)((value >> 0) & 0xFF) / 255;
            function(r, g, b);
        }
        private void buttonColor_Click(object sender, EventArgs e)
        {
            DialogResult ret = this.colorDialog.ShowDialog();
            if (ret == DialogResult.OK)
            {
                Color color = colorDialog.Color;
                Button button = (Button)sender;
                int code = (int)button.Tag;
                // The sum is computed as int, so an alpha of 255 makes it negative before it
                // widens to long; the byte masks and the (int) cast in setColor still recover the
                // same channels.
                long value = (color.A << 24) + (color.R << 16) + (color.G << 8) + (color.B << 0);
                // code comes from the Tag assigned in Load, and it picks the slot, button and
                // renderer setter that change together.
                switch (code)
                {
                    case 0: setColor(value, ref Colors[0], this.buttonBackground, OpenGL.Show3DGL.SetBackgroundColor); break;
                    case 1: setColor(value, ref Colors[1], this.buttonGrid, OpenGL.Show3DGL.SetGridColor); break;
                    case 2: setColor(value, ref Colors[2], this.buttonLine, OpenGL.Show3DGL.SetLineColor); break;
                    case 3: setColor(value, ref Colors[3], this.buttonCurrLine, OpenGL.Show3DGL.SetCurrLineColor); break;
                }
                show3D.Invalidate();
            }
        }
        private void GcodeColorForm_Load(object sender, EventArgs e)
        {
            buttonBackground.Tag = 0;
            buttonGrid.Tag = 1;
            buttonLine.Tag = 2;
            buttonCurrLine.Tag = 3;

            // No setter is passed here, so opening the dialog only paints the buttons and copies
            // the committed colors into the working set.
            setColor(UserColors[0], ref Colors[0], this.buttonBackground);
            setColor(UserColors[1], ref Colors[1], this.buttonGrid);
            setColor(UserColors[2], ref Colors[2], this.buttonLine);
            setColor(UserColors[3], ref Colors[3], this.buttonCurrLine);
        }
        private static void setColor(long value, ref long outVol, Button button, dele_hhhhh function = null)
        {
            outVol = value;

            if (function != null)
            {
                float r = (float)((value >> 16) & 0xFF) / 255;
                float g = (float)((value >> 8) & 0xFF) / 255;
                float b = (float)((value >> 0) & 0xFF) / 255;
                function(r, g, b);
            }
            if (button != null)
            {
                button.BackColor = Color.FromArgb((int)value);
                // Picks readable text: pure yellow sums 255 + 255 + 0 = 510, above 382, so its
                // text is black, while dark colors get white.
                if (button.BackColor.R + button.BackColor.G + button.BackColor.B > 382/*255 * 1.5*/) button.ForeColor = Color.Black;
                else button.ForeColor = Color.White;
            }
        }
        private void GcodeColorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, the title bar close button and OK all reach here; only OK sets IsOK.
            if (IsOK)
            {
                UserColors[0] = Colors[0];//背景颜色
                UserColors[1] = Colors[1];//坐标方格颜色
                UserColors[2] = Colors[2];//轨迹线颜色
                UserColors[3] = Colors[3];//当前线颜色
                // Saved as eight-digit hex text under the same keys that init reads.
                LadColorForm.IniUserSite.WriteValue("GCodeColor", "背景", Colors[0].ToString("X8"));
                LadColorForm.IniUserSite.WriteValue("GCodeColor", "坐标方格", Colors[1].ToString("X8"));
                LadColorForm.IniUserSite.WriteValue("GCodeColor", "轨迹颜色", Colors[2].ToString("X8"));
                LadColorForm.IniUserSite.WriteValue("GCodeColor", "当前路径颜色", Colors[3].ToString("X8"));
            }
            else
            {
                // Reapplying the committed colors undoes any live preview from buttonColor_Click
                // or buttonDefault_Click.
                colorSet(UserColors[0], OpenGL.Show3DGL.SetBackgroundColor);//背景颜色
                colorSet(UserColors[1], OpenGL.Show3DGL.SetGridColor);//坐标方格颜色
                colorSet(UserColors[2], OpenGL.Show3DGL.SetLineColor);//轨迹线颜色
                colorSet(UserColors[3], OpenGL.Show3DGL.SetCurrLineColor);//当前线颜色
            }
            // Redraws so the view shows either the kept or the restored colors.
            show3D.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonBackground = new Button();
            this.buttonGrid = new Button();
            this.buttonDefault = new Button();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.colorDialog = new ColorDialog();
            this.buttonLine = new Button();
            this.buttonCurrLine = new Button();
            this.SuspendLayout();
            // 
            // buttonBackground
            // 
            this.buttonBackground.FlatStyle = FlatStyle.Flat;
            this.buttonBackground.Location = new Point(57, 23);
            this.buttonBackground.Name = "buttonBackground";
            this.buttonBackground.Size = new Size(215, 32);
            this.buttonBackground.TabIndex = 1;
            this.buttonBackground.Text = "背景颜色";
            this.buttonBackground.UseVisualStyleBackColor = true;
            this.buttonBackground.Click += new EventHandler(this.buttonColor_Click);
            // 
            // buttonGrid
            // 
            this.buttonGrid.FlatStyle = FlatStyle.Flat;
            this.buttonGrid.Location = new Point(57, 71);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new Size(215, 32);
            this.buttonGrid.TabIndex = 2;
            this.buttonGrid.Text = "坐标方格颜色";
            this.buttonGrid.UseVisualStyleBackColor = true;
            this.buttonGrid.Click += new EventHandler(this.buttonColor_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new Point(31, 224);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new Size(75, 23);
            this.buttonDefault.TabIndex = 7;
            this.buttonDefault.Text = "默认";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new EventHandler(this.buttonDefault_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(249, 224);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(158, 224);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonLine
            // 
            this.buttonLine.FlatStyle = FlatStyle.Flat;
            this.buttonLine.Location = new Point(57, 119);
            this.buttonLine.Name = "buttonLine";
            this.buttonLine.Size = new Size(215, 32);
            this.buttonLine.TabIndex = 8;
            this.buttonLine.Text = "轨迹颜色";
            this.buttonLine.UseVisualStyleBackColor = true;
            this.buttonLine.Click += new EventHandler(this.buttonColor_Click);
            // 
            // buttonCurrLine
            // 
            this.buttonCurrLine.FlatStyle = FlatStyle.Flat;
            this.buttonCurrLine.Location = new Point(57, 167);
            this.buttonCurrLine.Name = "buttonCurrLine";
            this.buttonCurrLine.Size = new Size(215, 32);
            this.buttonCurrLine.TabIndex = 9;
            this.buttonCurrLine.Text = "当前路径颜色";
            this.buttonCurrLine.UseVisualStyleBackColor = true;
            this.buttonCurrLine.Click += new EventHandler(this.buttonColor_Click);
            // 
            // GcodeColorForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 259);
            this.Controls.Add(this.buttonCurrLine);
            this.Controls.Add(this.buttonLine);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonGrid);
            this.Controls.Add(this.buttonBackground);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GcodeColorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "颜色设置";
            this.FormClosing += new FormClosingEventHandler(this.GcodeColorForm_FormClosing);
            this.Load += new EventHandler(this.GcodeColorForm_Load);
            this.ResumeLayout(false);
        }
    }
}
