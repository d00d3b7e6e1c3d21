namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    partial class ConfigEthercatForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.cmbBox_funModule = new System.Windows.Forms.ComboBox();
            this.lblFunModule = new System.Windows.Forms.Label();
            this.numUpDown_funMapNo = new System.Windows.Forms.NumericUpDown();
            this.lblFunMapNo = new System.Windows.Forms.Label();
            this.tabPageProcessData = new System.Windows.Forms.TabPage();
            this.splitContainerPD = new System.Windows.Forms.SplitContainer();
            this.splitContainerSm = new System.Windows.Forms.SplitContainer();
            this.grpBox_Sm = new System.Windows.Forms.GroupBox();
            this.lvwSm = new System.Windows.Forms.ListView();
            this.colSmNo = new System.Windows.Forms.ColumnHeader();
            this.colSmSize = new System.Windows.Forms.ColumnHeader();
            this.colSmType = new System.Windows.Forms.ColumnHeader();
            this.grpBox_SmPDOs_onoff = new System.Windows.Forms.GroupBox();
            this.panelSmPDOs_onoff = new System.Windows.Forms.Panel();
            this.splitContainerPdo = new System.Windows.Forms.SplitContainer();
            this.grpBox_PDOList = new System.Windows.Forms.GroupBox();
            this.lvwPDO = new System.Windows.Forms.ListView();
            this.colPdoIndex = new System.Windows.Forms.ColumnHeader();
            this.colPdoSize = new System.Windows.Forms.ColumnHeader();
            this.colPdoName = new System.Windows.Forms.ColumnHeader();
            this.colPdoSm = new System.Windows.Forms.ColumnHeader();
            this.grpBox_PDO = new System.Windows.Forms.GroupBox();
            this.lvwPDO_Entry = new System.Windows.Forms.ListView();
            this.colEntryIndex = new System.Windows.Forms.ColumnHeader();
            this.colEntrySize = new System.Windows.Forms.ColumnHeader();
            this.colEntryOffset = new System.Windows.Forms.ColumnHeader();
            this.colEntryName = new System.Windows.Forms.ColumnHeader();
            this.colEntryType = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnUp = new System.Windows.Forms.ToolStripButton();
            this.btnDown = new System.Windows.Forms.ToolStripButton();
            this.tabPageStartup = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBitSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrExit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colErrJump = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNextLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lvwStartParameters = new System.Windows.Forms.ListView();
            this.colSpBlank = new System.Windows.Forms.ColumnHeader();
            this.colSpIndex = new System.Windows.Forms.ColumnHeader();
            this.colSpName = new System.Windows.Forms.ColumnHeader();
            this.colSpPdo = new System.Windows.Forms.ColumnHeader();
            this.colSpBitSize = new System.Windows.Forms.ColumnHeader();
            this.colSpErrExit = new System.Windows.Forms.ColumnHeader();
            this.colSpErrJump = new System.Windows.Forms.ColumnHeader();
            this.colSpNextLine = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAdd_b1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit_b1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete_b1 = new System.Windows.Forms.ToolStripButton();
            this.btnUp_b1 = new System.Windows.Forms.ToolStripButton();
            this.btnDown_b1 = new System.Windows.Forms.ToolStripButton();
            this.tabPageMappings = new System.Windows.Forms.TabPage();
            this.splitContainerMappings = new System.Windows.Forms.SplitContainer();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.btnRefreshLink = new System.Windows.Forms.Button();
            this.fpadPDO = new System.Windows.Forms.Panel();
            this.lviMappings = new System.Windows.Forms.ListView();
            this.colMapIndex = new System.Windows.Forms.ColumnHeader();
            this.colMapName = new System.Windows.Forms.ColumnHeader();
            this.colMapAddr = new System.Windows.Forms.ColumnHeader();
            this.colMapType = new System.Windows.Forms.ColumnHeader();
            this.colMapBitLen = new System.Windows.Forms.ColumnHeader();
            this.HSEditTabPage = new System.Windows.Forms.TabPage();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.MonitorTimer = new System.Windows.Forms.Timer(this.components);
            this.tcTabs.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_funMapNo)).BeginInit();
            this.tabPageProcessData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPD)).BeginInit();
            this.splitContainerPD.Panel1.SuspendLayout();
            this.splitContainerPD.Panel2.SuspendLayout();
            this.splitContainerPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSm)).BeginInit();
            this.splitContainerSm.Panel1.SuspendLayout();
            this.splitContainerSm.Panel2.SuspendLayout();
            this.splitContainerSm.SuspendLayout();
            this.grpBox_Sm.SuspendLayout();
            this.grpBox_SmPDOs_onoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPdo)).BeginInit();
            this.splitContainerPdo.Panel1.SuspendLayout();
            this.splitContainerPdo.Panel2.SuspendLayout();
            this.splitContainerPdo.SuspendLayout();
            this.grpBox_PDOList.SuspendLayout();
            this.grpBox_PDO.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPageStartup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPageMappings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMappings)).BeginInit();
            this.splitContainerMappings.Panel1.SuspendLayout();
            this.splitContainerMappings.Panel2.SuspendLayout();
            this.splitContainerMappings.SuspendLayout();
            this.HSEditTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcTabs
            // 
            this.tcTabs.Controls.Add(this.tabPageGeneral);
            this.tcTabs.Controls.Add(this.tabPageProcessData);
            this.tcTabs.Controls.Add(this.tabPageStartup);
            this.tcTabs.Controls.Add(this.tabPageMappings);
            this.tcTabs.Controls.Add(this.HSEditTabPage);
            this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabs.Location = new System.Drawing.Point(0, 0);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(877, 509);
            this.tcTabs.TabIndex = 0;
            this.tcTabs.SelectedIndexChanged += new System.EventHandler(this.tcTabs_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.cmbBox_funModule);
            this.tabPageGeneral.Controls.Add(this.lblFunModule);
            this.tabPageGeneral.Controls.Add(this.numUpDown_funMapNo);
            this.tabPageGeneral.Controls.Add(this.lblFunMapNo);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(869, 483);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // cmbBox_funModule
            // 
            this.cmbBox_funModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_funModule.FormattingEnabled = true;
            this.cmbBox_funModule.Items.AddRange(new object[] {
            "Module 0",
            "Module 1",
            "Module 2"});
            this.cmbBox_funModule.Location = new System.Drawing.Point(146, 111);
            this.cmbBox_funModule.Name = "cmbBox_funModule";
            this.cmbBox_funModule.Size = new System.Drawing.Size(108, 20);
            this.cmbBox_funModule.TabIndex = 3;
            this.cmbBox_funModule.SelectionChangeCommitted += new System.EventHandler(this.cmbBox_SelectedIndexChanged);
            // 
            // lblFunModule
            // 
            this.lblFunModule.AutoSize = true;
            this.lblFunModule.Location = new System.Drawing.Point(55, 114);
            this.lblFunModule.Name = "lblFunModule";
            this.lblFunModule.Size = new System.Drawing.Size(89, 12);
            this.lblFunModule.TabIndex = 2;
            this.lblFunModule.Text = "Function mode:";
            // 
            // numUpDown_funMapNo
            // 
            this.numUpDown_funMapNo.Location = new System.Drawing.Point(146, 66);
            this.numUpDown_funMapNo.Name = "numUpDown_funMapNo";
            this.numUpDown_funMapNo.Size = new System.Drawing.Size(108, 21);
            this.numUpDown_funMapNo.TabIndex = 1;
            this.numUpDown_funMapNo.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblFunMapNo
            // 
            this.lblFunMapNo.AutoSize = true;
            this.lblFunMapNo.Location = new System.Drawing.Point(55, 68);
            this.lblFunMapNo.Name = "lblFunMapNo";
            this.lblFunMapNo.Size = new System.Drawing.Size(77, 12);
            this.lblFunMapNo.TabIndex = 0;
            this.lblFunMapNo.Text = "Function no.:";
            // 
            // tabPageProcessData
            // 
            this.tabPageProcessData.Controls.Add(this.splitContainerPD);
            this.tabPageProcessData.Location = new System.Drawing.Point(4, 22);
            this.tabPageProcessData.Name = "tabPageProcessData";
            this.tabPageProcessData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcessData.Size = new System.Drawing.Size(869, 452);
            this.tabPageProcessData.TabIndex = 1;
            this.tabPageProcessData.Text = "Process Data";
            this.tabPageProcessData.UseVisualStyleBackColor = true;
            // 
            // splitContainerPD
            // 
            this.splitContainerPD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPD.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerPD.Location = new System.Drawing.Point(3, 3);
            this.splitContainerPD.Name = "splitContainerPD";
            this.splitContainerPD.Panel1.Controls.Add(this.splitContainerSm);
            this.splitContainerPD.Panel2.Controls.Add(this.splitContainerPdo);
            this.splitContainerPD.Size = new System.Drawing.Size(863, 446);
            this.splitContainerPD.SplitterDistance = 222;
            this.splitContainerPD.TabIndex = 0;
            // 
            // splitContainerSm
            // 
            this.splitContainerSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSm.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSm.Name = "splitContainerSm";
            this.splitContainerSm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerSm.Panel1.Controls.Add(this.grpBox_Sm);
            this.splitContainerSm.Panel2.Controls.Add(this.grpBox_SmPDOs_onoff);
            this.splitContainerSm.Size = new System.Drawing.Size(222, 446);
            this.splitContainerSm.SplitterDistance = 165;
            this.splitContainerSm.TabIndex = 0;
            // 
            // grpBox_Sm
            // 
            this.grpBox_Sm.Controls.Add(this.lvwSm);
            this.grpBox_Sm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox_Sm.Location = new System.Drawing.Point(0, 0);
            this.grpBox_Sm.Name = "grpBox_Sm";
            this.grpBox_Sm.Size = new System.Drawing.Size(222, 165);
            this.grpBox_Sm.TabIndex = 0;
            this.grpBox_Sm.TabStop = false;
            // 
            // lvwSm
            // 
            this.lvwSm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSmNo,
            this.colSmSize,
            this.colSmType});
            this.lvwSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSm.FullRowSelect = true;
            this.lvwSm.GridLines = true;
            this.lvwSm.Location = new System.Drawing.Point(3, 17);
            this.lvwSm.MultiSelect = false;
            this.lvwSm.Name = "lvwSm";
            this.lvwSm.Size = new System.Drawing.Size(216, 145);
            this.lvwSm.TabIndex = 0;
            this.lvwSm.UseCompatibleStateImageBehavior = false;
            this.lvwSm.View = System.Windows.Forms.View.Details;
            this.lvwSm.SelectedIndexChanged += new System.EventHandler(this.lvwSm_SelectedIndexChanged);
            // 
            // colSmNo
            // 
            this.colSmNo.Text = "SM";
            this.colSmNo.Width = 44;
            // 
            // colSmSize
            // 
            this.colSmSize.Text = Lang.BitLen;
            this.colSmSize.Width = 50;
            // 
            // colSmType
            // 
            this.colSmType.Text = Lang.HexVal;
            this.colSmType.Width = 80;
            // 
            // grpBox_SmPDOs_onoff
            // 
            this.grpBox_SmPDOs_onoff.Controls.Add(this.panelSmPDOs_onoff);
            this.grpBox_SmPDOs_onoff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox_SmPDOs_onoff.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SmPDOs_onoff.Name = "grpBox_SmPDOs_onoff";
            this.grpBox_SmPDOs_onoff.Size = new System.Drawing.Size(222, 277);
            this.grpBox_SmPDOs_onoff.TabIndex = 0;
            this.grpBox_SmPDOs_onoff.TabStop = false;
            this.grpBox_SmPDOs_onoff.Text = "PDO assignment";
            // 
            // panelSmPDOs_onoff
            // 
            this.panelSmPDOs_onoff.AutoScroll = true;
            this.panelSmPDOs_onoff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSmPDOs_onoff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmPDOs_onoff.Location = new System.Drawing.Point(3, 17);
            this.panelSmPDOs_onoff.Name = "panelSmPDOs_onoff";
            this.panelSmPDOs_onoff.Size = new System.Drawing.Size(216, 257);
            this.panelSmPDOs_onoff.TabIndex = 0;
            // 
            // splitContainerPdo
            // 
            this.splitContainerPdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPdo.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPdo.Name = "splitContainerPdo";
            this.splitContainerPdo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerPdo.Panel1.Controls.Add(this.grpBox_PDOList);
            this.splitContainerPdo.Panel2.Controls.Add(this.grpBox_PDO);
            this.splitContainerPdo.Size = new System.Drawing.Size(637, 446);
            this.splitContainerPdo.SplitterDistance = 219;
            this.splitContainerPdo.TabIndex = 0;
            // 
            // grpBox_PDOList
            // 
            this.grpBox_PDOList.Controls.Add(this.lvwPDO);
            this.grpBox_PDOList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox_PDOList.Location = new System.Drawing.Point(0, 0);
            this.grpBox_PDOList.Name = "grpBox_PDOList";
            this.grpBox_PDOList.Size = new System.Drawing.Size(637, 219);
            this.grpBox_PDOList.TabIndex = 0;
            this.grpBox_PDOList.TabStop = false;
            this.grpBox_PDOList.Text = "PDO list";
            // 
            // lvwPDO
            // 
            this.lvwPDO.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPdoIndex,
            this.colPdoSize,
            this.colPdoName,
            this.colPdoSm});
            this.lvwPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPDO.FullRowSelect = true;
            this.lvwPDO.GridLines = true;
            this.lvwPDO.Location = new System.Drawing.Point(3, 17);
            this.lvwPDO.MultiSelect = false;
            this.lvwPDO.Name = "lvwPDO";
            this.lvwPDO.Size = new System.Drawing.Size(631, 199);
            this.lvwPDO.TabIndex = 1;
            this.lvwPDO.UseCompatibleStateImageBehavior = false;
            this.lvwPDO.View = System.Windows.Forms.View.Details;
            this.lvwPDO.SelectedIndexChanged += new System.EventHandler(this.lvwPDO_SelectedIndexChanged);
            // 
            // colPdoIndex
            // 
            this.colPdoIndex.Text = Lang.Name;
            this.colPdoIndex.Width = 62;
            // 
            // colPdoSize
            // 
            this.colPdoSize.Text = Lang.BitLen;
            this.colPdoSize.Width = 67;
            // 
            // colPdoName
            // 
            this.colPdoName.Text = Lang.Belong;
            this.colPdoName.Width = 224;
            // 
            // colPdoSm
            // 
            this.colPdoSm.Text = "SM";
            this.colPdoSm.Width = 50;
            // 
            // grpBox_PDO
            // 
            this.grpBox_PDO.Controls.Add(this.lvwPDO_Entry);
            this.grpBox_PDO.Controls.Add(this.toolStrip1);
            this.grpBox_PDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox_PDO.Location = new System.Drawing.Point(0, 0);
            this.grpBox_PDO.Name = "grpBox_PDO";
            this.grpBox_PDO.Size = new System.Drawing.Size(637, 223);
            this.grpBox_PDO.TabIndex = 0;
            this.grpBox_PDO.TabStop = false;
            this.grpBox_PDO.Text = "PDO content";
            // 
            // lvwPDO_Entry
            // 
            this.lvwPDO_Entry.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEntryIndex,
            this.colEntrySize,
            this.colEntryOffset,
            this.colEntryName,
            this.colEntryType});
            this.lvwPDO_Entry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPDO_Entry.FullRowSelect = true;
            this.lvwPDO_Entry.GridLines = true;
            this.lvwPDO_Entry.HideSelection = false;
            this.lvwPDO_Entry.Location = new System.Drawing.Point(3, 42);
            this.lvwPDO_Entry.Name = "lvwPDO_Entry";
            this.lvwPDO_Entry.Size = new System.Drawing.Size(631, 178);
            this.lvwPDO_Entry.TabIndex = 1;
            this.lvwPDO_Entry.UseCompatibleStateImageBehavior = false;
            this.lvwPDO_Entry.View = System.Windows.Forms.View.Details;
            this.lvwPDO_Entry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwPDO_Entry_KeyDown);
            // 
            // colEntryIndex
            // 
            this.colEntryIndex.Text = Lang.Name;
            this.colEntryIndex.Width = 77;
            // 
            // colEntrySize
            // 
            this.colEntrySize.Text = Lang.BitLen;
            // 
            // colEntryOffset
            // 
            this.colEntryOffset.Text = "Offset";
            this.colEntryOffset.Width = 80;
            // 
            // colEntryName
            // 
            this.colEntryName.Text = Lang.Belong;
            this.colEntryName.Width = 160;
            // 
            // colEntryType
            // 
            this.colEntryType.Text = Lang.HexVal;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnUp,
            this.btnDown});
            this.toolStrip1.Location = new System.Drawing.Point(3, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(631, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 22);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(36, 22);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(36, 22);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(36, 22);
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(36, 22);
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tabPageStartup
            // 
            this.tabPageStartup.Controls.Add(this.dataGridView1);
            this.tabPageStartup.Controls.Add(this.lvwStartParameters);
            this.tabPageStartup.Controls.Add(this.toolStrip2);
            this.tabPageStartup.Location = new System.Drawing.Point(4, 22);
            this.tabPageStartup.Name = "tabPageStartup";
            this.tabPageStartup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStartup.Size = new System.Drawing.Size(869, 452);
            this.tabPageStartup.TabIndex = 2;
            this.tabPageStartup.Text = "Startup";
            this.tabPageStartup.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colName,
            this.colData,
            this.colBitSize,
            this.colErrExit,
            this.colErrJump,
            this.colNextLine});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 28);
            this.dataGridView1.Name = "dataGridView1";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.Padding = new System.Windows.Forms.Padding(60, 0, 0, 0);
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(863, 421);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // colIndex
            // 
            this.colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIndex.HeaderText = Lang.Name;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colName
            // 
            this.colName.HeaderText = Lang.Belong;
            this.colName.Name = "colName";
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colData
            // 
            this.colData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBitSize
            // 
            this.colBitSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colBitSize.HeaderText = "Bit size";
            this.colBitSize.Name = "colBitSize";
            this.colBitSize.ReadOnly = true;
            this.colBitSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBitSize.Width = 60;
            // 
            // colErrExit
            // 
            this.colErrExit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colErrExit.HeaderText = "Exit on error";
            this.colErrExit.Name = "colErrExit";
            this.colErrExit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colErrExit.Width = 71;
            // 
            // colErrJump
            // 
            this.colErrJump.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colErrJump.HeaderText = "Jump on error";
            this.colErrJump.Name = "colErrJump";
            this.colErrJump.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colErrJump.Width = 71;
            // 
            // colNextLine
            // 
            this.colNextLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colNextLine.HeaderText = "Next line";
            this.colNextLine.Name = "colNextLine";
            this.colNextLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNextLine.Width = 80;
            // 
            // lvwStartParameters
            // 
            this.lvwStartParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSpBlank,
            this.colSpIndex,
            this.colSpName,
            this.colSpPdo,
            this.colSpBitSize,
            this.colSpErrExit,
            this.colSpErrJump,
            this.colSpNextLine});
            this.lvwStartParameters.FullRowSelect = true;
            this.lvwStartParameters.GridLines = true;
            this.lvwStartParameters.HideSelection = false;
            this.lvwStartParameters.Location = new System.Drawing.Point(8, 48);
            this.lvwStartParameters.Name = "lvwStartParameters";
            this.lvwStartParameters.Size = new System.Drawing.Size(816, 83);
            this.lvwStartParameters.TabIndex = 2;
            this.lvwStartParameters.UseCompatibleStateImageBehavior = false;
            this.lvwStartParameters.View = System.Windows.Forms.View.Details;
            this.lvwStartParameters.Visible = false;
            this.lvwStartParameters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwStartParameters_KeyDown);
            // 
            // colSpBlank
            // 
            this.colSpBlank.Text = "";
            // 
            // colSpIndex
            // 
            this.colSpIndex.Text = Lang.Name;
            this.colSpIndex.Width = 80;
            // 
            // colSpName
            // 
            this.colSpName.Text = Lang.Belong;
            this.colSpName.Width = 200;
            // 
            // colSpPdo
            // 
            this.colSpPdo.Text = Lang.PDO;
            this.colSpPdo.Width = 80;
            // 
            // colSpBitSize
            // 
            this.colSpBitSize.Text = "Bit size";
            this.colSpBitSize.Width = 66;
            // 
            // colSpErrExit
            // 
            this.colSpErrExit.Text = "Exit on error";
            this.colSpErrExit.Width = 80;
            // 
            // colSpErrJump
            // 
            this.colSpErrJump.Text = "Jump on error";
            this.colSpErrJump.Width = 80;
            // 
            // colSpNextLine
            // 
            this.colSpNextLine.Text = "Next line";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_b1,
            this.btnEdit_b1,
            this.btnDelete_b1,
            this.btnUp_b1,
            this.btnDown_b1});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(863, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAdd_b1
            // 
            this.btnAdd_b1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdd_b1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_b1.Name = "btnAdd_b1";
            this.btnAdd_b1.Size = new System.Drawing.Size(36, 22);
            this.btnAdd_b1.Text = "Add";
            this.btnAdd_b1.Click += new System.EventHandler(this.btnAdd_b1_Click);
            // 
            // btnEdit_b1
            // 
            this.btnEdit_b1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit_b1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit_b1.Name = "btnEdit_b1";
            this.btnEdit_b1.Size = new System.Drawing.Size(36, 22);
            this.btnEdit_b1.Text = "Edit";
            this.btnEdit_b1.Click += new System.EventHandler(this.btnEdit_b1_Click);
            // 
            // btnDelete_b1
            // 
            this.btnDelete_b1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelete_b1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete_b1.Name = "btnDelete_b1";
            this.btnDelete_b1.Size = new System.Drawing.Size(36, 22);
            this.btnDelete_b1.Text = "Delete";
            this.btnDelete_b1.Click += new System.EventHandler(this.btnDelete_b1_Click);
            // 
            // btnUp_b1
            // 
            this.btnUp_b1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUp_b1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUp_b1.Name = "btnUp_b1";
            this.btnUp_b1.Size = new System.Drawing.Size(36, 22);
            this.btnUp_b1.Text = "Up";
            this.btnUp_b1.Click += new System.EventHandler(this.btnUp_b1_Click);
            // 
            // btnDown_b1
            // 
            this.btnDown_b1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDown_b1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDown_b1.Name = "btnDown_b1";
            this.btnDown_b1.Size = new System.Drawing.Size(36, 22);
            this.btnDown_b1.Text = "Down";
            this.btnDown_b1.Click += new System.EventHandler(this.btnDown_b1_Click);
            // 
            // tabPageMappings
            // 
            this.tabPageMappings.Controls.Add(this.splitContainerMappings);
            this.tabPageMappings.Location = new System.Drawing.Point(4, 22);
            this.tabPageMappings.Name = "tabPageMappings";
            this.tabPageMappings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMappings.Size = new System.Drawing.Size(869, 483);
            this.tabPageMappings.TabIndex = 3;
            this.tabPageMappings.Text = "I/O Mapping";
            this.tabPageMappings.UseVisualStyleBackColor = true;
            // 
            // splitContainerMappings
            // 
            this.splitContainerMappings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMappings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMappings.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMappings.Name = "splitContainerMappings";
            this.splitContainerMappings.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMappings.Panel1.Controls.Add(this.btnMonitor);
            this.splitContainerMappings.Panel1.Controls.Add(this.btnRefreshLink);
            this.splitContainerMappings.Panel2.Controls.Add(this.fpadPDO);
            this.splitContainerMappings.Panel2.Controls.Add(this.lviMappings);
            this.splitContainerMappings.Size = new System.Drawing.Size(863, 477);
            this.splitContainerMappings.SplitterDistance = 28;
            this.splitContainerMappings.TabIndex = 0;
            // 
            // btnMonitor
            // 
            this.btnMonitor.Location = new System.Drawing.Point(14, 3);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(75, 23);
            this.btnMonitor.TabIndex = 1;
            this.btnMonitor.Text = "Monitor";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // btnRefreshLink
            // 
            this.btnRefreshLink.Location = new System.Drawing.Point(110, 2);
            this.btnRefreshLink.Name = "btnRefreshLink";
            this.btnRefreshLink.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshLink.TabIndex = 0;
            this.btnRefreshLink.Text = "btnRefreshLink";
            this.btnRefreshLink.UseVisualStyleBackColor = true;
            this.btnRefreshLink.Visible = false;
            this.btnRefreshLink.Click += new System.EventHandler(this.btnRefreshLink_Click);
            // 
            // fpadPDO
            // 
            this.fpadPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpadPDO.Location = new System.Drawing.Point(0, 0);
            this.fpadPDO.Name = "fpadPDO";
            this.fpadPDO.Size = new System.Drawing.Size(863, 445);
            this.fpadPDO.TabIndex = 3;
            // 
            // lviMappings
            // 
            this.lviMappings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMapIndex,
            this.colMapName,
            this.colMapAddr,
            this.colMapType,
            this.colMapBitLen});
            this.lviMappings.FullRowSelect = true;
            this.lviMappings.GridLines = true;
            this.lviMappings.HideSelection = false;
            this.lviMappings.Location = new System.Drawing.Point(110, 33);
            this.lviMappings.MultiSelect = false;
            this.lviMappings.Name = "lviMappings";
            this.lviMappings.Size = new System.Drawing.Size(554, 119);
            this.lviMappings.TabIndex = 2;
            this.lviMappings.UseCompatibleStateImageBehavior = false;
            this.lviMappings.View = System.Windows.Forms.View.Details;
            this.lviMappings.Visible = false;
            this.lviMappings.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lviMappings_MouseDoubleClick);
            // 
            // colMapIndex
            // 
            this.colMapIndex.Text = Lang.Name;
            this.colMapIndex.Width = 77;
            // 
            // colMapName
            // 
            this.colMapName.Text = Lang.Belong;
            this.colMapName.Width = 210;
            // 
            // colMapAddr
            // 
            this.colMapAddr.Text = Lang.Addr;
            this.colMapAddr.Width = 72;
            // 
            // colMapType
            // 
            this.colMapType.Text = Lang.HexVal;
            this.colMapType.Width = 70;
            // 
            // colMapBitLen
            // 
            this.colMapBitLen.Text = Lang.BitLen;
            this.colMapBitLen.Width = 65;
            // 
            // HSEditTabPage
            // 
            this.HSEditTabPage.Controls.Add(this.btnClose);
            this.HSEditTabPage.Controls.Add(this.btnSave);
            this.HSEditTabPage.Controls.Add(this.button3);
            this.HSEditTabPage.Controls.Add(this.button1);
            this.HSEditTabPage.Controls.Add(this.button2);
            this.HSEditTabPage.Location = new System.Drawing.Point(4, 22);
            this.HSEditTabPage.Name = "HSEditTabPage";
            this.HSEditTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HSEditTabPage.Size = new System.Drawing.Size(869, 452);
            this.HSEditTabPage.TabIndex = 4;
            this.HSEditTabPage.Text = "HSEditTabPage";
            this.HSEditTabPage.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(399, 323);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.UseWaitCursor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(301, 323);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.UseWaitCursor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(399, 255);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "Load slave";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.UseWaitCursor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(290, 255);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Add slaves";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.UseWaitCursor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(205, 255);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Reserved";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.UseWaitCursor = true;
            this.button2.Click += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMain.Panel1.Controls.Add(this.tcTabs);
            this.splitContainerMain.Panel2.Enabled = false;
            this.splitContainerMain.Size = new System.Drawing.Size(877, 538);
            this.splitContainerMain.SplitterDistance = 509;
            this.splitContainerMain.TabIndex = 6;
            // 
            // MonitorTimer
            // 
            this.MonitorTimer.Interval = 200;
            this.MonitorTimer.Tick += new System.EventHandler(this.MonitorTimer_Tick);
            // 
            // ConfigEthercatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 538);
            this.Controls.Add(this.splitContainerMain);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HideOnClose = true;
            this.Name = "ConfigEthercatForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConfigEthercatForm";
            this.Load += new System.EventHandler(this.ConfigEthercatForm_Load);
            this.tcTabs.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_funMapNo)).EndInit();
            this.tabPageProcessData.ResumeLayout(false);
            this.splitContainerPD.Panel1.ResumeLayout(false);
            this.splitContainerPD.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPD)).EndInit();
            this.splitContainerPD.ResumeLayout(false);
            this.splitContainerSm.Panel1.ResumeLayout(false);
            this.splitContainerSm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSm)).EndInit();
            this.splitContainerSm.ResumeLayout(false);
            this.grpBox_Sm.ResumeLayout(false);
            this.grpBox_SmPDOs_onoff.ResumeLayout(false);
            this.splitContainerPdo.Panel1.ResumeLayout(false);
            this.splitContainerPdo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPdo)).EndInit();
            this.splitContainerPdo.ResumeLayout(false);
            this.grpBox_PDOList.ResumeLayout(false);
            this.grpBox_PDO.ResumeLayout(false);
            this.grpBox_PDO.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageStartup.ResumeLayout(false);
            this.tabPageStartup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPageMappings.ResumeLayout(false);
            this.splitContainerMappings.Panel1.ResumeLayout(false);
            this.splitContainerMappings.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMappings)).EndInit();
            this.splitContainerMappings.ResumeLayout(false);
            this.HSEditTabPage.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tcTabs;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageProcessData;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SplitContainer splitContainerPD;
        private System.Windows.Forms.SplitContainer splitContainerSm;
        private System.Windows.Forms.GroupBox grpBox_Sm;
        private System.Windows.Forms.ListView lvwSm;
        private System.Windows.Forms.ColumnHeader colSmNo;
        private System.Windows.Forms.ColumnHeader colSmSize;
        private System.Windows.Forms.ColumnHeader colSmType;
        private System.Windows.Forms.GroupBox grpBox_SmPDOs_onoff;
        private System.Windows.Forms.Panel panelSmPDOs_onoff;
        private System.Windows.Forms.SplitContainer splitContainerPdo;
        private System.Windows.Forms.GroupBox grpBox_PDOList;
        private System.Windows.Forms.ListView lvwPDO;
        private System.Windows.Forms.ColumnHeader colPdoIndex;
        private System.Windows.Forms.ColumnHeader colPdoSize;
        private System.Windows.Forms.ColumnHeader colPdoName;
        private System.Windows.Forms.ColumnHeader colPdoSm;
        private System.Windows.Forms.GroupBox grpBox_PDO;
        private System.Windows.Forms.ListView lvwPDO_Entry;
        private System.Windows.Forms.ColumnHeader colEntryIndex;
        private System.Windows.Forms.ColumnHeader colEntrySize;
        private System.Windows.Forms.ColumnHeader colEntryOffset;
        private System.Windows.Forms.ColumnHeader colEntryName;
        private System.Windows.Forms.ColumnHeader colEntryType;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.TabPage tabPageStartup;
        private System.Windows.Forms.ListView lvwStartParameters;
        private System.Windows.Forms.ColumnHeader colSpIndex;
        private System.Windows.Forms.ColumnHeader colSpName;
        private System.Windows.Forms.ColumnHeader colSpPdo;
        private System.Windows.Forms.ColumnHeader colSpBitSize;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAdd_b1;
        private System.Windows.Forms.ToolStripButton btnEdit_b1;
        private System.Windows.Forms.ToolStripButton btnDelete_b1;
        private System.Windows.Forms.ColumnHeader colSpBlank;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TabPage tabPageMappings;
        private System.Windows.Forms.SplitContainer splitContainerMappings;
        private System.Windows.Forms.Button btnRefreshLink;
        private System.Windows.Forms.ListView lviMappings;
        private System.Windows.Forms.ColumnHeader colMapIndex;
        private System.Windows.Forms.ColumnHeader colMapName;
        private System.Windows.Forms.ColumnHeader colMapAddr;
        private System.Windows.Forms.ColumnHeader colMapType;
        private System.Windows.Forms.ColumnHeader colMapBitLen;
        private System.Windows.Forms.ComboBox cmbBox_funModule;
        private System.Windows.Forms.Label lblFunModule;
        private System.Windows.Forms.NumericUpDown numUpDown_funMapNo;
        private System.Windows.Forms.Label lblFunMapNo;
        private System.Windows.Forms.ToolStripButton btnUp;
        private System.Windows.Forms.ToolStripButton btnDown;
        private System.Windows.Forms.ToolStripButton btnUp_b1;
        private System.Windows.Forms.ToolStripButton btnDown_b1;
        private System.Windows.Forms.ColumnHeader colSpErrExit;
        private System.Windows.Forms.ColumnHeader colSpErrJump;
        private System.Windows.Forms.ColumnHeader colSpNextLine;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBitSize;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colErrExit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colErrJump;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNextLine;
        private System.Windows.Forms.Panel fpadPDO;
        private System.Windows.Forms.Button btnMonitor;
        private System.Windows.Forms.Timer MonitorTimer;
        private System.Windows.Forms.TabPage HSEditTabPage;
    }
}
