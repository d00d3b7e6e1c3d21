using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace ELSAREL.LorsaTix.WinForms
{
	public partial class MainForm : Form
	{
		private System.ComponentModel.IContainer components;
		private ImageList imageList1;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel statusLabel1;
		private ToolStripProgressBar progressBar1;
		private ToolStripStatusLabel statusLabel2;
		private ToolStripStatusLabel statusLabel3;
		private ToolStripStatusLabel statusLabel4;
		private ToolStripStatusLabel statusLabel5;
		private ToolStripStatusLabel statusLabel6;
		private ToolStripStatusLabel statusLabel7;
		private ToolStripStatusLabel statusLabel8;
		private ToolStripStatusLabel statusLabel9;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;
		private OpenFileDialog openFileDialog2;
		private SaveFileDialog saveFileDialog2;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Ribbon ribbon1;
		private RibbonOrbMenuItem ribbonOrbMenuItemMain;
		private RibbonOrbMenuItem ribbonOrbMenuItem1;
		private RibbonOrbMenuItem ribbonOrbMenuItem2;
		private RibbonOrbMenuItem ribbonOrbMenuItem3;
		private RibbonOrbMenuItem ribbonOrbMenuItem4;
		private RibbonOrbMenuItem ribbonOrbMenuItem5;
		private RibbonSeparator ribbonSeparator1;
		private RibbonOrbMenuItem ribbonOrbMenuItem6;
		private RibbonOrbMenuItem ribbonOrbMenuItem7;
		private RibbonSeparator ribbonSeparator2;
		private RibbonOrbMenuItem ribbonOrbMenuItem8;
		private RibbonSeparator ribbonSeparator3;
		private RibbonOrbMenuItem ribbonOrbMenuItem9;
		private RibbonOrbMenuItem ribbonOrbMenuItem10;
		private RibbonSeparator ribbonSeparator4;
		private RibbonOrbMenuItem ribbonOrbMenuItem11;
		private RibbonOrbMenuItem ribbonOrbMenuItem12;
		private RibbonSeparator ribbonSeparator5;
		private RibbonOrbMenuItem ribbonOrbMenuItem13;
		private RibbonTab ribbonTab1;
		private RibbonPanel ribbonPanel1;
		private RibbonButton ribbonButton1;
		private RibbonButton ribbonButton2;
		private RibbonButton ribbonButton3;
		private RibbonButton ribbonButton4;
		private RibbonButton ribbonButton5;
		private RibbonButton ribbonButton6;
		private RibbonPanel ribbonPanel2;
		private RibbonButton ribbonButton7;
		private RibbonButton ribbonButton8;
		private RibbonButton ribbonButton9;
		private RibbonButton ribbonButton10;
		private RibbonButton ribbonButton11;
		private RibbonButton ribbonButton12;
		private RibbonButton ribbonButton13;
		private RibbonButton ribbonButton14;
		private RibbonButton ribbonButton15;
		private RibbonButton ribbonButton16;
		private RibbonButton ribbonButton17;
		private RibbonButton ribbonButton18;
		private RibbonButton ribbonButton19;
		private RibbonButton ribbonButton20;
		private RibbonButton ribbonButton21;
		private RibbonButton ribbonButton22;
		private RibbonButton ribbonButton23;
		private RibbonButton ribbonButton24;
		private RibbonButton ribbonButton25;
		private RibbonButton ribbonButton26;
		private RibbonButton ribbonButton27;
		private RibbonButton ribbonButton28;
		private RibbonPanel ribbonPanel3;
		private RibbonButton ribbonButton29;
		private RibbonButton ribbonButton30;
		private RibbonButton ribbonButton31;
		private RibbonPanel ribbonPanel4;
		private RibbonButton ribbonButton32;
		private RibbonButton ribbonButton33;
		private RibbonButton ribbonButton34;
		private RibbonButton ribbonButton35;
		private RibbonButton ribbonButton36;
		private RibbonButton ribbonButton37;
		private RibbonButton ribbonButton38;
		private RibbonButton ribbonButton39;
		private RibbonButton ribbonButton40;
		private RibbonPanel ribbonPanel5;
		private RibbonButton ribbonButton41;
		private RibbonButton ribbonButton42;
		private RibbonPanel ribbonPanel6;
		private RibbonButton ribbonButton43;
		private RibbonButton ribbonButton44;
		private RibbonButton ribbonButton45;
		private RibbonButton ribbonButton46;
		private RibbonButton ribbonButton47;
		private RibbonTab ribbonTab2;
		private RibbonPanel ribbonPanel7;
		private RibbonButton ribbonButton48;
		private RibbonButton ribbonButton49;
		private RibbonButton ribbonButton50;
		private RibbonButton ribbonButton51;
		private RibbonButton ribbonButton52;
		private RibbonButton ribbonButton53;
		private RibbonButton ribbonButton54;
		private RibbonPanel ribbonPanel8;
		private RibbonButton ribbonButton55;
		private RibbonButton ribbonButton56;
		private RibbonButton ribbonButton57;
		private RibbonButton ribbonButton58;
		private RibbonButton ribbonButton59;
		private RibbonButton ribbonButton60;
		private RibbonButton ribbonButton61;
		private RibbonPanel ribbonPanel9;
		private RibbonButton ribbonButton62;
		private RibbonButton ribbonButton63;
		private RibbonButton ribbonButton64;
		private RibbonButton ribbonButton65;
		private RibbonPanel ribbonPanel10;
		private RibbonButton ribbonButton66;
		private RibbonPanel ribbonPanel11;
		private RibbonButton ribbonButton67;
		private RibbonButton ribbonButton68;
		private RibbonPanel ribbonPanel12;
		private RibbonButton ribbonButton69;
		private RibbonButton ribbonButton70;
		private RibbonPanel ribbonPanel13;
		private RibbonButton ribbonButton71;
		private RibbonButton ribbonButton72;
		private RibbonPanel ribbonPanel14;
		private RibbonButton ribbonButton73;
		private RibbonTab ribbonTab3;
		private RibbonPanel ribbonPanel15;
		private RibbonButton ribbonButton74;
		private RibbonButton ribbonButton75;
		private RibbonButton ribbonButton76;
		private RibbonPanel ribbonPanel16;
		private RibbonButton ribbonButton77;
		private RibbonButton ribbonButton78;
		private RibbonPanel ribbonPanel17;
		private PictureBox pictureBox1;
		private RibbonOrbMenuItem ribbonOrbMenuItem14;
		public DockPanel dockPanel1;
		private Label label1;
		#region

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
			WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
			WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
			WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ribbon1 = new System.Windows.Forms.Ribbon();
			this.ribbonOrbMenuItemMain = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem1 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem2 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem3 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem4 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem5 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonOrbMenuItem6 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem7 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonOrbMenuItem8 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonOrbMenuItem9 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem10 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonOrbMenuItem11 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonOrbMenuItem12 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonOrbMenuItem13 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton10 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton12 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton13 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton15 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton17 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton18 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton19 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton20 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton21 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton22 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton23 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton24 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton25 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton26 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton27 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton28 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton29 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton30 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton31 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton32 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton33 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton34 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton35 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton36 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton37 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton38 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton39 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton40 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton41 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton42 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton43 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton44 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton45 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton46 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton47 = new System.Windows.Forms.RibbonButton();
			this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton48 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton49 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton50 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton51 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton52 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton53 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton54 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton55 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton56 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton57 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton58 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton59 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton60 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton61 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton62 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton63 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton64 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton65 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton66 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton67 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton68 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton69 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton70 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton71 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton72 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel14 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton73 = new System.Windows.Forms.RibbonButton();
			this.ribbonTab3 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel15 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton74 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton75 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton76 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel16 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton77 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton78 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel17 = new System.Windows.Forms.RibbonPanel();
			this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ribbonOrbMenuItem14 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, EncodedStrings.Get(6050));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.progressBar1,
            this.statusLabel2,
            this.statusLabel3,
            this.statusLabel4,
            this.statusLabel5,
            this.statusLabel6,
            this.statusLabel7,
            this.statusLabel8,
            this.statusLabel9});
			resources.ApplyResources(this.statusStrip1, EncodedStrings.Get(6068));
			this.statusStrip1.Name = EncodedStrings.Get(6068);
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			// 
			// statusLabel1
			// 
			this.statusLabel1.Name = EncodedStrings.Get(6080);
			resources.ApplyResources(this.statusLabel1, EncodedStrings.Get(6080));
			// 
			// progressBar1
			// 
			this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
			this.progressBar1.Name = EncodedStrings.Get(6100);
			resources.ApplyResources(this.progressBar1, EncodedStrings.Get(6100));
			// 
			// statusLabel2
			// 
			resources.ApplyResources(this.statusLabel2, EncodedStrings.Get(6128));
			this.statusLabel2.DoubleClickEnabled = true;
			this.statusLabel2.Name = EncodedStrings.Get(6128);
			this.statusLabel2.DoubleClick += new System.EventHandler(this.VerifiedDevice_EditSerial_Click);
			// 
			// statusLabel3
			// 
			this.statusLabel3.DoubleClickEnabled = true;
			this.statusLabel3.Name = EncodedStrings.Get(6160);
			resources.ApplyResources(this.statusLabel3, EncodedStrings.Get(6160));
			this.statusLabel3.Spring = true;
			this.statusLabel3.DoubleClick += new System.EventHandler(this.SavePLCItem_Click);
			// 
			// statusLabel4
			// 
			this.statusLabel4.DoubleClickEnabled = true;
			this.statusLabel4.Name = EncodedStrings.Get(6188);
			resources.ApplyResources(this.statusLabel4, EncodedStrings.Get(6188));
			this.statusLabel4.DoubleClick += new System.EventHandler(this.m_SBarInsert_Click);
			// 
			// statusLabel5
			// 
			this.statusLabel5.Name = EncodedStrings.Get(6220);
			resources.ApplyResources(this.statusLabel5, EncodedStrings.Get(6220));
			this.statusLabel5.Spring = true;
			// 
			// statusLabel6
			// 
			this.statusLabel6.Name = EncodedStrings.Get(6246);
			resources.ApplyResources(this.statusLabel6, EncodedStrings.Get(6246));
			this.statusLabel6.Spring = true;
			// 
			// statusLabel7
			// 
			resources.ApplyResources(this.statusLabel7, EncodedStrings.Get(6266));
			this.statusLabel7.Name = EncodedStrings.Get(6266);
			// 
			// statusLabel8
			// 
			resources.ApplyResources(this.statusLabel8, EncodedStrings.Get(6290));
			this.statusLabel8.DoubleClickEnabled = true;
			this.statusLabel8.Name = EncodedStrings.Get(6290);
			this.statusLabel8.DoubleClick += new System.EventHandler(this.USBDiagnosisInfor);
			// 
			// statusLabel9
			// 
			resources.ApplyResources(this.statusLabel9, EncodedStrings.Get(6312));
			this.statusLabel9.DoubleClickEnabled = true;
			this.statusLabel9.Name = EncodedStrings.Get(6312);
			this.statusLabel9.DoubleClick += new System.EventHandler(this.toolStripMenuItem7_Click);
			this.statusLabel9.MouseEnter += new System.EventHandler(this.statusLabel9_MouseEnter);
			this.statusLabel9.MouseLeave += new System.EventHandler(this.statusLabel9_MouseLeave);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = EncodedStrings.Get(6342);
			resources.ApplyResources(this.openFileDialog1, EncodedStrings.Get(6352));
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = EncodedStrings.Get(6342);
			resources.ApplyResources(this.saveFileDialog1, EncodedStrings.Get(6376));
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.DefaultExt = EncodedStrings.Get(6400);
			resources.ApplyResources(this.openFileDialog2, EncodedStrings.Get(6410));
			// 
			// saveFileDialog2
			// 
			this.saveFileDialog2.DefaultExt = EncodedStrings.Get(6400);
			resources.ApplyResources(this.saveFileDialog2, EncodedStrings.Get(6444));
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ribbon1
			// 
			this.ribbon1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ribbon1, EncodedStrings.Get(6478));
			this.ribbon1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ribbon1.Minimized = true;
			this.ribbon1.Name = EncodedStrings.Get(6478);
			this.ribbon1.OrbDropDown.BorderRoundness = 8;
			this.ribbon1.OrbDropDown.Location = (System.Drawing.Point)resources.GetObject(EncodedStrings.Get(6496));
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItemMain);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem1);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem2);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem3);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem4);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem5);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator1);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem6);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem7);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator2);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem8);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem9);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem10);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator4);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem11);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem12);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator5);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem13);
			this.ribbon1.OrbDropDown.Name = "";
			this.ribbon1.OrbDropDown.Size = (System.Drawing.Size)resources.GetObject(EncodedStrings.Get(6556));
			this.ribbon1.OrbDropDown.TabIndex = (int)resources.GetObject(EncodedStrings.Get(6608));
			this.ribbon1.OrbImage = null;
			this.ribbon1.QuickAcessToolbar.AltKey = null;
			this.ribbon1.QuickAcessToolbar.Image = null;
			this.ribbon1.QuickAcessToolbar.Tag = null;
			this.ribbon1.QuickAcessToolbar.Text = resources.GetString(EncodedStrings.Get(6668));
			this.ribbon1.QuickAcessToolbar.ToolTip = resources.GetString(EncodedStrings.Get(6732));
			this.ribbon1.QuickAcessToolbar.ToolTipImage = null;
			this.ribbon1.QuickAcessToolbar.ToolTipTitle = null;
			this.ribbon1.Tabs.Add(this.ribbonTab1);
			this.ribbon1.Tabs.Add(this.ribbonTab2);
			this.ribbon1.Tabs.Add(this.ribbonTab3);
			this.ribbon1.TabSpacing = 6;
			// 
			// ribbonOrbMenuItemMain
			// 
			this.ribbonOrbMenuItemMain.AltKey = null;
			this.ribbonOrbMenuItemMain.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItemMain.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItemMain.Image = (Image)resources.GetObject(EncodedStrings.Get(6802));
			this.ribbonOrbMenuItemMain.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(6854));
			this.ribbonOrbMenuItemMain.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			this.ribbonOrbMenuItemMain.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItemMain, EncodedStrings.Get(6916));
			this.ribbonOrbMenuItemMain.ToolTipImage = null;
			this.ribbonOrbMenuItemMain.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem1
			// 
			this.ribbonOrbMenuItem1.AltKey = null;
			this.ribbonOrbMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem1.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem1.Image = (Image)resources.GetObject(EncodedStrings.Get(6956));
			this.ribbonOrbMenuItem1.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7008));
			this.ribbonOrbMenuItem1.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem1.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem1, EncodedStrings.Get(7070));
			this.ribbonOrbMenuItem1.ToolTipImage = null;
			this.ribbonOrbMenuItem1.ToolTipTitle = null;
			this.ribbonOrbMenuItem1.Click += new System.EventHandler(this.ribbonOrbMenuItem1_Click);
			// 
			// ribbonOrbMenuItem2
			// 
			this.ribbonOrbMenuItem2.AltKey = null;
			this.ribbonOrbMenuItem2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem2.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem2.Image = (Image)resources.GetObject(EncodedStrings.Get(7110));
			this.ribbonOrbMenuItem2.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7162));
			this.ribbonOrbMenuItem2.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem2.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem2, EncodedStrings.Get(7224));
			this.ribbonOrbMenuItem2.ToolTipImage = null;
			this.ribbonOrbMenuItem2.ToolTipTitle = null;
			this.ribbonOrbMenuItem2.Click += new System.EventHandler(this.ribbonOrbMenuItem2_Click);
			// 
			// ribbonOrbMenuItem3
			// 
			this.ribbonOrbMenuItem3.AltKey = null;
			this.ribbonOrbMenuItem3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem3.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem3.Image = (Image)resources.GetObject(EncodedStrings.Get(7264));
			this.ribbonOrbMenuItem3.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7316));
			this.ribbonOrbMenuItem3.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem3.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem3, EncodedStrings.Get(7378));
			this.ribbonOrbMenuItem3.ToolTipImage = null;
			this.ribbonOrbMenuItem3.ToolTipTitle = null;
			this.ribbonOrbMenuItem3.Click += new System.EventHandler(this.VerifiedDevice_CloseFile_Click);
			// 
			// ribbonOrbMenuItem4
			// 
			this.ribbonOrbMenuItem4.AltKey = null;
			this.ribbonOrbMenuItem4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem4.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem4.Image = (Image)resources.GetObject(EncodedStrings.Get(7418));
			this.ribbonOrbMenuItem4.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7470));
			this.ribbonOrbMenuItem4.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem4.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem4, EncodedStrings.Get(7532));
			this.ribbonOrbMenuItem4.ToolTipImage = null;
			this.ribbonOrbMenuItem4.ToolTipTitle = null;
			this.ribbonOrbMenuItem4.Click += new System.EventHandler(this.ribbonOrbMenuItem4_Click);
			// 
			// ribbonOrbMenuItem5
			// 
			this.ribbonOrbMenuItem5.AltKey = null;
			this.ribbonOrbMenuItem5.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem5.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem5.Image = (Image)resources.GetObject(EncodedStrings.Get(7572));
			this.ribbonOrbMenuItem5.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7624));
			this.ribbonOrbMenuItem5.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem5.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem5, EncodedStrings.Get(7686));
			this.ribbonOrbMenuItem5.ToolTipImage = null;
			this.ribbonOrbMenuItem5.ToolTipTitle = null;
			this.ribbonOrbMenuItem5.Click += new System.EventHandler(this.VerifiedDevice_FileSaveAs_Click);
			// 
			// ribbonSeparator1
			// 
			this.ribbonSeparator1.AltKey = null;
			this.ribbonSeparator1.Image = null;
			this.ribbonSeparator1.Tag = null;
			resources.ApplyResources(this.ribbonSeparator1, EncodedStrings.Get(7726));
			this.ribbonSeparator1.ToolTipImage = null;
			this.ribbonSeparator1.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem6
			// 
			this.ribbonOrbMenuItem6.AltKey = null;
			this.ribbonOrbMenuItem6.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem6.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem6.Image = (Image)resources.GetObject(EncodedStrings.Get(7762));
			this.ribbonOrbMenuItem6.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7816));
			this.ribbonOrbMenuItem6.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem6.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem6, EncodedStrings.Get(7880));
			this.ribbonOrbMenuItem6.ToolTipImage = null;
			this.ribbonOrbMenuItem6.ToolTipTitle = null;
			this.ribbonOrbMenuItem6.Click += new System.EventHandler(this.VerifiedDevice_PrintView_Click);
			// 
			// ribbonOrbMenuItem7
			// 
			this.ribbonOrbMenuItem7.AltKey = null;
			this.ribbonOrbMenuItem7.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem7.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem7.Image = (Image)resources.GetObject(EncodedStrings.Get(7922));
			this.ribbonOrbMenuItem7.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(7976));
			this.ribbonOrbMenuItem7.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem7.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem7, EncodedStrings.Get(8040));
			this.ribbonOrbMenuItem7.ToolTipImage = null;
			this.ribbonOrbMenuItem7.ToolTipTitle = null;
			this.ribbonOrbMenuItem7.Click += new System.EventHandler(this.VerifiedDevice_PrintSetting_Click);
			// 
			// ribbonSeparator2
			// 
			this.ribbonSeparator2.AltKey = null;
			this.ribbonSeparator2.Image = null;
			this.ribbonSeparator2.Tag = null;
			resources.ApplyResources(this.ribbonSeparator2, EncodedStrings.Get(8082));
			this.ribbonSeparator2.ToolTipImage = null;
			this.ribbonSeparator2.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem8
			// 
			this.ribbonOrbMenuItem8.AltKey = null;
			this.ribbonOrbMenuItem8.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem8.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem8.DropDownItems.Add(this.ribbonSeparator3);
			this.ribbonOrbMenuItem8.Image = (Image)resources.GetObject(EncodedStrings.Get(8118));
			this.ribbonOrbMenuItem8.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(8170));
			this.ribbonOrbMenuItem8.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem8.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem8, EncodedStrings.Get(8232));
			this.ribbonOrbMenuItem8.ToolTipImage = null;
			this.ribbonOrbMenuItem8.ToolTipTitle = null;
			// 
			// ribbonSeparator3
			// 
			this.ribbonSeparator3.AltKey = null;
			this.ribbonSeparator3.Image = null;
			this.ribbonSeparator3.Tag = null;
			resources.ApplyResources(this.ribbonSeparator3, EncodedStrings.Get(8272));
			this.ribbonSeparator3.ToolTipImage = null;
			this.ribbonSeparator3.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem9
			// 
			this.ribbonOrbMenuItem9.AltKey = null;
			this.ribbonOrbMenuItem9.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem9.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem9.Image = (Image)resources.GetObject(EncodedStrings.Get(8308));
			this.ribbonOrbMenuItem9.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(8360));
			this.ribbonOrbMenuItem9.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem9.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem9, EncodedStrings.Get(8422));
			this.ribbonOrbMenuItem9.ToolTipImage = null;
			this.ribbonOrbMenuItem9.ToolTipTitle = null;
			this.ribbonOrbMenuItem9.Click += new System.EventHandler(this.VerifiedDevice_AddPLC_Click);
			// 
			// ribbonOrbMenuItem10
			// 
			this.ribbonOrbMenuItem10.AltKey = null;
			this.ribbonOrbMenuItem10.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem10.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem10.Image = (Image)resources.GetObject(EncodedStrings.Get(8462));
			this.ribbonOrbMenuItem10.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(8516));
			this.ribbonOrbMenuItem10.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem10.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem10, EncodedStrings.Get(8580));
			this.ribbonOrbMenuItem10.ToolTipImage = null;
			this.ribbonOrbMenuItem10.ToolTipTitle = null;
			this.ribbonOrbMenuItem10.Click += new System.EventHandler(this.VerifiedDevice_DelPLC_Click);
			// 
			// ribbonSeparator4
			// 
			this.ribbonSeparator4.AltKey = null;
			this.ribbonSeparator4.Image = null;
			this.ribbonSeparator4.Tag = null;
			resources.ApplyResources(this.ribbonSeparator4, EncodedStrings.Get(8622));
			this.ribbonSeparator4.ToolTipImage = null;
			this.ribbonSeparator4.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem11
			// 
			this.ribbonOrbMenuItem11.AltKey = null;
			this.ribbonOrbMenuItem11.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem11.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem11.Image = (Image)resources.GetObject(EncodedStrings.Get(8658));
			this.ribbonOrbMenuItem11.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(8712));
			this.ribbonOrbMenuItem11.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem11.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem11, EncodedStrings.Get(8776));
			this.ribbonOrbMenuItem11.ToolTipImage = null;
			this.ribbonOrbMenuItem11.ToolTipTitle = null;
			this.ribbonOrbMenuItem11.Click += new System.EventHandler(this.VerifiedDevice_EditSerial_Click);
			// 
			// ribbonOrbMenuItem12
			// 
			this.ribbonOrbMenuItem12.AltKey = null;
			this.ribbonOrbMenuItem12.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem12.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem12.Image = (Image)resources.GetObject(EncodedStrings.Get(8818));
			this.ribbonOrbMenuItem12.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(8872));
			this.ribbonOrbMenuItem12.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem12.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem12, EncodedStrings.Get(8936));
			this.ribbonOrbMenuItem12.ToolTipImage = null;
			this.ribbonOrbMenuItem12.ToolTipTitle = null;
			this.ribbonOrbMenuItem12.Click += new System.EventHandler(this.LadColorScheme_Click);
			// 
			// ribbonSeparator5
			// 
			this.ribbonSeparator5.AltKey = null;
			this.ribbonSeparator5.Image = null;
			this.ribbonSeparator5.Tag = null;
			resources.ApplyResources(this.ribbonSeparator5, EncodedStrings.Get(8978));
			this.ribbonSeparator5.ToolTipImage = null;
			this.ribbonSeparator5.ToolTipTitle = null;
			// 
			// ribbonOrbMenuItem13
			// 
			this.ribbonOrbMenuItem13.AltKey = null;
			this.ribbonOrbMenuItem13.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem13.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem13.Image = (Image)resources.GetObject(EncodedStrings.Get(9014));
			this.ribbonOrbMenuItem13.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9068));
			this.ribbonOrbMenuItem13.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem13.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem13, EncodedStrings.Get(9132));
			this.ribbonOrbMenuItem13.ToolTipImage = null;
			this.ribbonOrbMenuItem13.ToolTipTitle = null;
			this.ribbonOrbMenuItem13.Click += new System.EventHandler(this.VerifiedDevice_Exit_Click);
			// 
			// ribbonTab1
			// 
			this.ribbonTab1.Panels.Add(this.ribbonPanel1);
			this.ribbonTab1.Panels.Add(this.ribbonPanel2);
			this.ribbonTab1.Panels.Add(this.ribbonPanel3);
			this.ribbonTab1.Panels.Add(this.ribbonPanel4);
			this.ribbonTab1.Panels.Add(this.ribbonPanel5);
			this.ribbonTab1.Panels.Add(this.ribbonPanel6);
			this.ribbonTab1.Tag = null;
			resources.ApplyResources(this.ribbonTab1, EncodedStrings.Get(9174));
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.Items.Add(this.ribbonButton1);
			this.ribbonPanel1.Items.Add(this.ribbonButton2);
			this.ribbonPanel1.Items.Add(this.ribbonButton3);
			this.ribbonPanel1.Items.Add(this.ribbonButton4);
			this.ribbonPanel1.Items.Add(this.ribbonButton5);
			this.ribbonPanel1.Items.Add(this.ribbonButton6);
			this.ribbonPanel1.Tag = null;
			resources.ApplyResources(this.ribbonPanel1, EncodedStrings.Get(9198));
			// 
			// ribbonButton1
			// 
			this.ribbonButton1.AltKey = null;
			this.ribbonButton1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton1.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton1.Image = (Image)resources.GetObject(EncodedStrings.Get(9226));
			this.ribbonButton1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton1.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9268));
			this.ribbonButton1.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton1.Tag = null;
			resources.ApplyResources(this.ribbonButton1, EncodedStrings.Get(9320));
			this.ribbonButton1.ToolTipImage = null;
			this.ribbonButton1.ToolTipTitle = null;
			this.ribbonButton1.Click += new System.EventHandler(this.RungEdit_Cut);
			// 
			// ribbonButton2
			// 
			this.ribbonButton2.AltKey = null;
			this.ribbonButton2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton2.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton2.Image = (Image)resources.GetObject(EncodedStrings.Get(9350));
			this.ribbonButton2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton2.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9392));
			this.ribbonButton2.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton2.Tag = null;
			resources.ApplyResources(this.ribbonButton2, EncodedStrings.Get(9444));
			this.ribbonButton2.ToolTipImage = null;
			this.ribbonButton2.ToolTipTitle = null;
			this.ribbonButton2.Click += new System.EventHandler(this.RungEdit_Copy);
			// 
			// ribbonButton3
			// 
			this.ribbonButton3.AltKey = null;
			this.ribbonButton3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton3.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton3.Image = (Image)resources.GetObject(EncodedStrings.Get(9474));
			this.ribbonButton3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton3.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9516));
			this.ribbonButton3.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton3.Tag = null;
			resources.ApplyResources(this.ribbonButton3, EncodedStrings.Get(9568));
			this.ribbonButton3.ToolTipImage = null;
			this.ribbonButton3.ToolTipTitle = null;
			this.ribbonButton3.Click += new System.EventHandler(this.RungEdit_Paste);
			// 
			// ribbonButton4
			// 
			this.ribbonButton4.AltKey = null;
			this.ribbonButton4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton4.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton4.Enabled = false;
			this.ribbonButton4.Image = (Image)resources.GetObject(EncodedStrings.Get(9598));
			this.ribbonButton4.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton4.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9640));
			this.ribbonButton4.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton4.Tag = null;
			resources.ApplyResources(this.ribbonButton4, EncodedStrings.Get(9692));
			this.ribbonButton4.ToolTipImage = null;
			this.ribbonButton4.ToolTipTitle = null;
			this.ribbonButton4.Click += new System.EventHandler(this.RungEdit_Undo);
			// 
			// ribbonButton5
			// 
			this.ribbonButton5.AltKey = null;
			this.ribbonButton5.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton5.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton5.Enabled = false;
			this.ribbonButton5.Image = (Image)resources.GetObject(EncodedStrings.Get(9722));
			this.ribbonButton5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton5.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9764));
			this.ribbonButton5.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton5.Tag = null;
			resources.ApplyResources(this.ribbonButton5, EncodedStrings.Get(9816));
			this.ribbonButton5.ToolTipImage = null;
			this.ribbonButton5.ToolTipTitle = null;
			this.ribbonButton5.Click += new System.EventHandler(this.RungEdit_Redo);
			// 
			// ribbonButton6
			// 
			this.ribbonButton6.AltKey = null;
			this.ribbonButton6.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton6.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton6.Image = (Image)resources.GetObject(EncodedStrings.Get(9846));
			this.ribbonButton6.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton6.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(9890));
			this.ribbonButton6.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton6.Tag = null;
			resources.ApplyResources(this.ribbonButton6, EncodedStrings.Get(9944));
			this.ribbonButton6.ToolTipImage = null;
			this.ribbonButton6.ToolTipTitle = null;
			this.ribbonButton6.Click += new System.EventHandler(this.ribbonButtonDel_Click);
			// 
			// ribbonPanel2
			// 
			this.ribbonPanel2.Items.Add(this.ribbonButton7);
			this.ribbonPanel2.Items.Add(this.ribbonButton8);
			this.ribbonPanel2.Items.Add(this.ribbonButton9);
			this.ribbonPanel2.Items.Add(this.ribbonButton10);
			this.ribbonPanel2.Items.Add(this.ribbonButton11);
			this.ribbonPanel2.Items.Add(this.ribbonButton12);
			this.ribbonPanel2.Items.Add(this.ribbonButton13);
			this.ribbonPanel2.Items.Add(this.ribbonButton14);
			this.ribbonPanel2.Items.Add(this.ribbonButton15);
			this.ribbonPanel2.Items.Add(this.ribbonButton16);
			this.ribbonPanel2.Items.Add(this.ribbonButton17);
			this.ribbonPanel2.Items.Add(this.ribbonButton18);
			this.ribbonPanel2.Items.Add(this.ribbonButton19);
			this.ribbonPanel2.Items.Add(this.ribbonButton20);
			this.ribbonPanel2.Items.Add(this.ribbonButton21);
			this.ribbonPanel2.Items.Add(this.ribbonButton22);
			this.ribbonPanel2.Items.Add(this.ribbonButton23);
			this.ribbonPanel2.Items.Add(this.ribbonButton24);
			this.ribbonPanel2.Items.Add(this.ribbonButton25);
			this.ribbonPanel2.Items.Add(this.ribbonButton26);
			this.ribbonPanel2.Items.Add(this.ribbonButton27);
			this.ribbonPanel2.Items.Add(this.ribbonButton28);
			this.ribbonPanel2.Tag = null;
			resources.ApplyResources(this.ribbonPanel2, EncodedStrings.Get(9976));
			// 
			// ribbonButton7
			// 
			this.ribbonButton7.AltKey = null;
			this.ribbonButton7.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton7.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton7.Image = (Image)resources.GetObject(EncodedStrings.Get(10004));
			this.ribbonButton7.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton7.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10048));
			this.ribbonButton7.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton7.Tag = null;
			resources.ApplyResources(this.ribbonButton7, EncodedStrings.Get(10102));
			this.ribbonButton7.ToolTipImage = null;
			this.ribbonButton7.ToolTipTitle = EncodedStrings.Get(10134);
			this.ribbonButton7.Click += new System.EventHandler(this.m_LAD_AddNO_Click);
			this.ribbonButton7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton7.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton8
			// 
			this.ribbonButton8.AltKey = null;
			this.ribbonButton8.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton8.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton8.Image = (Image)resources.GetObject(EncodedStrings.Get(10140));
			this.ribbonButton8.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton8.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10184));
			this.ribbonButton8.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton8.Tag = null;
			resources.ApplyResources(this.ribbonButton8, EncodedStrings.Get(10238));
			this.ribbonButton8.ToolTipImage = null;
			this.ribbonButton8.ToolTipTitle = null;
			this.ribbonButton8.Click += new System.EventHandler(this.m_LAD_AddNONEG_Click);
			this.ribbonButton8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton8.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton9
			// 
			this.ribbonButton9.AltKey = null;
			this.ribbonButton9.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton9.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton9.Image = (Image)resources.GetObject(EncodedStrings.Get(10270));
			this.ribbonButton9.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton9.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10314));
			this.ribbonButton9.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton9.Tag = null;
			resources.ApplyResources(this.ribbonButton9, EncodedStrings.Get(10368));
			this.ribbonButton9.ToolTipImage = null;
			this.ribbonButton9.ToolTipTitle = null;
			this.ribbonButton9.Click += new System.EventHandler(this.m_LAD_AddNC_Click);
			this.ribbonButton9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton9.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton10
			// 
			this.ribbonButton10.AltKey = null;
			this.ribbonButton10.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton10.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton10.Image = (Image)resources.GetObject(EncodedStrings.Get(10400));
			this.ribbonButton10.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton10.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10444));
			this.ribbonButton10.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton10.Tag = null;
			resources.ApplyResources(this.ribbonButton10, EncodedStrings.Get(10498));
			this.ribbonButton10.ToolTipImage = null;
			this.ribbonButton10.ToolTipTitle = null;
			this.ribbonButton10.Click += new System.EventHandler(this.m_LAD_AddOutC_Click);
			this.ribbonButton10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton10.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton11
			// 
			this.ribbonButton11.AltKey = null;
			this.ribbonButton11.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton11.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton11.Image = (Image)resources.GetObject(EncodedStrings.Get(10530));
			this.ribbonButton11.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton11.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10574));
			this.ribbonButton11.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton11.Tag = null;
			resources.ApplyResources(this.ribbonButton11, EncodedStrings.Get(10628));
			this.ribbonButton11.ToolTipImage = null;
			this.ribbonButton11.ToolTipTitle = null;
			this.ribbonButton11.Click += new System.EventHandler(this.m_LAD_AddOutN_Click);
			this.ribbonButton11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton11.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton12
			// 
			this.ribbonButton12.AltKey = null;
			this.ribbonButton12.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton12.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton12.Image = (Image)resources.GetObject(EncodedStrings.Get(10660));
			this.ribbonButton12.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton12.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10704));
			this.ribbonButton12.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton12.Tag = null;
			resources.ApplyResources(this.ribbonButton12, EncodedStrings.Get(10758));
			this.ribbonButton12.ToolTipImage = null;
			this.ribbonButton12.ToolTipTitle = null;
			this.ribbonButton12.Click += new System.EventHandler(this.m_LAD_AddOutP_Click);
			this.ribbonButton12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton12.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton13
			// 
			this.ribbonButton13.AltKey = null;
			this.ribbonButton13.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton13.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton13.Image = (Image)resources.GetObject(EncodedStrings.Get(10790));
			this.ribbonButton13.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton13.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10832));
			this.ribbonButton13.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton13.Tag = null;
			resources.ApplyResources(this.ribbonButton13, EncodedStrings.Get(10884));
			this.ribbonButton13.ToolTipImage = null;
			this.ribbonButton13.ToolTipTitle = null;
			this.ribbonButton13.Click += new System.EventHandler(this.m_LAD_AddOutN_1_Click);
			this.ribbonButton13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton13.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton14
			// 
			this.ribbonButton14.AltKey = null;
			this.ribbonButton14.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton14.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton14.Image = (Image)resources.GetObject(EncodedStrings.Get(10914));
			this.ribbonButton14.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton14.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(10958));
			this.ribbonButton14.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton14.Tag = null;
			resources.ApplyResources(this.ribbonButton14, EncodedStrings.Get(11012));
			this.ribbonButton14.ToolTipImage = null;
			this.ribbonButton14.ToolTipTitle = null;
			this.ribbonButton14.Click += new System.EventHandler(this.AddBOX);
			this.ribbonButton14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton14.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton15
			// 
			this.ribbonButton15.AltKey = null;
			this.ribbonButton15.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton15.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton15.Image = (Image)resources.GetObject(EncodedStrings.Get(11044));
			this.ribbonButton15.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton15.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11088));
			this.ribbonButton15.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton15.Tag = null;
			resources.ApplyResources(this.ribbonButton15, EncodedStrings.Get(11142));
			this.ribbonButton15.ToolTipImage = null;
			this.ribbonButton15.ToolTipTitle = null;
			this.ribbonButton15.Click += new System.EventHandler(this.AddLine);
			this.ribbonButton15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton15.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton16
			// 
			this.ribbonButton16.AltKey = null;
			this.ribbonButton16.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton16.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton16.Image = (Image)resources.GetObject(EncodedStrings.Get(11174));
			this.ribbonButton16.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton16.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11218));
			this.ribbonButton16.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton16.Tag = null;
			resources.ApplyResources(this.ribbonButton16, EncodedStrings.Get(11272));
			this.ribbonButton16.ToolTipImage = null;
			this.ribbonButton16.ToolTipTitle = null;
			this.ribbonButton16.Click += new System.EventHandler(this.DelNode);
			this.ribbonButton16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton16.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton17
			// 
			this.ribbonButton17.AltKey = null;
			this.ribbonButton17.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton17.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton17.Image = (Image)resources.GetObject(EncodedStrings.Get(11304));
			this.ribbonButton17.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton17.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11348));
			this.ribbonButton17.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton17.Tag = null;
			resources.ApplyResources(this.ribbonButton17, EncodedStrings.Get(11402));
			this.ribbonButton17.ToolTipImage = null;
			this.ribbonButton17.ToolTipTitle = null;
			this.ribbonButton17.Click += new System.EventHandler(this.m_LAD_InsertOne_Click);
			this.ribbonButton17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton17.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton18
			// 
			this.ribbonButton18.AltKey = null;
			this.ribbonButton18.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton18.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton18.Image = (Image)resources.GetObject(EncodedStrings.Get(11434));
			this.ribbonButton18.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton18.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11478));
			this.ribbonButton18.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton18.Tag = null;
			resources.ApplyResources(this.ribbonButton18, EncodedStrings.Get(11532));
			this.ribbonButton18.ToolTipImage = null;
			this.ribbonButton18.ToolTipTitle = null;
			this.ribbonButton18.Click += new System.EventHandler(this.m_LAD_InsertOneLine_Click);
			this.ribbonButton18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton18.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton19
			// 
			this.ribbonButton19.AltKey = null;
			this.ribbonButton19.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton19.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton19.Image = (Image)resources.GetObject(EncodedStrings.Get(11564));
			this.ribbonButton19.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton19.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11608));
			this.ribbonButton19.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton19.Tag = null;
			resources.ApplyResources(this.ribbonButton19, EncodedStrings.Get(11662));
			this.ribbonButton19.ToolTipImage = null;
			this.ribbonButton19.ToolTipTitle = null;
			this.ribbonButton19.Click += new System.EventHandler(this.m_LAD_DelLine_Click);
			this.ribbonButton19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton19.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton20
			// 
			this.ribbonButton20.AltKey = null;
			this.ribbonButton20.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton20.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton20.Image = (Image)resources.GetObject(EncodedStrings.Get(11694));
			this.ribbonButton20.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton20.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11738));
			this.ribbonButton20.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton20.Tag = null;
			resources.ApplyResources(this.ribbonButton20, EncodedStrings.Get(11792));
			this.ribbonButton20.ToolTipImage = null;
			this.ribbonButton20.ToolTipTitle = null;
			this.ribbonButton20.Click += new System.EventHandler(this.常开ToolStripMenuItem_Click);
			this.ribbonButton20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton20.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton21
			// 
			this.ribbonButton21.AltKey = null;
			this.ribbonButton21.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton21.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton21.Image = (Image)resources.GetObject(EncodedStrings.Get(11824));
			this.ribbonButton21.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton21.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11868));
			this.ribbonButton21.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton21.Tag = null;
			resources.ApplyResources(this.ribbonButton21, EncodedStrings.Get(11922));
			this.ribbonButton21.ToolTipImage = null;
			this.ribbonButton21.ToolTipTitle = null;
			this.ribbonButton21.Click += new System.EventHandler(this.上升沿ToolStripMenuItem_Click);
			this.ribbonButton21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton21.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton22
			// 
			this.ribbonButton22.AltKey = null;
			this.ribbonButton22.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton22.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton22.Image = (Image)resources.GetObject(EncodedStrings.Get(11954));
			this.ribbonButton22.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton22.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(11998));
			this.ribbonButton22.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton22.Tag = null;
			resources.ApplyResources(this.ribbonButton22, EncodedStrings.Get(12052));
			this.ribbonButton22.ToolTipImage = null;
			this.ribbonButton22.ToolTipTitle = null;
			this.ribbonButton22.Click += new System.EventHandler(this.下升沿ToolStripMenuItem_Click);
			this.ribbonButton22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton22.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton23
			// 
			this.ribbonButton23.AltKey = null;
			this.ribbonButton23.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton23.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton23.Image = (Image)resources.GetObject(EncodedStrings.Get(12084));
			this.ribbonButton23.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton23.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12128));
			this.ribbonButton23.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton23.Tag = null;
			resources.ApplyResources(this.ribbonButton23, EncodedStrings.Get(12182));
			this.ribbonButton23.ToolTipImage = null;
			this.ribbonButton23.ToolTipTitle = null;
			this.ribbonButton23.Click += new System.EventHandler(this.计数器ToolStripMenuItem_Click);
			this.ribbonButton23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton23.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton24
			// 
			this.ribbonButton24.AltKey = null;
			this.ribbonButton24.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton24.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton24.Image = (Image)resources.GetObject(EncodedStrings.Get(12214));
			this.ribbonButton24.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton24.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12258));
			this.ribbonButton24.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton24.Tag = null;
			resources.ApplyResources(this.ribbonButton24, EncodedStrings.Get(12312));
			this.ribbonButton24.ToolTipImage = null;
			this.ribbonButton24.ToolTipTitle = null;
			this.ribbonButton24.Click += new System.EventHandler(this.定时器ToolStripMenuItem_Click);
			this.ribbonButton24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton24.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton25
			// 
			this.ribbonButton25.AltKey = null;
			this.ribbonButton25.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton25.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton25.Image = (Image)resources.GetObject(EncodedStrings.Get(12344));
			this.ribbonButton25.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton25.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12388));
			this.ribbonButton25.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton25.Tag = null;
			resources.ApplyResources(this.ribbonButton25, EncodedStrings.Get(12442));
			this.ribbonButton25.ToolTipImage = null;
			this.ribbonButton25.ToolTipTitle = null;
			this.ribbonButton25.Click += new System.EventHandler(this.m_LAD_AlignLine_Click);
			this.ribbonButton25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseUp);
			this.ribbonButton25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton25.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton26
			// 
			this.ribbonButton26.AltKey = null;
			this.ribbonButton26.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton26.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton26.Image = (Image)resources.GetObject(EncodedStrings.Get(12474));
			this.ribbonButton26.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton26.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12524));
			this.ribbonButton26.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton26.Tag = null;
			resources.ApplyResources(this.ribbonButton26, EncodedStrings.Get(12584));
			this.ribbonButton26.ToolTipImage = null;
			this.ribbonButton26.ToolTipTitle = null;
			this.ribbonButton26.Click += new System.EventHandler(this.EditMultiLinesUnCon_Click);
			this.ribbonButton26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseUp);
			this.ribbonButton26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton26.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton27
			// 
			this.ribbonButton27.AltKey = null;
			this.ribbonButton27.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton27.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton27.Image = (Image)resources.GetObject(EncodedStrings.Get(12622));
			this.ribbonButton27.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton27.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12664));
			this.ribbonButton27.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton27.Tag = null;
			resources.ApplyResources(this.ribbonButton27, EncodedStrings.Get(12716));
			this.ribbonButton27.ToolTipImage = null;
			this.ribbonButton27.ToolTipTitle = null;
			this.ribbonButton27.Click += new System.EventHandler(this.EditMultiLinesUpDown_Click);
			this.ribbonButton27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseUp);
			this.ribbonButton27.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton27.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonButton28
			// 
			this.ribbonButton28.AltKey = null;
			this.ribbonButton28.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton28.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton28.Image = (Image)resources.GetObject(EncodedStrings.Get(12746));
			this.ribbonButton28.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton28.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12788));
			this.ribbonButton28.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton28.Tag = null;
			resources.ApplyResources(this.ribbonButton28, EncodedStrings.Get(12840));
			this.ribbonButton28.ToolTipImage = null;
			this.ribbonButton28.ToolTipTitle = null;
			this.ribbonButton28.Click += new System.EventHandler(this.EditMultiLines_Click);
			this.ribbonButton28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseUp);
			this.ribbonButton28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseMove);
			this.ribbonButton28.MouseLeave += new System.Windows.Forms.MouseEventHandler(this.elementButton_MouseLeave);
			// 
			// ribbonPanel3
			// 
			this.ribbonPanel3.Items.Add(this.ribbonButton29);
			this.ribbonPanel3.Items.Add(this.ribbonButton30);
			this.ribbonPanel3.Items.Add(this.ribbonButton31);
			this.ribbonPanel3.Tag = null;
			resources.ApplyResources(this.ribbonPanel3, EncodedStrings.Get(12870));
			// 
			// ribbonButton29
			// 
			this.ribbonButton29.AltKey = null;
			this.ribbonButton29.Checked = true;
			this.ribbonButton29.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton29.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton29.Image = (Image)resources.GetObject(EncodedStrings.Get(12898));
			this.ribbonButton29.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton29.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(12942));
			this.ribbonButton29.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton29.Tag = null;
			resources.ApplyResources(this.ribbonButton29, EncodedStrings.Get(12996));
			this.ribbonButton29.ToolTipImage = null;
			this.ribbonButton29.ToolTipTitle = null;
			this.ribbonButton29.Click += new System.EventHandler(this.ribbonButton11_Click);
			// 
			// ribbonButton30
			// 
			this.ribbonButton30.AltKey = null;
			this.ribbonButton30.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton30.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton30.Image = (Image)resources.GetObject(EncodedStrings.Get(13028));
			this.ribbonButton30.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton30.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13072));
			this.ribbonButton30.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton30.Tag = null;
			resources.ApplyResources(this.ribbonButton30, EncodedStrings.Get(13126));
			this.ribbonButton30.ToolTipImage = null;
			this.ribbonButton30.ToolTipTitle = null;
			this.ribbonButton30.Click += new System.EventHandler(this.ribbonButtonShowNote_Click);
			// 
			// ribbonButton31
			// 
			this.ribbonButton31.AltKey = null;
			this.ribbonButton31.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton31.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton31.Image = (Image)resources.GetObject(EncodedStrings.Get(13158));
			this.ribbonButton31.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton31.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13202));
			this.ribbonButton31.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton31.Tag = null;
			resources.ApplyResources(this.ribbonButton31, EncodedStrings.Get(13256));
			this.ribbonButton31.ToolTipImage = null;
			this.ribbonButton31.ToolTipTitle = null;
			this.ribbonButton31.Click += new System.EventHandler(this.KE_Btn_Click);
			// 
			// ribbonPanel4
			// 
			this.ribbonPanel4.Items.Add(this.ribbonButton32);
			this.ribbonPanel4.Items.Add(this.ribbonButton33);
			this.ribbonPanel4.Items.Add(this.ribbonButton34);
			this.ribbonPanel4.Items.Add(this.ribbonButton35);
			this.ribbonPanel4.Items.Add(this.ribbonButton36);
			this.ribbonPanel4.Items.Add(this.ribbonButton37);
			this.ribbonPanel4.Items.Add(this.ribbonButton38);
			this.ribbonPanel4.Items.Add(this.ribbonButton39);
			this.ribbonPanel4.Items.Add(this.ribbonButton40);
			this.ribbonPanel4.Tag = null;
			resources.ApplyResources(this.ribbonPanel4, EncodedStrings.Get(13288));
			// 
			// ribbonButton32
			// 
			this.ribbonButton32.AltKey = null;
			this.ribbonButton32.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton32.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton32.Image = (Image)resources.GetObject(EncodedStrings.Get(13316));
			this.ribbonButton32.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton32.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13360));
			this.ribbonButton32.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton32.Tag = null;
			resources.ApplyResources(this.ribbonButton32, EncodedStrings.Get(13414));
			this.ribbonButton32.ToolTipImage = null;
			this.ribbonButton32.ToolTipTitle = null;
			this.ribbonButton32.Click += new System.EventHandler(this.NewProjectItem_Click);
			// 
			// ribbonButton33
			// 
			this.ribbonButton33.AltKey = null;
			this.ribbonButton33.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton33.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton33.Image = (Image)resources.GetObject(EncodedStrings.Get(13446));
			this.ribbonButton33.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton33.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13490));
			this.ribbonButton33.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton33.Tag = null;
			resources.ApplyResources(this.ribbonButton33, EncodedStrings.Get(13544));
			this.ribbonButton33.ToolTipImage = null;
			this.ribbonButton33.ToolTipTitle = null;
			this.ribbonButton33.Click += new System.EventHandler(this.OpenPLC_Click);
			// 
			// ribbonButton34
			// 
			this.ribbonButton34.AltKey = null;
			this.ribbonButton34.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton34.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton34.Image = (Image)resources.GetObject(EncodedStrings.Get(13576));
			this.ribbonButton34.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton34.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13620));
			this.ribbonButton34.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton34.Tag = null;
			resources.ApplyResources(this.ribbonButton34, EncodedStrings.Get(13674));
			this.ribbonButton34.ToolTipImage = null;
			this.ribbonButton34.ToolTipTitle = null;
			this.ribbonButton34.Click += new System.EventHandler(this.EditPLCSerial_Click);
			// 
			// ribbonButton35
			// 
			this.ribbonButton35.AltKey = null;
			this.ribbonButton35.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton35.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton35.Image = (Image)resources.GetObject(EncodedStrings.Get(13706));
			this.ribbonButton35.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton35.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13750));
			this.ribbonButton35.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton35.Tag = null;
			resources.ApplyResources(this.ribbonButton35, EncodedStrings.Get(13804));
			this.ribbonButton35.ToolTipImage = null;
			this.ribbonButton35.ToolTipTitle = null;
			this.ribbonButton35.Click += new System.EventHandler(this.ribbonOrbMenuItem4_Click);
			// 
			// ribbonButton36
			// 
			this.ribbonButton36.AltKey = null;
			this.ribbonButton36.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton36.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton36.Image = (Image)resources.GetObject(EncodedStrings.Get(13836));
			this.ribbonButton36.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton36.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(13880));
			this.ribbonButton36.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton36.Tag = null;
			resources.ApplyResources(this.ribbonButton36, EncodedStrings.Get(13934));
			this.ribbonButton36.ToolTipImage = null;
			this.ribbonButton36.ToolTipTitle = null;
			this.ribbonButton36.Click += new System.EventHandler(this.ribbonButtonShowProject1_Click);
			// 
			// ribbonButton37
			// 
			this.ribbonButton37.AltKey = null;
			this.ribbonButton37.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton37.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton37.Image = (Image)resources.GetObject(EncodedStrings.Get(13966));
			this.ribbonButton37.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton37.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14010));
			this.ribbonButton37.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton37.Tag = null;
			resources.ApplyResources(this.ribbonButton37, EncodedStrings.Get(14064));
			this.ribbonButton37.ToolTipImage = null;
			this.ribbonButton37.ToolTipTitle = null;
			this.ribbonButton37.Click += new System.EventHandler(this.ribbonButtonShowInst_Click);
			// 
			// ribbonButton38
			// 
			this.ribbonButton38.AltKey = null;
			this.ribbonButton38.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton38.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton38.Image = (Image)resources.GetObject(EncodedStrings.Get(14096));
			this.ribbonButton38.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton38.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14140));
			this.ribbonButton38.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton38.Tag = null;
			resources.ApplyResources(this.ribbonButton38, EncodedStrings.Get(14194));
			this.ribbonButton38.ToolTipImage = null;
			this.ribbonButton38.ToolTipTitle = null;
			this.ribbonButton38.Click += new System.EventHandler(this.ribbonButtonShowProject3_Click);
			// 
			// ribbonButton39
			// 
			this.ribbonButton39.AltKey = null;
			this.ribbonButton39.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton39.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton39.Image = (Image)resources.GetObject(EncodedStrings.Get(14226));
			this.ribbonButton39.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton39.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14270));
			this.ribbonButton39.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton39.Tag = null;
			resources.ApplyResources(this.ribbonButton39, EncodedStrings.Get(14324));
			this.ribbonButton39.ToolTipImage = null;
			this.ribbonButton39.ToolTipTitle = null;
			this.ribbonButton39.Click += new System.EventHandler(this.ribbonButtonShowProject2_Click);
			// 
			// ribbonButton40
			// 
			this.ribbonButton40.AltKey = null;
			this.ribbonButton40.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton40.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton40.Image = (Image)resources.GetObject(EncodedStrings.Get(14356));
			this.ribbonButton40.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton40.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14398));
			this.ribbonButton40.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton40.Tag = null;
			resources.ApplyResources(this.ribbonButton40, EncodedStrings.Get(14450));
			this.ribbonButton40.ToolTipImage = null;
			this.ribbonButton40.ToolTipTitle = null;
			this.ribbonButton40.Click += new System.EventHandler(this.ribbonButtonOutPut_Click);
			// 
			// ribbonPanel5
			// 
			this.ribbonPanel5.Items.Add(this.ribbonButton41);
			this.ribbonPanel5.Items.Add(this.ribbonButton42);
			this.ribbonPanel5.Tag = null;
			resources.ApplyResources(this.ribbonPanel5, EncodedStrings.Get(14480));
			// 
			// ribbonButton41
			// 
			this.ribbonButton41.AltKey = null;
			this.ribbonButton41.Checked = true;
			this.ribbonButton41.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton41.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton41.Image = (Image)resources.GetObject(EncodedStrings.Get(14510));
			this.ribbonButton41.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton41.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14554));
			this.ribbonButton41.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton41.Tag = null;
			resources.ApplyResources(this.ribbonButton41, EncodedStrings.Get(14608));
			this.ribbonButton41.ToolTipImage = null;
			this.ribbonButton41.ToolTipTitle = null;
			this.ribbonButton41.Click += new System.EventHandler(this.Mode_Lad_Click);
			// 
			// ribbonButton42
			// 
			this.ribbonButton42.AltKey = null;
			this.ribbonButton42.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton42.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton42.Image = (Image)resources.GetObject(EncodedStrings.Get(14640));
			this.ribbonButton42.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton42.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14684));
			this.ribbonButton42.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton42.Tag = null;
			resources.ApplyResources(this.ribbonButton42, EncodedStrings.Get(14738));
			this.ribbonButton42.ToolTipImage = null;
			this.ribbonButton42.ToolTipTitle = null;
			this.ribbonButton42.Click += new System.EventHandler(this.Mode_Inst_Click);
			// 
			// ribbonPanel6
			// 
			this.ribbonPanel6.Items.Add(this.ribbonButton43);
			this.ribbonPanel6.Items.Add(this.ribbonButton44);
			this.ribbonPanel6.Items.Add(this.ribbonButton45);
			this.ribbonPanel6.Items.Add(this.ribbonButton46);
			this.ribbonPanel6.Items.Add(this.ribbonButton47);
			this.ribbonPanel6.Tag = null;
			resources.ApplyResources(this.ribbonPanel6, EncodedStrings.Get(14770));
			// 
			// ribbonButton43
			// 
			this.ribbonButton43.AltKey = null;
			this.ribbonButton43.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton43.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton43.Image = (Image)resources.GetObject(EncodedStrings.Get(14798));
			this.ribbonButton43.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton43.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14842));
			this.ribbonButton43.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton43.Tag = null;
			resources.ApplyResources(this.ribbonButton43, EncodedStrings.Get(14896));
			this.ribbonButton43.ToolTipImage = null;
			this.ribbonButton43.ToolTipTitle = null;
			this.ribbonButton43.Click += new System.EventHandler(this.ZoomIn_Click);
			// 
			// ribbonButton44
			// 
			this.ribbonButton44.AltKey = null;
			this.ribbonButton44.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton44.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton44.Image = (Image)resources.GetObject(EncodedStrings.Get(14928));
			this.ribbonButton44.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton44.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(14976));
			this.ribbonButton44.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton44.Tag = null;
			resources.ApplyResources(this.ribbonButton44, EncodedStrings.Get(15034));
			this.ribbonButton44.ToolTipImage = null;
			this.ribbonButton44.ToolTipTitle = null;
			this.ribbonButton44.Click += new System.EventHandler(this.ZoomOut_Click);
			// 
			// ribbonButton45
			// 
			this.ribbonButton45.AltKey = null;
			this.ribbonButton45.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton45.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton45.Image = (Image)resources.GetObject(EncodedStrings.Get(15070));
			this.ribbonButton45.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton45.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15118));
			this.ribbonButton45.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton45.Tag = null;
			resources.ApplyResources(this.ribbonButton45, EncodedStrings.Get(15176));
			this.ribbonButton45.ToolTipImage = null;
			this.ribbonButton45.ToolTipTitle = null;
			this.ribbonButton45.Click += new System.EventHandler(this.RungEdit_Wrap_Click);
			// 
			// ribbonButton46
			// 
			this.ribbonButton46.AltKey = null;
			this.ribbonButton46.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton46.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton46.Enabled = false;
			this.ribbonButton46.Image = (Image)resources.GetObject(EncodedStrings.Get(15212));
			this.ribbonButton46.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton46.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15256));
			this.ribbonButton46.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton46.Tag = null;
			resources.ApplyResources(this.ribbonButton46, EncodedStrings.Get(15310));
			this.ribbonButton46.ToolTipImage = null;
			this.ribbonButton46.ToolTipTitle = null;
			this.ribbonButton46.Click += new System.EventHandler(this.ribbonButton3_Click);
			// 
			// ribbonButton47
			// 
			this.ribbonButton47.AltKey = null;
			this.ribbonButton47.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton47.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton47.Enabled = false;
			this.ribbonButton47.Image = (Image)resources.GetObject(EncodedStrings.Get(15342));
			this.ribbonButton47.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton47.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15386));
			this.ribbonButton47.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton47.Tag = null;
			resources.ApplyResources(this.ribbonButton47, EncodedStrings.Get(15440));
			this.ribbonButton47.ToolTipImage = null;
			this.ribbonButton47.ToolTipTitle = null;
			this.ribbonButton47.Click += new System.EventHandler(this.ribbonButton4_Click);
			// 
			// ribbonTab2
			// 
			this.ribbonTab2.Panels.Add(this.ribbonPanel7);
			this.ribbonTab2.Panels.Add(this.ribbonPanel8);
			this.ribbonTab2.Panels.Add(this.ribbonPanel9);
			this.ribbonTab2.Panels.Add(this.ribbonPanel10);
			this.ribbonTab2.Panels.Add(this.ribbonPanel11);
			this.ribbonTab2.Panels.Add(this.ribbonPanel12);
			this.ribbonTab2.Panels.Add(this.ribbonPanel13);
			this.ribbonTab2.Panels.Add(this.ribbonPanel14);
			this.ribbonTab2.Tag = null;
			resources.ApplyResources(this.ribbonTab2, EncodedStrings.Get(15472));
			// 
			// ribbonPanel7
			// 
			this.ribbonPanel7.Items.Add(this.ribbonButton48);
			this.ribbonPanel7.Items.Add(this.ribbonButton49);
			this.ribbonPanel7.Items.Add(this.ribbonButton50);
			this.ribbonPanel7.Items.Add(this.ribbonButton51);
			this.ribbonPanel7.Items.Add(this.ribbonButton52);
			this.ribbonPanel7.Items.Add(this.ribbonButton53);
			this.ribbonPanel7.Items.Add(this.ribbonButton54);
			this.ribbonPanel7.Tag = null;
			resources.ApplyResources(this.ribbonPanel7, EncodedStrings.Get(15496));
			// 
			// ribbonButton48
			// 
			this.ribbonButton48.AltKey = null;
			this.ribbonButton48.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton48.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton48.Image = (Image)resources.GetObject(EncodedStrings.Get(15526));
			this.ribbonButton48.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton48.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15570));
			this.ribbonButton48.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton48.Tag = null;
			resources.ApplyResources(this.ribbonButton48, EncodedStrings.Get(15624));
			this.ribbonButton48.ToolTipImage = null;
			this.ribbonButton48.ToolTipTitle = null;
			this.ribbonButton48.Click += new System.EventHandler(this.MenuPLCRun_Click);
			// 
			// ribbonButton49
			// 
			this.ribbonButton49.AltKey = null;
			this.ribbonButton49.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton49.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton49.Image = (Image)resources.GetObject(EncodedStrings.Get(15656));
			this.ribbonButton49.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton49.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15700));
			this.ribbonButton49.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton49.Tag = null;
			resources.ApplyResources(this.ribbonButton49, EncodedStrings.Get(15754));
			this.ribbonButton49.ToolTipImage = null;
			this.ribbonButton49.ToolTipTitle = null;
			this.ribbonButton49.Click += new System.EventHandler(this.MenuPLCStop_Click);
			// 
			// ribbonButton50
			// 
			this.ribbonButton50.AltKey = null;
			this.ribbonButton50.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton50.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton50.Image = (Image)resources.GetObject(EncodedStrings.Get(15786));
			this.ribbonButton50.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton50.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15830));
			this.ribbonButton50.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton50.Tag = null;
			resources.ApplyResources(this.ribbonButton50, EncodedStrings.Get(15884));
			this.ribbonButton50.ToolTipImage = null;
			this.ribbonButton50.ToolTipTitle = null;
			this.ribbonButton50.Click += new System.EventHandler(this.PLCInitBtn_Click);
			// 
			// ribbonButton51
			// 
			this.ribbonButton51.AltKey = null;
			this.ribbonButton51.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton51.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton51.Image = (Image)resources.GetObject(EncodedStrings.Get(15916));
			this.ribbonButton51.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton51.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(15960));
			this.ribbonButton51.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton51.Tag = null;
			resources.ApplyResources(this.ribbonButton51, EncodedStrings.Get(16014));
			this.ribbonButton51.ToolTipImage = null;
			this.ribbonButton51.ToolTipTitle = null;
			this.ribbonButton51.Click += new System.EventHandler(this.DownloadPrgCfg_Click);
			// 
			// ribbonButton52
			// 
			this.ribbonButton52.AltKey = null;
			this.ribbonButton52.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton52.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton52.Image = (Image)resources.GetObject(EncodedStrings.Get(16046));
			this.ribbonButton52.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16090));
			this.ribbonButton52.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton52.Tag = null;
			resources.ApplyResources(this.ribbonButton52, EncodedStrings.Get(16144));
			this.ribbonButton52.ToolTipImage = null;
			this.ribbonButton52.ToolTipTitle = null;
			this.ribbonButton52.Click += new System.EventHandler(this.DownloadCfg_Click);
			// 
			// ribbonButton53
			// 
			this.ribbonButton53.AltKey = null;
			this.ribbonButton53.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton53.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton53.Image = (Image)resources.GetObject(EncodedStrings.Get(16176));
			this.ribbonButton53.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16220));
			this.ribbonButton53.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton53.Tag = null;
			resources.ApplyResources(this.ribbonButton53, EncodedStrings.Get(16274));
			this.ribbonButton53.ToolTipImage = null;
			this.ribbonButton53.ToolTipTitle = null;
			this.ribbonButton53.Click += new System.EventHandler(this.UploadConfigs_Click);
			// 
			// ribbonButton54
			// 
			this.ribbonButton54.AltKey = null;
			this.ribbonButton54.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton54.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton54.Image = (Image)resources.GetObject(EncodedStrings.Get(16306));
			this.ribbonButton54.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16350));
			this.ribbonButton54.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton54.Tag = null;
			resources.ApplyResources(this.ribbonButton54, EncodedStrings.Get(16404));
			this.ribbonButton54.ToolTipImage = null;
			this.ribbonButton54.ToolTipTitle = null;
			this.ribbonButton54.Click += new System.EventHandler(this.KE_Btn_Click);
			// 
			// ribbonPanel8
			// 
			this.ribbonPanel8.Items.Add(this.ribbonButton55);
			this.ribbonPanel8.Items.Add(this.ribbonButton56);
			this.ribbonPanel8.Items.Add(this.ribbonButton57);
			this.ribbonPanel8.Items.Add(this.ribbonButton58);
			this.ribbonPanel8.Items.Add(this.ribbonButton59);
			this.ribbonPanel8.Items.Add(this.ribbonButton60);
			this.ribbonPanel8.Items.Add(this.ribbonButton61);
			this.ribbonPanel8.Tag = null;
			resources.ApplyResources(this.ribbonPanel8, EncodedStrings.Get(16436));
			// 
			// ribbonButton55
			// 
			this.ribbonButton55.AltKey = null;
			this.ribbonButton55.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton55.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton55.Image = (Image)resources.GetObject(EncodedStrings.Get(16464));
			this.ribbonButton55.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton55.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16508));
			this.ribbonButton55.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton55.Tag = null;
			resources.ApplyResources(this.ribbonButton55, EncodedStrings.Get(16562));
			this.ribbonButton55.ToolTipImage = null;
			this.ribbonButton55.ToolTipTitle = null;
			this.ribbonButton55.Click += new System.EventHandler(this.VerifiedDevice_NetLogin_Click);
			// 
			// ribbonButton56
			// 
			this.ribbonButton56.AltKey = null;
			this.ribbonButton56.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton56.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton56.Image = (Image)resources.GetObject(EncodedStrings.Get(16594));
			this.ribbonButton56.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton56.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16638));
			this.ribbonButton56.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton56.Tag = null;
			resources.ApplyResources(this.ribbonButton56, EncodedStrings.Get(16692));
			this.ribbonButton56.ToolTipImage = null;
			this.ribbonButton56.ToolTipTitle = null;
			this.ribbonButton56.Click += new System.EventHandler(this.USBParameterToolStripMenuItem_Click);
			// 
			// ribbonButton57
			// 
			this.ribbonButton57.AltKey = null;
			this.ribbonButton57.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton57.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton57.Image = (Image)resources.GetObject(EncodedStrings.Get(16724));
			this.ribbonButton57.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton57.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16768));
			this.ribbonButton57.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton57.Tag = null;
			resources.ApplyResources(this.ribbonButton57, EncodedStrings.Get(16822));
			this.ribbonButton57.ToolTipImage = null;
			this.ribbonButton57.ToolTipTitle = null;
			this.ribbonButton57.Click += new System.EventHandler(this.NetworkParameterToolStripMenuItem_Click);
			// 
			// ribbonButton58
			// 
			this.ribbonButton58.AltKey = null;
			this.ribbonButton58.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton58.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton58.Image = (Image)resources.GetObject(EncodedStrings.Get(16854));
			this.ribbonButton58.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton58.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(16898));
			this.ribbonButton58.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton58.Tag = null;
			resources.ApplyResources(this.ribbonButton58, EncodedStrings.Get(16952));
			this.ribbonButton58.ToolTipImage = null;
			this.ribbonButton58.ToolTipTitle = null;
			this.ribbonButton58.Click += new System.EventHandler(this.RegLoginToolStripMenuItem_Click);
			// 
			// ribbonButton59
			// 
			this.ribbonButton59.AltKey = null;
			this.ribbonButton59.Checked = true;
			this.ribbonButton59.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton59.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton59.Image = (Image)resources.GetObject(EncodedStrings.Get(16984));
			this.ribbonButton59.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton59.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17028));
			this.ribbonButton59.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton59.Tag = null;
			resources.ApplyResources(this.ribbonButton59, EncodedStrings.Get(17082));
			this.ribbonButton59.ToolTipImage = null;
			this.ribbonButton59.ToolTipTitle = null;
			this.ribbonButton59.Click += new System.EventHandler(this.VerifiedDevice_NetMode_Click);
			// 
			// ribbonButton60
			// 
			this.ribbonButton60.AltKey = null;
			this.ribbonButton60.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton60.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton60.Image = (Image)resources.GetObject(EncodedStrings.Get(17114));
			this.ribbonButton60.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton60.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17158));
			this.ribbonButton60.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton60.Tag = null;
			resources.ApplyResources(this.ribbonButton60, EncodedStrings.Get(17212));
			this.ribbonButton60.ToolTipImage = null;
			this.ribbonButton60.ToolTipTitle = null;
			this.ribbonButton60.Click += new System.EventHandler(this.VerifiedDevice_NetCom_Click);
			// 
			// ribbonButton61
			// 
			this.ribbonButton61.AltKey = null;
			this.ribbonButton61.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton61.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton61.Image = (Image)resources.GetObject(EncodedStrings.Get(17244));
			this.ribbonButton61.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17288));
			this.ribbonButton61.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton61.Tag = null;
			resources.ApplyResources(this.ribbonButton61, EncodedStrings.Get(17342));
			this.ribbonButton61.ToolTipImage = null;
			this.ribbonButton61.ToolTipTitle = null;
			this.ribbonButton61.Click += new System.EventHandler(this.VerifiedDevice_Remote_Click);
			// 
			// ribbonPanel9
			// 
			this.ribbonPanel9.Items.Add(this.ribbonButton62);
			this.ribbonPanel9.Items.Add(this.ribbonButton63);
			this.ribbonPanel9.Items.Add(this.ribbonButton64);
			this.ribbonPanel9.Items.Add(this.ribbonButton65);
			this.ribbonPanel9.Tag = null;
			resources.ApplyResources(this.ribbonPanel9, EncodedStrings.Get(17374));
			// 
			// ribbonButton62
			// 
			this.ribbonButton62.AltKey = null;
			this.ribbonButton62.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton62.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton62.Image = (Image)resources.GetObject(EncodedStrings.Get(17404));
			this.ribbonButton62.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton62.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17448));
			this.ribbonButton62.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton62.Tag = null;
			resources.ApplyResources(this.ribbonButton62, EncodedStrings.Get(17502));
			this.ribbonButton62.ToolTipImage = null;
			this.ribbonButton62.ToolTipTitle = null;
			this.ribbonButton62.Click += new System.EventHandler(this.ribbonButtonDel_Click);
			// 
			// ribbonButton63
			// 
			this.ribbonButton63.AltKey = null;
			this.ribbonButton63.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton63.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton63.Image = (Image)resources.GetObject(EncodedStrings.Get(17534));
			this.ribbonButton63.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton63.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17578));
			this.ribbonButton63.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton63.Tag = null;
			resources.ApplyResources(this.ribbonButton63, EncodedStrings.Get(17632));
			this.ribbonButton63.ToolTipImage = null;
			this.ribbonButton63.ToolTipTitle = null;
			this.ribbonButton63.Click += new System.EventHandler(this.ribbonButtonLadMoni_Click);
			// 
			// ribbonButton64
			// 
			this.ribbonButton64.AltKey = null;
			this.ribbonButton64.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton64.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton64.Image = (Image)resources.GetObject(EncodedStrings.Get(17664));
			this.ribbonButton64.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton64.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17708));
			this.ribbonButton64.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton64.Tag = null;
			resources.ApplyResources(this.ribbonButton64, EncodedStrings.Get(17762));
			this.ribbonButton64.ToolTipImage = null;
			this.ribbonButton64.ToolTipTitle = null;
			this.ribbonButton64.Click += new System.EventHandler(this.RegMoniBtn_Click);
			// 
			// ribbonButton65
			// 
			this.ribbonButton65.AltKey = null;
			this.ribbonButton65.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton65.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton65.Image = (Image)resources.GetObject(EncodedStrings.Get(17794));
			this.ribbonButton65.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17838));
			this.ribbonButton65.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton65.Tag = null;
			resources.ApplyResources(this.ribbonButton65, EncodedStrings.Get(17892));
			this.ribbonButton65.ToolTipImage = null;
			this.ribbonButton65.ToolTipTitle = null;
			this.ribbonButton65.Click += new System.EventHandler(this.FreeMoniBtn_Click);
			// 
			// ribbonPanel10
			// 
			this.ribbonPanel10.Items.Add(this.ribbonButton66);
			this.ribbonPanel10.Tag = null;
			resources.ApplyResources(this.ribbonPanel10, EncodedStrings.Get(17924));
			// 
			// ribbonButton66
			// 
			this.ribbonButton66.AltKey = null;
			this.ribbonButton66.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton66.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton66.Image = (Image)resources.GetObject(EncodedStrings.Get(17954));
			this.ribbonButton66.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(17998));
			this.ribbonButton66.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton66.Tag = null;
			resources.ApplyResources(this.ribbonButton66, EncodedStrings.Get(18052));
			this.ribbonButton66.ToolTipImage = null;
			this.ribbonButton66.ToolTipTitle = null;
			this.ribbonButton66.Click += new System.EventHandler(this.DataDraw_Click);
			// 
			// ribbonPanel11
			// 
			this.ribbonPanel11.Items.Add(this.ribbonButton67);
			this.ribbonPanel11.Items.Add(this.ribbonButton68);
			this.ribbonPanel11.Tag = null;
			resources.ApplyResources(this.ribbonPanel11, EncodedStrings.Get(18084));
			// 
			// ribbonButton67
			// 
			this.ribbonButton67.AltKey = null;
			this.ribbonButton67.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton67.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton67.Image = (Image)resources.GetObject(EncodedStrings.Get(18114));
			this.ribbonButton67.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton67.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18158));
			this.ribbonButton67.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton67.Tag = null;
			resources.ApplyResources(this.ribbonButton67, EncodedStrings.Get(18212));
			this.ribbonButton67.ToolTipImage = null;
			this.ribbonButton67.ToolTipTitle = null;
			this.ribbonButton67.Click += new System.EventHandler(this.ribbonButtonPLCPsw_Click);
			// 
			// ribbonButton68
			// 
			this.ribbonButton68.AltKey = null;
			this.ribbonButton68.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton68.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton68.Image = (Image)resources.GetObject(EncodedStrings.Get(18244));
			this.ribbonButton68.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton68.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18288));
			this.ribbonButton68.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton68.Tag = null;
			resources.ApplyResources(this.ribbonButton68, EncodedStrings.Get(18342));
			this.ribbonButton68.ToolTipImage = null;
			this.ribbonButton68.ToolTipTitle = null;
			this.ribbonButton68.Click += new System.EventHandler(this.ribbonButtonPLCBD_Click);
			// 
			// ribbonPanel12
			// 
			this.ribbonPanel12.Items.Add(this.ribbonButton69);
			this.ribbonPanel12.Items.Add(this.ribbonButton70);
			this.ribbonPanel12.Tag = null;
			resources.ApplyResources(this.ribbonPanel12, EncodedStrings.Get(18374));
			// 
			// ribbonButton69
			// 
			this.ribbonButton69.AltKey = null;
			this.ribbonButton69.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton69.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton69.Image = (Image)resources.GetObject(EncodedStrings.Get(18404));
			this.ribbonButton69.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton69.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton69.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18448));
			this.ribbonButton69.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton69.Tag = null;
			resources.ApplyResources(this.ribbonButton69, EncodedStrings.Get(18502));
			this.ribbonButton69.ToolTipImage = null;
			this.ribbonButton69.ToolTipTitle = null;
			this.ribbonButton69.Click += new System.EventHandler(this.ribbonButtonPLCCAN_Click);
			// 
			// ribbonButton70
			// 
			this.ribbonButton70.AltKey = null;
			this.ribbonButton70.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton70.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton70.Image = (Image)resources.GetObject(EncodedStrings.Get(18534));
			this.ribbonButton70.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton70.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18578));
			this.ribbonButton70.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton70.Tag = null;
			resources.ApplyResources(this.ribbonButton70, EncodedStrings.Get(18632));
			this.ribbonButton70.ToolTipImage = null;
			this.ribbonButton70.ToolTipTitle = null;
			this.ribbonButton70.Click += new System.EventHandler(this.OnCanOpenMenu);
			// 
			// ribbonPanel13
			// 
			this.ribbonPanel13.Items.Add(this.ribbonButton71);
			this.ribbonPanel13.Items.Add(this.ribbonButton72);
			this.ribbonPanel13.Tag = null;
			resources.ApplyResources(this.ribbonPanel13, EncodedStrings.Get(18664));
			// 
			// ribbonButton71
			// 
			this.ribbonButton71.AltKey = null;
			this.ribbonButton71.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton71.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton71.Image = null;
			this.ribbonButton71.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton71.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18692));
			this.ribbonButton71.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton71.Tag = null;
			resources.ApplyResources(this.ribbonButton71, EncodedStrings.Get(18744));
			this.ribbonButton71.ToolTipImage = null;
			this.ribbonButton71.ToolTipTitle = null;
			this.ribbonButton71.Click += new System.EventHandler(this.ribbonButtonPLCHoldMem_Click);
			// 
			// ribbonButton72
			// 
			this.ribbonButton72.AltKey = null;
			this.ribbonButton72.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton72.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton72.Image = null;
			this.ribbonButton72.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton72.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18774));
			this.ribbonButton72.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton72.Tag = null;
			resources.ApplyResources(this.ribbonButton72, EncodedStrings.Get(18826));
			this.ribbonButton72.ToolTipImage = null;
			this.ribbonButton72.ToolTipTitle = null;
			this.ribbonButton72.Click += new System.EventHandler(this.ribbonButtonRegVal_Click);
			// 
			// ribbonPanel14
			// 
			this.ribbonPanel14.Items.Add(this.ribbonButton73);
			this.ribbonPanel14.Tag = null;
			resources.ApplyResources(this.ribbonPanel14, EncodedStrings.Get(18856));
			// 
			// ribbonButton73
			// 
			this.ribbonButton73.AltKey = null;
			this.ribbonButton73.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton73.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton73.Image = (Image)resources.GetObject(EncodedStrings.Get(18886));
			this.ribbonButton73.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(18930));
			this.ribbonButton73.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton73.Tag = null;
			resources.ApplyResources(this.ribbonButton73, EncodedStrings.Get(18984));
			this.ribbonButton73.ToolTipImage = null;
			this.ribbonButton73.ToolTipTitle = null;
			this.ribbonButton73.Click += new System.EventHandler(this.AnaSetBtn_Click);
			// 
			// ribbonTab3
			// 
			this.ribbonTab3.Panels.Add(this.ribbonPanel15);
			this.ribbonTab3.Panels.Add(this.ribbonPanel16);
			this.ribbonTab3.Tag = null;
			resources.ApplyResources(this.ribbonTab3, EncodedStrings.Get(19016));
			// 
			// ribbonPanel15
			// 
			this.ribbonPanel15.Items.Add(this.ribbonButton74);
			this.ribbonPanel15.Items.Add(this.ribbonButton75);
			this.ribbonPanel15.Items.Add(this.ribbonButton76);
			this.ribbonPanel15.Tag = null;
			resources.ApplyResources(this.ribbonPanel15, EncodedStrings.Get(19040));
			// 
			// ribbonButton74
			// 
			this.ribbonButton74.AltKey = null;
			this.ribbonButton74.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton74.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton74.Image = (Image)resources.GetObject(EncodedStrings.Get(19068));
			this.ribbonButton74.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19112));
			this.ribbonButton74.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton74.Tag = null;
			resources.ApplyResources(this.ribbonButton74, EncodedStrings.Get(19166));
			this.ribbonButton74.ToolTipImage = null;
			this.ribbonButton74.ToolTipTitle = null;
			this.ribbonButton74.Click += new System.EventHandler(this.help_Click);
			// 
			// ribbonButton75
			// 
			this.ribbonButton75.AltKey = null;
			this.ribbonButton75.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton75.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton75.Image = (Image)resources.GetObject(EncodedStrings.Get(19198));
			this.ribbonButton75.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19242));
			this.ribbonButton75.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton75.Tag = null;
			resources.ApplyResources(this.ribbonButton75, EncodedStrings.Get(19296));
			this.ribbonButton75.ToolTipImage = null;
			this.ribbonButton75.ToolTipTitle = null;
			this.ribbonButton75.Click += new System.EventHandler(this.about_Click);
			// 
			// ribbonButton76
			// 
			this.ribbonButton76.AltKey = null;
			this.ribbonButton76.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton76.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton76.Image = (Image)resources.GetObject(EncodedStrings.Get(19328));
			this.ribbonButton76.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
			this.ribbonButton76.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19372));
			this.ribbonButton76.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton76.Tag = null;
			resources.ApplyResources(this.ribbonButton76, EncodedStrings.Get(19426));
			this.ribbonButton76.ToolTipImage = null;
			this.ribbonButton76.ToolTipTitle = null;
			this.ribbonButton76.Click += new System.EventHandler(this.CheckForUpdateToolStripMenuItem_Click);
			// 
			// ribbonPanel16
			// 
			this.ribbonPanel16.Items.Add(this.ribbonButton77);
			this.ribbonPanel16.Items.Add(this.ribbonButton78);
			this.ribbonPanel16.Tag = null;
			resources.ApplyResources(this.ribbonPanel16, EncodedStrings.Get(19458));
			// 
			// ribbonButton77
			// 
			this.ribbonButton77.AltKey = null;
			this.ribbonButton77.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton77.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton77.Image = (Image)resources.GetObject(EncodedStrings.Get(19488));
			this.ribbonButton77.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton77.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19532));
			this.ribbonButton77.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton77.Tag = null;
			resources.ApplyResources(this.ribbonButton77, EncodedStrings.Get(19586));
			this.ribbonButton77.ToolTipImage = null;
			this.ribbonButton77.ToolTipTitle = null;
			this.ribbonButton77.Click += new System.EventHandler(this.CH_ToolStripButton_Click);
			// 
			// ribbonButton78
			// 
			this.ribbonButton78.AltKey = null;
			this.ribbonButton78.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Down;
			this.ribbonButton78.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonButton78.Image = (Image)resources.GetObject(EncodedStrings.Get(19618));
			this.ribbonButton78.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButton78.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19662));
			this.ribbonButton78.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonButton78.Tag = null;
			resources.ApplyResources(this.ribbonButton78, EncodedStrings.Get(19716));
			this.ribbonButton78.ToolTipImage = null;
			this.ribbonButton78.ToolTipTitle = null;
			this.ribbonButton78.Click += new System.EventHandler(this.EN_ToolStripButton_Click);
			// 
			// ribbonPanel17
			// 
			this.ribbonPanel17.Tag = null;
			resources.ApplyResources(this.ribbonPanel17, EncodedStrings.Get(19748));
			// 
			// dockPanel1
			// 
			resources.ApplyResources(this.dockPanel1, EncodedStrings.Get(19776));
			this.dockPanel1.Name = EncodedStrings.Get(19776);
			dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
			dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
			autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
			tabGradient1.EndColor = System.Drawing.SystemColors.Control;
			tabGradient1.StartColor = System.Drawing.SystemColors.Control;
			tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
			autoHideStripSkin1.TabGradient = tabGradient1;
			autoHideStripSkin1.TextFont = new System.Drawing.Font(EncodedStrings.Get(19800), 9f);
			dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
			tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
			tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
			tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
			dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
			dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
			dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
			dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
			tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
			tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
			tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
			dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
			dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
			dockPaneStripSkin1.TextFont = new System.Drawing.Font(EncodedStrings.Get(19800), 9f);
			tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
			tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
			tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
			dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
			tabGradient5.EndColor = System.Drawing.SystemColors.Control;
			tabGradient5.StartColor = System.Drawing.SystemColors.Control;
			tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
			dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
			dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
			dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
			dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
			tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
			tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
			tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
			dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
			tabGradient7.EndColor = System.Drawing.Color.Transparent;
			tabGradient7.StartColor = System.Drawing.Color.Transparent;
			tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
			dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
			dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
			dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
			this.dockPanel1.ActiveDocumentChanged += new System.EventHandler(this.dockPanel1_ActiveDocumentChanged);
			this.dockPanel1.ActiveContentChanged += new System.EventHandler(this.dockPanel1_ActiveContentChanged);
			this.dockPanel1.Layout += new System.Windows.Forms.LayoutEventHandler(this.dockPanel1_Layout);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, EncodedStrings.Get(1626));
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Name = EncodedStrings.Get(1626);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			resources.ApplyResources(this.pictureBox1, EncodedStrings.Get(19812));
			this.pictureBox1.Name = EncodedStrings.Get(19812);
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.businessIntroduction_item_Click);
			// 
			// ribbonOrbMenuItem14
			// 
			this.ribbonOrbMenuItem14.AltKey = null;
			this.ribbonOrbMenuItem14.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonOrbMenuItem14.DropDownArrowSize = new System.Drawing.Size(5, 3);
			this.ribbonOrbMenuItem14.Image = (Image)resources.GetObject(EncodedStrings.Get(19838));
			this.ribbonOrbMenuItem14.SmallImage = (Image)resources.GetObject(EncodedStrings.Get(19890));
			this.ribbonOrbMenuItem14.Style = System.Windows.Forms.RibbonButtonStyle.Normal;
			this.ribbonOrbMenuItem14.Tag = null;
			resources.ApplyResources(this.ribbonOrbMenuItem14, EncodedStrings.Get(19952));
			this.ribbonOrbMenuItem14.ToolTipImage = null;
			this.ribbonOrbMenuItem14.ToolTipTitle = null;
			// 
			// MainForm
			// 
			resources.ApplyResources(this, EncodedStrings.Get(74));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dockPanel1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.ribbon1);
			this.Controls.Add(this.statusStrip1);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = EncodedStrings.Get(19992);
			this.TransparencyKey = System.Drawing.Color.White;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
