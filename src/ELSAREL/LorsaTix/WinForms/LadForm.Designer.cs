using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    partial class LadForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LadForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.FXZScr = new System.Windows.Forms.ToolStripContainer();
            this.FXZScr_Panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.txtInstList = new System.Windows.Forms.TextBox();
            this.picSteps = new System.Windows.Forms.PictureBox();
            this.DG = new System.Windows.Forms.DataGridView();
            this.conMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.thd1 = new System.Windows.Forms.Timer(this.components);
            this.txtInst = new ELSAREL.LorsaTix.PLCforms.InstructionInput();
            this.pause = new System.Windows.Forms.Timer(this.components);
            this.FXZScr.ContentPanel.SuspendLayout();
            this.FXZScr.SuspendLayout();
            this.FXZScr_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG)).BeginInit();
            this.SuspendLayout();
            // 
            // FXZScr
            // 
            resources.ApplyResources(this.FXZScr.ContentPanel, "FXZScr.ContentPanel");
            this.FXZScr.ContentPanel.Controls.Add(this.FXZScr_Panel1);
            this.FXZScr.ContentPanel.Controls.Add(this.DG);
            resources.ApplyResources(this.FXZScr, "FXZScr");
            this.FXZScr.Name = "FXZScr";
            // 
            // FXZScr_Panel1
            // 
            this.FXZScr_Panel1.Controls.Add(this.splitter1);
            this.FXZScr_Panel1.Controls.Add(this.txtInstList);
            this.FXZScr_Panel1.Controls.Add(this.picSteps);
            resources.ApplyResources(this.FXZScr_Panel1, "FXZScr_Panel1");
            this.FXZScr_Panel1.Name = "FXZScr_Panel1";
            this.FXZScr_Panel1.VisibleChanged += new System.EventHandler(this.FXZScr_Panel1_VisibleChanged);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // txtInstList
            // 
            this.txtInstList.AcceptsTab = true;
            this.txtInstList.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtInstList, "txtInstList");
            this.txtInstList.Name = "txtInstList";
            this.txtInstList.Click += new System.EventHandler(this.txtInstList_Click);
            this.txtInstList.VisibleChanged += new System.EventHandler(this.txtInstList_VisibleChanged);
            this.txtInstList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInstList_KeyUp);
            this.txtInstList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtInstList_MouseDown);
            this.txtInstList.Resize += new System.EventHandler(this.txtInstList_Resize);
            // 
            // picSteps
            // 
            this.picSteps.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.picSteps, "cCRG659BC3");
            this.picSteps.Name = "cCRG659BC3";
            this.picSteps.TabStop = false;
            this.picSteps.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_Paint);
            // 
            // DG
            // 
            this.DG.AllowUserToAddRows = false;
            this.DG.AllowUserToDeleteRows = false;
            this.DG.AllowUserToResizeColumns = false;
            this.DG.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.DG.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DG.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG.ContextMenuStrip = this.conMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DG.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.DG, "DG");
            this.DG.Name = "DG";
            this.DG.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DG.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DG.RowTemplate.Height = 50;
            this.DG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DG.StandardTab = true;
            this.DG.VirtualMode = true;
            this.DG.RowHeadersWidthChanged += new System.EventHandler(this.DG_1_RegShowValue_Resize);
            this.DG.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_1_CellEnter);
            this.DG.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DG_1_CellMouseClick);
            this.DG.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DG_1_CellMouseDown);
            this.DG.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DG_1_CellMouseUp);
            this.DG.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DG_1_Paint);
            this.DG.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.DG_1_CellStateChanged);
            this.DG.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.DG_1_CellToolTipTextNeeded);
            this.DG.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DG_1_ColumnWidthChanged);
            this.DG.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DG_1_RowPrePaint);
            this.DG.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DG_1_Scroll);
            this.DG.SelectionChanged += new System.EventHandler(this.DG_1_SelectionChanged);
            this.DG.MouseEnter += new System.EventHandler(this.DG_1_MouseEnter);
            this.DG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DG_1_MouseMove);
            this.DG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DG_1_KeyDown);
            this.DG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DG_1_KeyUp);
            this.DG.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DG_1_MouseDoubleClick);
            this.DG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DG_1_MouseDown);
            this.DG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseUp);
            this.DG.Resize += new System.EventHandler(this.DG_1_Resize);
            // 
            // conMenu
            // 
            this.conMenu.Name = "conMenu";
            resources.ApplyResources(this.conMenu, "conMenu");
            this.conMenu.Opening += new System.ComponentModel.CancelEventHandler(this.conMenu_Opening);
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // thd1
            // 
            this.thd1.Interval = 250;
            this.thd1.Tick += new System.EventHandler(this.thd1_Tick);
            // 
            // txtInst
            // 
            this.txtInst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtInst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtInst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInst.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtInst, "txtInst");
            this.txtInst.Name = "txtInst";
            this.txtInst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInst_KeyDown);
            this.txtInst.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInst_KeyUp);
            this.txtInst.Leave += new System.EventHandler(this.txtInst_Leave);
            // 
            // pause
            // 
            this.pause.Tick += new System.EventHandler(this.pause_Tick);
            // 
            // LadForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtInst);
            this.Controls.Add(this.FXZScr);
            this.HideOnClose = true;
            this.Name = "LadForm";
            this.Activated += new System.EventHandler(this.LadForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LadForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LadForm_FormClosed);
            this.Load += new System.EventHandler(this.LadForm_Load);
            this.VisibleChanged += new System.EventHandler(this.LadForm_VisibleChanged);
            this.Enter += new System.EventHandler(this.LadForm_Enter);
            this.Resize += new System.EventHandler(this.LadForm_Resize);
            this.FXZScr.ContentPanel.ResumeLayout(false);
            this.FXZScr.ResumeLayout(false);
            this.FXZScr.PerformLayout();
            this.FXZScr_Panel1.ResumeLayout(false);
            this.FXZScr_Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolStripContainer FXZScr;
        public DataGridView DG;
        private Timer timer;
        private ToolTip toolTip1;
        private Panel FXZScr_Panel1;
        public TextBox txtInstList;
        private Splitter splitter1;
        private PictureBox picSteps;
        private ContextMenuStrip conMenu;
        private Timer thd1;
        public ELSAREL.LorsaTix.PLCforms.InstructionInput txtInst;
        private Timer pause;
    }
}
