namespace ELSAREL.LorsaTix.WinForms
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class ConfigModuleForm : Form
    {
        #region MÉTODOS

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigModuleForm));
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitNumeric1 = new System.Windows.Forms.NumericUpDown();
            this.splitNumeric2 = new System.Windows.Forms.NumericUpDown();
            this.splitNumeric3 = new System.Windows.Forms.NumericUpDown();
            this.splitNumeric4 = new System.Windows.Forms.NumericUpDown();
            this.splitLabel1 = new System.Windows.Forms.Label();
            this.splitLabel2 = new System.Windows.Forms.Label();
            this.splitLabel3 = new System.Windows.Forms.Label();
            this.splitLabel4 = new System.Windows.Forms.Label();
            this.splitLabel5 = new System.Windows.Forms.Label();
            this.splitLabel6 = new System.Windows.Forms.Label();
            this.splitLabel7 = new System.Windows.Forms.Label();
            this.splitLabel8 = new System.Windows.Forms.Label();
            this.moduleLabel = new System.Windows.Forms.Label();
            this.moduleComboBox = new System.Windows.Forms.ComboBox();
            this.moduleTreeView = new System.Windows.Forms.TreeView();
            this.treeButton1 = new System.Windows.Forms.Button();
            this.treeButton2 = new System.Windows.Forms.Button();
            this.treeButton3 = new System.Windows.Forms.Button();
            this.treeButton4 = new System.Windows.Forms.Button();
            this.modeGroupBox = new System.Windows.Forms.GroupBox();
            this.firstModeRadioButton = new System.Windows.Forms.RadioButton();
            this.secondModeRadioButton = new System.Windows.Forms.RadioButton();
            this.singleValueGroupBox = new System.Windows.Forms.GroupBox();
            this.singleValueNumeric = new System.Windows.Forms.NumericUpDown();
            this.singleValueLabel1 = new System.Windows.Forms.Label();
            this.singleValueLabel2 = new System.Windows.Forms.Label();
            this.singleValueLabel3 = new System.Windows.Forms.Label();
            this.singleValueLabel4 = new System.Windows.Forms.Label();
            this.singleValueLabel5 = new System.Windows.Forms.Label();
            this.singleValueLabel6 = new System.Windows.Forms.Label();
            this.actionButton1 = new System.Windows.Forms.Button();
            this.splitGroupBox = new System.Windows.Forms.GroupBox();
            this.actionButton2 = new System.Windows.Forms.Button();
            this.actionButton3 = new System.Windows.Forms.Button();
            this.gridGroupBox = new System.Windows.Forms.GroupBox();
            this.parameterGridView = new System.Windows.Forms.DataGridView();
            this.gridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optionComboBox = new System.Windows.Forms.ComboBox();
            this.detailGroupBox = new System.Windows.Forms.GroupBox();
            this.detailLabel1 = new System.Windows.Forms.Label();
            this.detailLabel2 = new System.Windows.Forms.Label();
            this.detailLabel3 = new System.Windows.Forms.Label();
            this.detailLabel4 = new System.Windows.Forms.Label();
            this.detailLabel5 = new System.Windows.Forms.Label();
            this.detailLabel6 = new System.Windows.Forms.Label();
            this.detailLabel7 = new System.Windows.Forms.Label();
            this.detailLabel8 = new System.Windows.Forms.Label();
            this.detailLabel9 = new System.Windows.Forms.Label();
            this.detailComboBox1 = new System.Windows.Forms.ComboBox();
            this.detailComboBox2 = new System.Windows.Forms.ComboBox();
            this.detailComboBox3 = new System.Windows.Forms.ComboBox();
            this.detailComboBox4 = new System.Windows.Forms.ComboBox();
            this.detailTextBox1 = new System.Windows.Forms.TextBox();
            this.detailLabel10 = new System.Windows.Forms.Label();
            this.detailTextBox2 = new System.Windows.Forms.TextBox();
            this.detailLabel11 = new System.Windows.Forms.Label();
            this.detailTextBox3 = new System.Windows.Forms.TextBox();
            this.detailLabel12 = new System.Windows.Forms.Label();
            this.detailTextBox4 = new System.Windows.Forms.TextBox();
            this.detailLabel13 = new System.Windows.Forms.Label();
            this.detailTextBox5 = new System.Windows.Forms.TextBox();
            this.detailLabel14 = new System.Windows.Forms.Label();
            this.detailTextBox6 = new System.Windows.Forms.TextBox();
            this.detailLabel15 = new System.Windows.Forms.Label();
            this.detailTextBox7 = new System.Windows.Forms.TextBox();
            this.detailLabel16 = new System.Windows.Forms.Label();
            this.detailTextBox8 = new System.Windows.Forms.TextBox();
            this.detailLabel17 = new System.Windows.Forms.Label();
            this.detailTextBox9 = new System.Windows.Forms.TextBox();
            this.detailLabel18 = new System.Windows.Forms.Label();
            this.detailTextBox10 = new System.Windows.Forms.TextBox();
            this.detailLabel19 = new System.Windows.Forms.Label();
            this.detailTextBox11 = new System.Windows.Forms.TextBox();
            this.detailLabel20 = new System.Windows.Forms.Label();
            this.detailTextBox12 = new System.Windows.Forms.TextBox();
            this.detailLabel21 = new System.Windows.Forms.Label();
            this.detailLabel22 = new System.Windows.Forms.Label();
            this.detailLabel23 = new System.Windows.Forms.Label();
            this.detailLabel24 = new System.Windows.Forms.Label();
            this.detailLabel25 = new System.Windows.Forms.Label();
            this.detailNumeric1 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel26 = new System.Windows.Forms.Label();
            this.detailNumeric2 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel27 = new System.Windows.Forms.Label();
            this.detailNumeric3 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel28 = new System.Windows.Forms.Label();
            this.detailNumeric4 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel29 = new System.Windows.Forms.Label();
            this.detailNumeric5 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel30 = new System.Windows.Forms.Label();
            this.detailNumeric6 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel31 = new System.Windows.Forms.Label();
            this.detailNumeric7 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel32 = new System.Windows.Forms.Label();
            this.detailNumeric8 = new System.Windows.Forms.NumericUpDown();
            this.detailLabel33 = new System.Windows.Forms.Label();
            this.actionButton4 = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.gridTabPage = new System.Windows.Forms.TabPage();
            this.splitTabPage = new System.Windows.Forms.TabPage();
            this.singleValueTabPage = new System.Windows.Forms.TabPage();
            this.detailTabPage = new System.Windows.Forms.TabPage();
            this.advancedTabPage = new System.Windows.Forms.TabPage();
            this.advancedGroupBox = new System.Windows.Forms.GroupBox();
            this.advancedLabel1 = new System.Windows.Forms.Label();
            this.advancedNumeric1 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel2 = new System.Windows.Forms.Label();
            this.advancedNumeric2 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel3 = new System.Windows.Forms.Label();
            this.advancedNumeric3 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel4 = new System.Windows.Forms.Label();
            this.advancedNumeric4 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel5 = new System.Windows.Forms.Label();
            this.advancedNumeric5 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel6 = new System.Windows.Forms.Label();
            this.advancedNumeric6 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel7 = new System.Windows.Forms.Label();
            this.advancedComboBox = new System.Windows.Forms.ComboBox();
            this.advancedLabel8 = new System.Windows.Forms.Label();
            this.advancedTextBox1 = new System.Windows.Forms.TextBox();
            this.advancedLabel9 = new System.Windows.Forms.Label();
            this.advancedTextBox2 = new System.Windows.Forms.TextBox();
            this.advancedLabel10 = new System.Windows.Forms.Label();
            this.advancedTextBox3 = new System.Windows.Forms.TextBox();
            this.advancedLabel11 = new System.Windows.Forms.Label();
            this.advancedTextBox4 = new System.Windows.Forms.TextBox();
            this.advancedLabel12 = new System.Windows.Forms.Label();
            this.advancedTextBox5 = new System.Windows.Forms.TextBox();
            this.advancedLabel13 = new System.Windows.Forms.Label();
            this.advancedTextBox6 = new System.Windows.Forms.TextBox();
            this.advancedLabel14 = new System.Windows.Forms.Label();
            this.advancedNumeric7 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel15 = new System.Windows.Forms.Label();
            this.advancedNumeric8 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel16 = new System.Windows.Forms.Label();
            this.advancedNumeric9 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel17 = new System.Windows.Forms.Label();
            this.advancedNumeric10 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel18 = new System.Windows.Forms.Label();
            this.advancedNumeric11 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel19 = new System.Windows.Forms.Label();
            this.advancedNumeric12 = new System.Windows.Forms.NumericUpDown();
            this.advancedLabel20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric4)).BeginInit();
            this.modeGroupBox.SuspendLayout();
            this.singleValueGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueNumeric)).BeginInit();
            this.splitGroupBox.SuspendLayout();
            this.gridGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterGridView)).BeginInit();
            this.detailGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric8)).BeginInit();
            this.tabControl.SuspendLayout();
            this.gridTabPage.SuspendLayout();
            this.splitTabPage.SuspendLayout();
            this.singleValueTabPage.SuspendLayout();
            this.detailTabPage.SuspendLayout();
            this.advancedTabPage.SuspendLayout();
            this.advancedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric12)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "mcKNYjlojD");
            this.splitContainer.Name = "mcKNYjlojD";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.splitNumeric1);
            this.splitContainer.Panel1.Controls.Add(this.splitNumeric2);
            this.splitContainer.Panel1.Controls.Add(this.splitNumeric3);
            this.splitContainer.Panel1.Controls.Add(this.splitNumeric4);
            this.splitContainer.Panel1.Controls.Add(this.splitLabel1);
            this.splitContainer.Panel1.Controls.Add(this.splitLabel2);
            this.splitContainer.Panel1.Controls.Add(this.splitLabel3);
            this.splitContainer.Panel1.Controls.Add(this.splitLabel4);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.splitLabel5);
            this.splitContainer.Panel2.Controls.Add(this.splitLabel6);
            this.splitContainer.Panel2.Controls.Add(this.splitLabel7);
            this.splitContainer.Panel2.Controls.Add(this.splitLabel8);
            // 
            // splitNumeric1
            // 
            resources.ApplyResources(this.splitNumeric1, "qscNxRd4Cu");
            this.splitNumeric1.Name = "qscNxRd4Cu";
            this.splitNumeric1.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // splitNumeric2
            // 
            resources.ApplyResources(this.splitNumeric2, "LChNKxKerw");
            this.splitNumeric2.Name = "LChNKxKerw";
            this.splitNumeric2.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // splitNumeric3
            // 
            resources.ApplyResources(this.splitNumeric3, "zRbNhYvPK9");
            this.splitNumeric3.Name = "zRbNhYvPK9";
            this.splitNumeric3.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // splitNumeric4
            // 
            resources.ApplyResources(this.splitNumeric4, "nV3Ngk9SQr");
            this.splitNumeric4.Name = "nV3Ngk9SQr";
            this.splitNumeric4.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // splitLabel1
            // 
            resources.ApplyResources(this.splitLabel1, "KknNX9Z4vP");
            this.splitLabel1.Name = "KknNX9Z4vP";
            // 
            // splitLabel2
            // 
            resources.ApplyResources(this.splitLabel2, "UpKNuHnJqK");
            this.splitLabel2.Name = "UpKNuHnJqK";
            // 
            // splitLabel3
            // 
            resources.ApplyResources(this.splitLabel3, "V8JNjdhxhE");
            this.splitLabel3.Name = "V8JNjdhxhE";
            // 
            // splitLabel4
            // 
            resources.ApplyResources(this.splitLabel4, "V3ANGYQ6X0");
            this.splitLabel4.Name = "V3ANGYQ6X0";
            // 
            // splitLabel5
            // 
            resources.ApplyResources(this.splitLabel5, "uDENCdfC8i");
            this.splitLabel5.Name = "uDENCdfC8i";
            // 
            // splitLabel6
            // 
            resources.ApplyResources(this.splitLabel6, "YqxNyhOHpq");
            this.splitLabel6.Name = "YqxNyhOHpq";
            // 
            // splitLabel7
            // 
            resources.ApplyResources(this.splitLabel7, "HC6NOFj02x");
            this.splitLabel7.Name = "HC6NOFj02x";
            // 
            // splitLabel8
            // 
            resources.ApplyResources(this.splitLabel8, "jZlNWMKJG0");
            this.splitLabel8.Name = "jZlNWMKJG0";
            // 
            // moduleLabel
            // 
            resources.ApplyResources(this.moduleLabel, "Qtf37wIZln");
            this.moduleLabel.Name = "Qtf37wIZln";
            // 
            // moduleComboBox
            // 
            this.moduleComboBox.DropDownHeight = 120;
            this.moduleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.moduleComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.moduleComboBox, "DXP39lA5YR");
            this.moduleComboBox.Name = "DXP39lA5YR";
            this.moduleComboBox.SelectedIndexChanged += new System.EventHandler(this.combSelModule_SelectedIndexChanged);
            this.moduleComboBox.SelectionChangeCommitted += new System.EventHandler(this.ModuleCombox_SelectedIndexChanged);
            // 
            // moduleTreeView
            // 
            resources.ApplyResources(this.moduleTreeView, "mxt3oITjgo");
            this.moduleTreeView.Name = "mxt3oITjgo";
            this.moduleTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewModule_NodeMouseClick);
            // 
            // treeButton1
            // 
            resources.ApplyResources(this.treeButton1, "jS13wkSxN5");
            this.treeButton1.Name = "jS13wkSxN5";
            this.treeButton1.UseVisualStyleBackColor = true;
            this.treeButton1.Click += new System.EventHandler(this.ReplaceModulist);
            // 
            // treeButton2
            // 
            resources.ApplyResources(this.treeButton2, "ByF35kgMMX");
            this.treeButton2.Name = "ByF35kgMMX";
            this.treeButton2.UseVisualStyleBackColor = true;
            this.treeButton2.Click += new System.EventHandler(this.ReadModel_Click);
            // 
            // treeButton3
            // 
            resources.ApplyResources(this.treeButton3, "Bn33Hrp8SU");
            this.treeButton3.Name = "Bn33Hrp8SU";
            this.treeButton3.UseVisualStyleBackColor = true;
            this.treeButton3.Click += new System.EventHandler(this.WriteModelRan);
            // 
            // treeButton4
            // 
            resources.ApplyResources(this.treeButton4, "MI53pXt88l");
            this.treeButton4.Name = "MI53pXt88l";
            this.treeButton4.UseVisualStyleBackColor = true;
            this.treeButton4.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // modeGroupBox
            // 
            this.modeGroupBox.Controls.Add(this.firstModeRadioButton);
            this.modeGroupBox.Controls.Add(this.secondModeRadioButton);
            resources.ApplyResources(this.modeGroupBox, "sQ830C30Tt");
            this.modeGroupBox.Name = "sQ830C30Tt";
            this.modeGroupBox.TabStop = false;
            // 
            // firstModeRadioButton
            // 
            resources.ApplyResources(this.firstModeRadioButton, "Qjn3bgdfKo");
            this.firstModeRadioButton.Checked = true;
            this.firstModeRadioButton.Name = "Qjn3bgdfKo";
            this.firstModeRadioButton.TabStop = true;
            this.firstModeRadioButton.UseVisualStyleBackColor = true;
            this.firstModeRadioButton.Click += new System.EventHandler(this.events_CheckedChanged);
            // 
            // secondModeRadioButton
            // 
            resources.ApplyResources(this.secondModeRadioButton, "UW73dDHqkv");
            this.secondModeRadioButton.Name = "UW73dDHqkv";
            this.secondModeRadioButton.UseVisualStyleBackColor = true;
            this.secondModeRadioButton.Click += new System.EventHandler(this.events1_CheckedChanged);
            // 
            // singleValueGroupBox
            // 
            this.singleValueGroupBox.Controls.Add(this.singleValueNumeric);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel1);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel2);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel3);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel4);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel5);
            this.singleValueGroupBox.Controls.Add(this.singleValueLabel6);
            resources.ApplyResources(this.singleValueGroupBox, "gdg3Eh6hya");
            this.singleValueGroupBox.Name = "gdg3Eh6hya";
            this.singleValueGroupBox.TabStop = false;
            // 
            // singleValueNumeric
            // 
            resources.ApplyResources(this.singleValueNumeric, "Ik8Nf2ob9D");
            this.singleValueNumeric.Name = "Ik8Nf2ob9D";
            this.singleValueNumeric.ValueChanged += new System.EventHandler(this.txt_SENum_ValueChanged);
            // 
            // singleValueLabel1
            // 
            resources.ApplyResources(this.singleValueLabel1, "AJeN6cV4oO");
            this.singleValueLabel1.Name = "AJeN6cV4oO";
            // 
            // singleValueLabel2
            // 
            resources.ApplyResources(this.singleValueLabel2, "U4N32r9RbT");
            this.singleValueLabel2.Name = "U4N32r9RbT";
            // 
            // singleValueLabel3
            // 
            resources.ApplyResources(this.singleValueLabel3, "hmS3LUtWUX");
            this.singleValueLabel3.Name = "hmS3LUtWUX";
            // 
            // singleValueLabel4
            // 
            resources.ApplyResources(this.singleValueLabel4, "r723ZbjAmH");
            this.singleValueLabel4.Name = "r723ZbjAmH";
            // 
            // singleValueLabel5
            // 
            resources.ApplyResources(this.singleValueLabel5, "z1n3z6IHpq");
            this.singleValueLabel5.Name = "z1n3z6IHpq";
            // 
            // singleValueLabel6
            // 
            resources.ApplyResources(this.singleValueLabel6, "t3JNkvNNAA");
            this.singleValueLabel6.Name = "t3JNkvNNAA";
            // 
            // actionButton1
            // 
            resources.ApplyResources(this.actionButton1, "HsgNqQqWGV");
            this.actionButton1.Name = "HsgNqQqWGV";
            this.actionButton1.UseVisualStyleBackColor = true;
            this.actionButton1.Click += new System.EventHandler(this.bnt_ok_Click);
            // 
            // splitGroupBox
            // 
            this.splitGroupBox.Controls.Add(this.splitContainer);
            resources.ApplyResources(this.splitGroupBox, "VIsNALo80g");
            this.splitGroupBox.Name = "VIsNALo80g";
            this.splitGroupBox.TabStop = false;
            // 
            // actionButton2
            // 
            resources.ApplyResources(this.actionButton2, "pJcN43Ducx");
            this.actionButton2.Name = "pJcN43Ducx";
            this.actionButton2.UseVisualStyleBackColor = true;
            this.actionButton2.Click += new System.EventHandler(this.btncanl_Click);
            // 
            // actionButton3
            // 
            resources.ApplyResources(this.actionButton3, "bJ6NSpXmIA");
            this.actionButton3.Name = "bJ6NSpXmIA";
            this.actionButton3.UseVisualStyleBackColor = true;
            this.actionButton3.Click += new System.EventHandler(this.WriteModelRang);
            // 
            // gridGroupBox
            // 
            this.gridGroupBox.Controls.Add(this.parameterGridView);
            resources.ApplyResources(this.gridGroupBox, "pDwNsj2hMg");
            this.gridGroupBox.Name = "pDwNsj2hMg";
            this.gridGroupBox.TabStop = false;
            // 
            // parameterGridView
            // 
            this.parameterGridView.AllowUserToAddRows = false;
            this.parameterGridView.AllowUserToDeleteRows = false;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.parameterGridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.parameterGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parameterGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            resources.ApplyResources(this.parameterGridView, "dM0NBi3a5n");
            this.parameterGridView.Name = "dM0NBi3a5n";
            this.parameterGridView.RowTemplate.Height = 23;
            this.parameterGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView2_CellBeginEdit);
            this.parameterGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.parameterGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.parameterGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.gridColumn1, "KCdNN39Yhy");
            this.gridColumn1.Name = "KCdNN39Yhy";
            this.gridColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.gridColumn2, "D4gNRjJrh7");
            this.gridColumn2.Name = "D4gNRjJrh7";
            this.gridColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.gridColumn3, "kadNM5QXBG");
            this.gridColumn3.Name = "kadNM5QXBG";
            this.gridColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.gridColumn4, "CbKNaCQeyq");
            this.gridColumn4.Name = "CbKNaCQeyq";
            this.gridColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // optionComboBox
            // 
            this.optionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.optionComboBox.FormattingEnabled = true;
            this.optionComboBox.Items.AddRange(new object[] {
            resources.GetString("LNLN37B7Pu.Items"),
            resources.GetString("LNLN37B7Pu.Items1")});
            resources.ApplyResources(this.optionComboBox, "LNLN37B7Pu");
            this.optionComboBox.Name = "LNLN37B7Pu";
            this.optionComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            this.optionComboBox.DropDownClosed += new System.EventHandler(this.combobox3_Leave);
            // 
            // detailGroupBox
            // 
            this.detailGroupBox.Controls.Add(this.detailLabel1);
            this.detailGroupBox.Controls.Add(this.detailLabel2);
            this.detailGroupBox.Controls.Add(this.detailLabel3);
            this.detailGroupBox.Controls.Add(this.detailLabel4);
            this.detailGroupBox.Controls.Add(this.detailLabel5);
            this.detailGroupBox.Controls.Add(this.detailLabel6);
            this.detailGroupBox.Controls.Add(this.detailLabel7);
            this.detailGroupBox.Controls.Add(this.detailLabel8);
            this.detailGroupBox.Controls.Add(this.detailLabel9);
            this.detailGroupBox.Controls.Add(this.detailComboBox1);
            this.detailGroupBox.Controls.Add(this.detailComboBox2);
            this.detailGroupBox.Controls.Add(this.detailComboBox3);
            this.detailGroupBox.Controls.Add(this.detailComboBox4);
            this.detailGroupBox.Controls.Add(this.detailTextBox1);
            this.detailGroupBox.Controls.Add(this.detailLabel10);
            this.detailGroupBox.Controls.Add(this.detailTextBox2);
            this.detailGroupBox.Controls.Add(this.detailLabel11);
            this.detailGroupBox.Controls.Add(this.detailTextBox3);
            this.detailGroupBox.Controls.Add(this.detailLabel12);
            this.detailGroupBox.Controls.Add(this.detailTextBox4);
            this.detailGroupBox.Controls.Add(this.detailLabel13);
            this.detailGroupBox.Controls.Add(this.detailTextBox5);
            this.detailGroupBox.Controls.Add(this.detailLabel14);
            this.detailGroupBox.Controls.Add(this.detailTextBox6);
            this.detailGroupBox.Controls.Add(this.detailLabel15);
            this.detailGroupBox.Controls.Add(this.detailTextBox7);
            this.detailGroupBox.Controls.Add(this.detailLabel16);
            this.detailGroupBox.Controls.Add(this.detailTextBox8);
            this.detailGroupBox.Controls.Add(this.detailLabel17);
            this.detailGroupBox.Controls.Add(this.detailTextBox9);
            this.detailGroupBox.Controls.Add(this.detailLabel18);
            this.detailGroupBox.Controls.Add(this.detailTextBox10);
            this.detailGroupBox.Controls.Add(this.detailLabel19);
            this.detailGroupBox.Controls.Add(this.detailTextBox11);
            this.detailGroupBox.Controls.Add(this.detailLabel20);
            this.detailGroupBox.Controls.Add(this.detailTextBox12);
            this.detailGroupBox.Controls.Add(this.detailLabel21);
            this.detailGroupBox.Controls.Add(this.detailLabel22);
            this.detailGroupBox.Controls.Add(this.detailLabel23);
            this.detailGroupBox.Controls.Add(this.detailLabel24);
            this.detailGroupBox.Controls.Add(this.detailLabel25);
            this.detailGroupBox.Controls.Add(this.detailNumeric1);
            this.detailGroupBox.Controls.Add(this.detailLabel26);
            this.detailGroupBox.Controls.Add(this.detailNumeric2);
            this.detailGroupBox.Controls.Add(this.detailLabel27);
            this.detailGroupBox.Controls.Add(this.detailNumeric3);
            this.detailGroupBox.Controls.Add(this.detailLabel28);
            this.detailGroupBox.Controls.Add(this.detailNumeric4);
            this.detailGroupBox.Controls.Add(this.detailLabel29);
            this.detailGroupBox.Controls.Add(this.detailNumeric5);
            this.detailGroupBox.Controls.Add(this.detailLabel30);
            this.detailGroupBox.Controls.Add(this.detailNumeric6);
            this.detailGroupBox.Controls.Add(this.detailLabel31);
            this.detailGroupBox.Controls.Add(this.detailNumeric7);
            this.detailGroupBox.Controls.Add(this.detailLabel32);
            this.detailGroupBox.Controls.Add(this.detailNumeric8);
            this.detailGroupBox.Controls.Add(this.detailLabel33);
            resources.ApplyResources(this.detailGroupBox, "plONlY0Kbv");
            this.detailGroupBox.Name = "plONlY0Kbv";
            this.detailGroupBox.TabStop = false;
            // 
            // detailLabel1
            // 
            resources.ApplyResources(this.detailLabel1, "ymARaeEGCJ");
            this.detailLabel1.Name = "ymARaeEGCJ";
            // 
            // detailLabel2
            // 
            resources.ApplyResources(this.detailLabel2, "JnkRlJ9eaa");
            this.detailLabel2.Name = "JnkRlJ9eaa";
            // 
            // detailLabel3
            // 
            resources.ApplyResources(this.detailLabel3, "MJgRPwSPti");
            this.detailLabel3.Name = "MJgRPwSPti";
            // 
            // detailLabel4
            // 
            resources.ApplyResources(this.detailLabel4, "NDNRMHPDvK");
            this.detailLabel4.Name = "NDNRMHPDvK";
            // 
            // detailLabel5
            // 
            resources.ApplyResources(this.detailLabel5, "JqCRRRJKgR");
            this.detailLabel5.ForeColor = System.Drawing.Color.Blue;
            this.detailLabel5.Name = "JqCRRRJKgR";
            // 
            // detailLabel6
            // 
            resources.ApplyResources(this.detailLabel6, "ICXRs4wGvD");
            this.detailLabel6.Name = "ICXRs4wGvD";
            // 
            // detailLabel7
            // 
            resources.ApplyResources(this.detailLabel7, "lL9RB1LkVS");
            this.detailLabel7.Name = "lL9RB1LkVS";
            // 
            // detailLabel8
            // 
            resources.ApplyResources(this.detailLabel8, "L4NR3rL3R7");
            this.detailLabel8.Name = "L4NR3rL3R7";
            // 
            // detailLabel9
            // 
            resources.ApplyResources(this.detailLabel9, "uTDRNBCqRE");
            this.detailLabel9.Name = "uTDRNBCqRE";
            // 
            // detailComboBox1
            // 
            this.detailComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailComboBox1.FormattingEnabled = true;
            this.detailComboBox1.Items.AddRange(new object[] {
            resources.GetString("M7rROglEtN.Items"),
            resources.GetString("M7rROglEtN.Items1"),
            resources.GetString("M7rROglEtN.Items2"),
            resources.GetString("M7rROglEtN.Items3")});
            resources.ApplyResources(this.detailComboBox1, "M7rROglEtN");
            this.detailComboBox1.Name = "M7rROglEtN";
            this.detailComboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // detailComboBox2
            // 
            this.detailComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailComboBox2.FormattingEnabled = true;
            this.detailComboBox2.Items.AddRange(new object[] {
            resources.GetString("FpLRWFkhtI.Items"),
            resources.GetString("FpLRWFkhtI.Items1"),
            resources.GetString("FpLRWFkhtI.Items2"),
            resources.GetString("FpLRWFkhtI.Items3")});
            resources.ApplyResources(this.detailComboBox2, "FpLRWFkhtI");
            this.detailComboBox2.Name = "FpLRWFkhtI";
            this.detailComboBox2.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // detailComboBox3
            // 
            this.detailComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailComboBox3.FormattingEnabled = true;
            this.detailComboBox3.Items.AddRange(new object[] {
            resources.GetString("P17Rf8iupk.Items"),
            resources.GetString("P17Rf8iupk.Items1"),
            resources.GetString("P17Rf8iupk.Items2"),
            resources.GetString("P17Rf8iupk.Items3")});
            resources.ApplyResources(this.detailComboBox3, "P17Rf8iupk");
            this.detailComboBox3.Name = "P17Rf8iupk";
            this.detailComboBox3.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // detailComboBox4
            // 
            this.detailComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailComboBox4.FormattingEnabled = true;
            this.detailComboBox4.Items.AddRange(new object[] {
            resources.GetString("KlkRxGa2qS.Items"),
            resources.GetString("KlkRxGa2qS.Items1"),
            resources.GetString("KlkRxGa2qS.Items2"),
            resources.GetString("KlkRxGa2qS.Items3")});
            resources.ApplyResources(this.detailComboBox4, "KlkRxGa2qS");
            this.detailComboBox4.Name = "KlkRxGa2qS";
            this.detailComboBox4.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // detailTextBox1
            // 
            resources.ApplyResources(this.detailTextBox1, "GeTNHylxUW");
            this.detailTextBox1.Name = "GeTNHylxUW";
            // 
            // detailLabel10
            // 
            resources.ApplyResources(this.detailLabel10, "QDnNpg4T0r");
            this.detailLabel10.Name = "QDnNpg4T0r";
            // 
            // detailTextBox2
            // 
            resources.ApplyResources(this.detailTextBox2, "OmtN0IYEJR");
            this.detailTextBox2.Name = "OmtN0IYEJR";
            // 
            // detailLabel11
            // 
            resources.ApplyResources(this.detailLabel11, "H5DNbr0xeu");
            this.detailLabel11.Name = "H5DNbr0xeu";
            // 
            // detailTextBox3
            // 
            resources.ApplyResources(this.detailTextBox3, "inJNd0IqPJ");
            this.detailTextBox3.Name = "inJNd0IqPJ";
            // 
            // detailLabel12
            // 
            resources.ApplyResources(this.detailLabel12, "yCQNE0gYVq");
            this.detailLabel12.Name = "yCQNE0gYVq";
            // 
            // detailTextBox4
            // 
            resources.ApplyResources(this.detailTextBox4, "WZLN2HqZYe");
            this.detailTextBox4.Name = "WZLN2HqZYe";
            // 
            // detailLabel13
            // 
            resources.ApplyResources(this.detailLabel13, "cSiNLpNoGv");
            this.detailLabel13.Name = "cSiNLpNoGv";
            // 
            // detailTextBox5
            // 
            resources.ApplyResources(this.detailTextBox5, "bQwNZVTCGr");
            this.detailTextBox5.Name = "bQwNZVTCGr";
            // 
            // detailLabel14
            // 
            resources.ApplyResources(this.detailLabel14, "B2vNzVFAlN");
            this.detailLabel14.Name = "B2vNzVFAlN";
            // 
            // detailTextBox6
            // 
            resources.ApplyResources(this.detailTextBox6, "Jk8Rk3V5PK");
            this.detailTextBox6.Name = "Jk8Rk3V5PK";
            // 
            // detailLabel15
            // 
            resources.ApplyResources(this.detailLabel15, "jWTRq80JE4");
            this.detailLabel15.Name = "jWTRq80JE4";
            // 
            // detailTextBox7
            // 
            resources.ApplyResources(this.detailTextBox7, "D4JR6sog5P");
            this.detailTextBox7.Name = "D4JR6sog5P";
            // 
            // detailLabel16
            // 
            resources.ApplyResources(this.detailLabel16, "kaVRAa6bMB");
            this.detailLabel16.Name = "kaVRAa6bMB";
            // 
            // detailTextBox8
            // 
            resources.ApplyResources(this.detailTextBox8, "KcqRYgMf4x");
            this.detailTextBox8.Name = "KcqRYgMf4x";
            // 
            // detailLabel17
            // 
            resources.ApplyResources(this.detailLabel17, "m7KRXU7wIM");
            this.detailLabel17.Name = "m7KRXU7wIM";
            // 
            // detailTextBox9
            // 
            resources.ApplyResources(this.detailTextBox9, "KpcRulam4R");
            this.detailTextBox9.Name = "KpcRulam4R";
            // 
            // detailLabel18
            // 
            resources.ApplyResources(this.detailLabel18, "MITRjsHiqP");
            this.detailLabel18.Name = "MITRjsHiqP";
            // 
            // detailTextBox10
            // 
            resources.ApplyResources(this.detailTextBox10, "WswRGTE60Z");
            this.detailTextBox10.Name = "WswRGTE60Z";
            // 
            // detailLabel19
            // 
            resources.ApplyResources(this.detailLabel19, "XZwRCJUpjH");
            this.detailLabel19.Name = "XZwRCJUpjH";
            // 
            // detailTextBox11
            // 
            resources.ApplyResources(this.detailTextBox11, "N4HN9Vj7bH");
            this.detailTextBox11.Name = "N4HN9Vj7bH";
            // 
            // detailLabel20
            // 
            resources.ApplyResources(this.detailLabel20, "KClNoiwQMj");
            this.detailLabel20.Name = "KClNoiwQMj";
            // 
            // detailTextBox12
            // 
            resources.ApplyResources(this.detailTextBox12, "EILNwq4He0");
            this.detailTextBox12.Name = "EILNwq4He0";
            // 
            // detailLabel21
            // 
            resources.ApplyResources(this.detailLabel21, "WykN517U8A");
            this.detailLabel21.Name = "WykN517U8A";
            // 
            // detailLabel22
            // 
            resources.ApplyResources(this.detailLabel22, "o11N1JLhat");
            this.detailLabel22.Name = "o11N1JLhat";
            // 
            // detailLabel23
            // 
            resources.ApplyResources(this.detailLabel23, "g3INedkmwq");
            this.detailLabel23.Name = "g3INedkmwq";
            // 
            // detailLabel24
            // 
            resources.ApplyResources(this.detailLabel24, "YecNJbQJv8");
            this.detailLabel24.Name = "YecNJbQJv8";
            // 
            // detailLabel25
            // 
            resources.ApplyResources(this.detailLabel25, "RmMNIy1uyx");
            this.detailLabel25.Name = "RmMNIy1uyx";
            // 
            // detailNumeric1
            // 
            resources.ApplyResources(this.detailNumeric1, "GP9Nn1ctLJ");
            this.detailNumeric1.Name = "GP9Nn1ctLJ";
            this.detailNumeric1.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel26
            // 
            resources.ApplyResources(this.detailLabel26, "L6DNvfSXhX");
            this.detailLabel26.Name = "L6DNvfSXhX";
            // 
            // detailNumeric2
            // 
            resources.ApplyResources(this.detailNumeric2, "ExoNF8eXty");
            this.detailNumeric2.Name = "ExoNF8eXty";
            this.detailNumeric2.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel27
            // 
            resources.ApplyResources(this.detailLabel27, "nFTNTW5Ku1");
            this.detailLabel27.Name = "nFTNTW5Ku1";
            // 
            // detailNumeric3
            // 
            resources.ApplyResources(this.detailNumeric3, "zZNNi1xcSf");
            this.detailNumeric3.Name = "zZNNi1xcSf";
            this.detailNumeric3.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel28
            // 
            resources.ApplyResources(this.detailLabel28, "TwgN8nY2Vu");
            this.detailLabel28.Name = "TwgN8nY2Vu";
            // 
            // detailNumeric4
            // 
            resources.ApplyResources(this.detailNumeric4, "H1fNQF4iyV");
            this.detailNumeric4.Name = "H1fNQF4iyV";
            this.detailNumeric4.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel29
            // 
            resources.ApplyResources(this.detailLabel29, "jTENDXyeq4");
            this.detailLabel29.Name = "jTENDXyeq4";
            // 
            // detailNumeric5
            // 
            resources.ApplyResources(this.detailNumeric5, "qqwNmkbPC1");
            this.detailNumeric5.Name = "qqwNmkbPC1";
            this.detailNumeric5.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel30
            // 
            resources.ApplyResources(this.detailLabel30, "YFYNt8fm4j");
            this.detailLabel30.Name = "YFYNt8fm4j";
            // 
            // detailNumeric6
            // 
            resources.ApplyResources(this.detailNumeric6, "n0KNVskw7R");
            this.detailNumeric6.Name = "n0KNVskw7R";
            this.detailNumeric6.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel31
            // 
            resources.ApplyResources(this.detailLabel31, "yCyNc8wgTB");
            this.detailLabel31.Name = "yCyNc8wgTB";
            // 
            // detailNumeric7
            // 
            resources.ApplyResources(this.detailNumeric7, "f94Nrq1C5S");
            this.detailNumeric7.Name = "f94Nrq1C5S";
            this.detailNumeric7.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel32
            // 
            resources.ApplyResources(this.detailLabel32, "elkN7HU6ri");
            this.detailLabel32.Name = "elkN7HU6ri";
            // 
            // detailNumeric8
            // 
            resources.ApplyResources(this.detailNumeric8, "m8gNPVXLB5");
            this.detailNumeric8.Name = "m8gNPVXLB5";
            this.detailNumeric8.ValueChanged += new System.EventHandler(this.updanpaneltextbox_ValueChanged);
            // 
            // detailLabel33
            // 
            resources.ApplyResources(this.detailLabel33, "c2lNU0eUDL");
            this.detailLabel33.Name = "c2lNU0eUDL";
            // 
            // actionButton4
            // 
            resources.ApplyResources(this.actionButton4, "cU1RyZjN2d");
            this.actionButton4.Name = "cU1RyZjN2d";
            this.actionButton4.UseVisualStyleBackColor = true;
            this.actionButton4.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.gridTabPage);
            this.tabControl.Controls.Add(this.splitTabPage);
            this.tabControl.Controls.Add(this.singleValueTabPage);
            this.tabControl.Controls.Add(this.detailTabPage);
            this.tabControl.Controls.Add(this.advancedTabPage);
            resources.ApplyResources(this.tabControl, "lieRKZPPhE");
            this.tabControl.Name = "lieRKZPPhE";
            this.tabControl.SelectedIndex = 0;
            // 
            // gridTabPage
            // 
            this.gridTabPage.Controls.Add(this.gridGroupBox);
            resources.ApplyResources(this.gridTabPage, "GEmRhotA1T");
            this.gridTabPage.Name = "GEmRhotA1T";
            this.gridTabPage.UseVisualStyleBackColor = true;
            // 
            // splitTabPage
            // 
            this.splitTabPage.Controls.Add(this.splitGroupBox);
            resources.ApplyResources(this.splitTabPage, "cWsRghr8F2");
            this.splitTabPage.Name = "cWsRghr8F2";
            this.splitTabPage.UseVisualStyleBackColor = true;
            // 
            // singleValueTabPage
            // 
            this.singleValueTabPage.Controls.Add(this.singleValueGroupBox);
            resources.ApplyResources(this.singleValueTabPage, "ArbR4YElRE");
            this.singleValueTabPage.Name = "ArbR4YElRE";
            this.singleValueTabPage.UseVisualStyleBackColor = true;
            // 
            // detailTabPage
            // 
            this.detailTabPage.Controls.Add(this.detailGroupBox);
            resources.ApplyResources(this.detailTabPage, "FtDRSThxjD");
            this.detailTabPage.Name = "FtDRSThxjD";
            this.detailTabPage.UseVisualStyleBackColor = true;
            // 
            // advancedTabPage
            // 
            this.advancedTabPage.Controls.Add(this.advancedGroupBox);
            resources.ApplyResources(this.advancedTabPage, "Bq1RUKTW0l");
            this.advancedTabPage.Name = "Bq1RUKTW0l";
            this.advancedTabPage.UseVisualStyleBackColor = true;
            // 
            // advancedGroupBox
            // 
            this.advancedGroupBox.Controls.Add(this.advancedLabel1);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric1);
            this.advancedGroupBox.Controls.Add(this.advancedLabel2);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric2);
            this.advancedGroupBox.Controls.Add(this.advancedLabel3);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric3);
            this.advancedGroupBox.Controls.Add(this.advancedLabel4);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric4);
            this.advancedGroupBox.Controls.Add(this.advancedLabel5);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric5);
            this.advancedGroupBox.Controls.Add(this.advancedLabel6);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric6);
            this.advancedGroupBox.Controls.Add(this.advancedLabel7);
            this.advancedGroupBox.Controls.Add(this.advancedComboBox);
            this.advancedGroupBox.Controls.Add(this.advancedLabel8);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox1);
            this.advancedGroupBox.Controls.Add(this.advancedLabel9);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox2);
            this.advancedGroupBox.Controls.Add(this.advancedLabel10);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox3);
            this.advancedGroupBox.Controls.Add(this.advancedLabel11);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox4);
            this.advancedGroupBox.Controls.Add(this.advancedLabel12);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox5);
            this.advancedGroupBox.Controls.Add(this.advancedLabel13);
            this.advancedGroupBox.Controls.Add(this.advancedTextBox6);
            this.advancedGroupBox.Controls.Add(this.advancedLabel14);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric7);
            this.advancedGroupBox.Controls.Add(this.advancedLabel15);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric8);
            this.advancedGroupBox.Controls.Add(this.advancedLabel16);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric9);
            this.advancedGroupBox.Controls.Add(this.advancedLabel17);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric10);
            this.advancedGroupBox.Controls.Add(this.advancedLabel18);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric11);
            this.advancedGroupBox.Controls.Add(this.advancedLabel19);
            this.advancedGroupBox.Controls.Add(this.advancedNumeric12);
            this.advancedGroupBox.Controls.Add(this.advancedLabel20);
            resources.ApplyResources(this.advancedGroupBox, "ndpR1odmCC");
            this.advancedGroupBox.Name = "ndpR1odmCC";
            this.advancedGroupBox.TabStop = false;
            // 
            // advancedLabel1
            // 
            resources.ApplyResources(this.advancedLabel1, "i2wMjcSliF");
            this.advancedLabel1.ForeColor = System.Drawing.Color.Blue;
            this.advancedLabel1.Name = "i2wMjcSliF";
            // 
            // advancedNumeric1
            // 
            resources.ApplyResources(this.advancedNumeric1, "KCuREXdLos");
            this.advancedNumeric1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.advancedNumeric1.Name = "KCuREXdLos";
            this.advancedNumeric1.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel2
            // 
            resources.ApplyResources(this.advancedLabel2, "jh4R2Q2STj");
            this.advancedLabel2.Name = "jh4R2Q2STj";
            // 
            // advancedNumeric2
            // 
            resources.ApplyResources(this.advancedNumeric2, "GVGRLaBiMP");
            this.advancedNumeric2.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.advancedNumeric2.Name = "GVGRLaBiMP";
            this.advancedNumeric2.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel3
            // 
            resources.ApplyResources(this.advancedLabel3, "UO2RZHkM0u");
            this.advancedLabel3.Name = "UO2RZHkM0u";
            // 
            // advancedNumeric3
            // 
            resources.ApplyResources(this.advancedNumeric3, "OJYRziKGWd");
            this.advancedNumeric3.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.advancedNumeric3.Name = "OJYRziKGWd";
            this.advancedNumeric3.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel4
            // 
            resources.ApplyResources(this.advancedLabel4, "dyTMkjVe6P");
            this.advancedLabel4.Name = "dyTMkjVe6P";
            // 
            // advancedNumeric4
            // 
            resources.ApplyResources(this.advancedNumeric4, "Q3VMqCqcTX");
            this.advancedNumeric4.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.advancedNumeric4.Name = "Q3VMqCqcTX";
            this.advancedNumeric4.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel5
            // 
            resources.ApplyResources(this.advancedLabel5, "W8JM6i5HSN");
            this.advancedLabel5.Name = "W8JM6i5HSN";
            // 
            // advancedNumeric5
            // 
            resources.ApplyResources(this.advancedNumeric5, "rgXMAiUyKo");
            this.advancedNumeric5.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.advancedNumeric5.Name = "rgXMAiUyKo";
            this.advancedNumeric5.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel6
            // 
            resources.ApplyResources(this.advancedLabel6, "A5GMYtDVWu");
            this.advancedLabel6.Name = "A5GMYtDVWu";
            // 
            // advancedNumeric6
            // 
            resources.ApplyResources(this.advancedNumeric6, "NrgMXh4hjo");
            this.advancedNumeric6.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.advancedNumeric6.Name = "NrgMXh4hjo";
            this.advancedNumeric6.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel7
            // 
            resources.ApplyResources(this.advancedLabel7, "lRIMuIMlOC");
            this.advancedLabel7.Name = "lRIMuIMlOC";
            // 
            // advancedComboBox
            // 
            this.advancedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.advancedComboBox.FormattingEnabled = true;
            this.advancedComboBox.Items.AddRange(new object[] {
            resources.GetString("bM8RbsmOaX.Items"),
            resources.GetString("bM8RbsmOaX.Items1")});
            resources.ApplyResources(this.advancedComboBox, "bM8RbsmOaX");
            this.advancedComboBox.Name = "bM8RbsmOaX";
            this.advancedComboBox.SelectionChangeCommitted += new System.EventHandler(this.update2panelselect_SelectedIndexChanged);
            // 
            // advancedLabel8
            // 
            resources.ApplyResources(this.advancedLabel8, "u5qRdvLYfC");
            this.advancedLabel8.Name = "u5qRdvLYfC";
            // 
            // advancedTextBox1
            // 
            resources.ApplyResources(this.advancedTextBox1, "t4eRtYrkGa");
            this.advancedTextBox1.Name = "t4eRtYrkGa";
            // 
            // advancedLabel9
            // 
            resources.ApplyResources(this.advancedLabel9, "PqQRVm3cvo");
            this.advancedLabel9.Name = "PqQRVm3cvo";
            // 
            // advancedTextBox2
            // 
            resources.ApplyResources(this.advancedTextBox2, "h6vRcnNP8W");
            this.advancedTextBox2.Name = "h6vRcnNP8W";
            // 
            // advancedLabel10
            // 
            resources.ApplyResources(this.advancedLabel10, "pOpRrS2ck7");
            this.advancedLabel10.Name = "pOpRrS2ck7";
            // 
            // advancedTextBox3
            // 
            resources.ApplyResources(this.advancedTextBox3, "KwpR7jSmcA");
            this.advancedTextBox3.Name = "KwpR7jSmcA";
            // 
            // advancedLabel11
            // 
            resources.ApplyResources(this.advancedLabel11, "n6nR9b38Hr");
            this.advancedLabel11.Name = "n6nR9b38Hr";
            // 
            // advancedTextBox4
            // 
            resources.ApplyResources(this.advancedTextBox4, "A0ORo2AkTF");
            this.advancedTextBox4.Name = "A0ORo2AkTF";
            // 
            // advancedLabel12
            // 
            resources.ApplyResources(this.advancedLabel12, "jgQRwoRfN1");
            this.advancedLabel12.Name = "jgQRwoRfN1";
            // 
            // advancedTextBox5
            // 
            resources.ApplyResources(this.advancedTextBox5, "BvER5LdZoi");
            this.advancedTextBox5.Name = "BvER5LdZoi";
            // 
            // advancedLabel13
            // 
            resources.ApplyResources(this.advancedLabel13, "JyKRHDKXp3");
            this.advancedLabel13.Name = "JyKRHDKXp3";
            // 
            // advancedTextBox6
            // 
            resources.ApplyResources(this.advancedTextBox6, "hc0Rp49xFS");
            this.advancedTextBox6.Name = "hc0Rp49xFS";
            // 
            // advancedLabel14
            // 
            resources.ApplyResources(this.advancedLabel14, "qSGR09IIrw");
            this.advancedLabel14.Name = "qSGR09IIrw";
            // 
            // advancedNumeric7
            // 
            resources.ApplyResources(this.advancedNumeric7, "zn8RI9DyMG");
            this.advancedNumeric7.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric7.Name = "zn8RI9DyMG";
            this.advancedNumeric7.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel15
            // 
            resources.ApplyResources(this.advancedLabel15, "qATRnUHpnu");
            this.advancedLabel15.Name = "qATRnUHpnu";
            // 
            // advancedNumeric8
            // 
            resources.ApplyResources(this.advancedNumeric8, "TqRRvaXbPl");
            this.advancedNumeric8.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric8.Name = "TqRRvaXbPl";
            this.advancedNumeric8.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel16
            // 
            resources.ApplyResources(this.advancedLabel16, "XSLRFIcADw");
            this.advancedLabel16.Name = "XSLRFIcADw";
            // 
            // advancedNumeric9
            // 
            resources.ApplyResources(this.advancedNumeric9, "djPRTlpTSC");
            this.advancedNumeric9.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric9.Name = "djPRTlpTSC";
            this.advancedNumeric9.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel17
            // 
            resources.ApplyResources(this.advancedLabel17, "u4qRin0N1k");
            this.advancedLabel17.Name = "u4qRin0N1k";
            // 
            // advancedNumeric10
            // 
            resources.ApplyResources(this.advancedNumeric10, "aZqR87JedB");
            this.advancedNumeric10.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric10.Name = "aZqR87JedB";
            this.advancedNumeric10.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel18
            // 
            resources.ApplyResources(this.advancedLabel18, "LcnRQhtI9G");
            this.advancedLabel18.Name = "LcnRQhtI9G";
            // 
            // advancedNumeric11
            // 
            resources.ApplyResources(this.advancedNumeric11, "bibRDludub");
            this.advancedNumeric11.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric11.Name = "bibRDludub";
            this.advancedNumeric11.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel19
            // 
            resources.ApplyResources(this.advancedLabel19, "nxIRm08FNA");
            this.advancedLabel19.Name = "nxIRm08FNA";
            // 
            // advancedNumeric12
            // 
            resources.ApplyResources(this.advancedNumeric12, "OyiReI86NW");
            this.advancedNumeric12.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.advancedNumeric12.Name = "OyiReI86NW";
            this.advancedNumeric12.ValueChanged += new System.EventHandler(this.upanelalltextbox_ValueChanged);
            // 
            // advancedLabel20
            // 
            resources.ApplyResources(this.advancedLabel20, "yRhRJiEmXg");
            this.advancedLabel20.Name = "yRhRJiEmXg";
            // 
            // ConfigModuleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.actionButton4);
            this.Controls.Add(this.optionComboBox);
            this.Controls.Add(this.actionButton3);
            this.Controls.Add(this.actionButton2);
            this.Controls.Add(this.actionButton1);
            this.Controls.Add(this.modeGroupBox);
            this.Controls.Add(this.treeButton4);
            this.Controls.Add(this.treeButton3);
            this.Controls.Add(this.treeButton2);
            this.Controls.Add(this.treeButton1);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.moduleComboBox);
            this.Controls.Add(this.moduleTreeView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigModuleForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigModuleForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfigModuleForm_Load);
            this.Leave += new System.EventHandler(this.combobox3_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNumeric4)).EndInit();
            this.modeGroupBox.ResumeLayout(false);
            this.modeGroupBox.PerformLayout();
            this.singleValueGroupBox.ResumeLayout(false);
            this.singleValueGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueNumeric)).EndInit();
            this.splitGroupBox.ResumeLayout(false);
            this.gridGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterGridView)).EndInit();
            this.detailGroupBox.ResumeLayout(false);
            this.detailGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailNumeric8)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.gridTabPage.ResumeLayout(false);
            this.splitTabPage.ResumeLayout(false);
            this.singleValueTabPage.ResumeLayout(false);
            this.detailTabPage.ResumeLayout(false);
            this.advancedTabPage.ResumeLayout(false);
            this.advancedGroupBox.ResumeLayout(false);
            this.advancedGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedNumeric12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
