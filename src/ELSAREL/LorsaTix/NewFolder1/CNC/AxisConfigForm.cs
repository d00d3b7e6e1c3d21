/*
 * Shows a PLC's axis or axis-group parameter block as one grid per tab page, lets the user edit
 * it, and moves it between the local copy and PLC registers. AddControl builds the grids from the
 * layout in axisConfig and gives each parameter its word offset. ApplyTable fills column 2 from
 * axisConfigData.Data for the selected entry, where entry n occupies the 300 registers starting at
 * Addr + n * 300. The read menu items and the monitor thread fill a separate cache, AxisData,
 * through ReadNowValue; the copy menu moves that cache into Data, and the write menu sends Data to
 * the PLC. While monitoring, column 3 shows live values, and edits to it are written straight to
 * the PLC.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// Dockable form; closeForm finds the instance through the PLC's AxisConfigFrm or
    /// AxisGroupConfigFrm property.
    /// </summary>
    public class AxisConfigForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Localized strings shared by all instances; SetText and the message boxes read from it.
        /// </summary>
        public static LangAxisConfigFormStruct Lang;

        public static AxisConfigForm _AxisConfigForm = null;
        /// <summary>
        /// Pending selection handed to SetAxis. A value of -1 means nothing is pending, and SetAxis
        /// resets it to -1 after using it. It is static, so all instances share it.
        /// </summary>
        public static int tmpAxisNo = -1;
        /// <summary>
        /// Entry whose values fill column 2; EndEdit and ComboBox_SelChange write column-2 edits
        /// into Data at this index.
        /// </summary>
        int AxisNo = 0;//当前轴组号
        /// <summary>
        /// Loaded once in AddControl, which also fills in each parameter's Addr and each group's
        /// Len; the read, write and copy code depends on both.
        /// </summary>
        AxisConfigClass axisConfig;//动态加载的界面配置
        PLC thisPLC;//PLC实例
        bool isAxis;//true 是单轴  false 是轴组
        AxisConfigDataClass axisConfigData;//轴组或者单轴的原始数据
        AxisListPanel axisList;//轴列表,提供当前选中的轴
        //创建单元表格
        DataGridView[] dv;
        /// <summary>
        /// Copy of tabControl1.SelectedIndex, kept by the SelectedIndexChanged handler; the read
        /// thread and the menu handlers use this copy.
        /// </summary>
        int selectedTab = 0;//当前选中的参数页
        /// <summary>
        /// One shared drop-down that is moved over whichever enum cell was clicked and hidden when
        /// not in use.
        /// </summary>
        ComboBox combobox = null;
        MyThread ReadThread = null;//线程句柄
        public bool IsMonitor = false;//是否监控
        /// <summary>
        /// Grid and cell text captured by BeginEdit, so EndEdit can restore the text when parsing
        /// fails.
        /// </summary>
        DataGridView tmpDataGridView;
        string tmpStrOld = "";
        /// <summary>
        /// One 300-word array per entry, kept at the same count as axisConfigData.Data by
        /// UpdateAxisDataList. It holds values read from the PLC, separate from the edited values
        /// in Data.
        /// </summary>
        List<short[]> AxisData = null;//从PLC读取的参数,用于监控显示
        /// <summary>
        /// Number of consecutive failed current-tab reads. A successful read resets it to 0, and
        /// while monitoring, the third failure in a row stops monitoring.
        /// </summary>
        int PLCOnLine = 0;//是否离线连续计数

        private System.ComponentModel.IContainer components = null;

        //winform表单被打叉时关闭并销毁相关窗体下的对象
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the read thread is stopped separately in
            // the FormClosed handler.
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Read, Write and Copy drop-downs each have three items whose Tag is
        /// 1, 2 or 3, meaning current tab, current entry or all entries; the handlers parse the Tag
        /// to choose the range. The entry-count spinner is capped at 16 and the start address at
        /// 7700.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisConfigForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.NumericUpDown_ = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownAddr = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel = new System.Windows.Forms.ToolStrip();
            this.toolStripRead = new System.Windows.Forms.ToolStripDropDownButton();
            this.readTabItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readAxisItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readAllItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripWrite = new System.Windows.Forms.ToolStripDropDownButton();
            this.writeTabItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAxisItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCopy = new System.Windows.Forms.ToolStripDropDownButton();
            this.copyTabItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAxisItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.button1);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.NumericUpDown_);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.YuanClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // NumericUpDown_
            // 
            resources.ApplyResources(this.NumericUpDown_, "NumericUpDown_");
            this.NumericUpDown_.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.NumericUpDown_.Name = "NumericUpDown_";
            this.NumericUpDown_.ValueChanged += new System.EventHandler(this.NumericUpDown_5_ValueChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.numericUpDownAddr);
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDownAddr
            // 
            resources.ApplyResources(this.numericUpDownAddr, "numericUpDownAddr");
            this.numericUpDownAddr.Maximum = new decimal(new int[] { 7700, 0, 0, 0 });
            this.numericUpDownAddr.Name = "numericUpDownAddr";
            this.numericUpDownAddr.ValueChanged += new System.EventHandler(this.numericUpDownAddr_ValueChanged);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // panel
            // 
            this.panel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRead,
            this.toolStripWrite,
            this.toolStripCopy,
            this.button});
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // toolStripRead
            // 
            this.toolStripRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripRead.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readTabItem,
            this.readAxisItem,
            this.readAllItem});
            resources.ApplyResources(this.toolStripRead, "toolStripRead");
            this.toolStripRead.Name = "toolStripRead";
            // 
            // readTabItem
            // 
            this.readTabItem.Name = "readTabItem";
            resources.ApplyResources(this.readTabItem, "readTabItem");
            this.readTabItem.Tag = "1";
            this.readTabItem.Click += new System.EventHandler(this.ReadFromPLC_Click);
            // 
            // readAxisItem
            // 
            this.readAxisItem.Name = "readAxisItem";
            resources.ApplyResources(this.readAxisItem, "readAxisItem");
            this.readAxisItem.Tag = "2";
            this.readAxisItem.Click += new System.EventHandler(this.ReadFromPLC_Click);
            // 
            // readAllItem
            // 
            this.readAllItem.Name = "readAllItem";
            resources.ApplyResources(this.readAllItem, "readAllItem");
            this.readAllItem.Tag = "3";
            this.readAllItem.Click += new System.EventHandler(this.ReadFromPLC_Click);
            // 
            // toolStripWrite
            // 
            this.toolStripWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripWrite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.writeTabItem,
            this.writeAxisItem,
            this.writeAllItem});
            resources.ApplyResources(this.toolStripWrite, "toolStripWrite");
            this.toolStripWrite.Name = "toolStripWrite";
            this.toolStripWrite.Click += new System.EventHandler(this.SwitchClick);
            // 
            // writeTabItem
            // 
            this.writeTabItem.Name = "writeTabItem";
            resources.ApplyResources(this.writeTabItem, "writeTabItem");
            this.writeTabItem.Tag = "1";
            this.writeTabItem.Click += new System.EventHandler(this.ReadDataFormFile_Click);
            // 
            // writeAxisItem
            // 
            this.writeAxisItem.Name = "writeAxisItem";
            resources.ApplyResources(this.writeAxisItem, "writeAxisItem");
            this.writeAxisItem.Tag = "2";
            this.writeAxisItem.Click += new System.EventHandler(this.ReadDataFormFile_Click);
            // 
            // writeAllItem
            // 
            this.writeAllItem.Name = "writeAllItem";
            resources.ApplyResources(this.writeAllItem, "writeAllItem");
            this.writeAllItem.Tag = "3";
            this.writeAllItem.Click += new System.EventHandler(this.ReadDataFormFile_Click);
            // 
            // toolStripCopy
            // 
            this.toolStripCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCopy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyTabItem,
            this.copyAxisItem,
            this.copyAllItem});
            resources.ApplyResources(this.toolStripCopy, "toolStripCopy");
            this.toolStripCopy.Name = "toolStripCopy";
            // 
            // copyTabItem
            // 
            this.copyTabItem.Name = "copyTabItem";
            resources.ApplyResources(this.copyTabItem, "copyTabItem");
            this.copyTabItem.Tag = "1";
            this.copyTabItem.Click += new System.EventHandler(this.CopyFormCache_Click);
            // 
            // copyAxisItem
            // 
            this.copyAxisItem.Name = "copyAxisItem";
            resources.ApplyResources(this.copyAxisItem, "copyAxisItem");
            this.copyAxisItem.Tag = "2";
            this.copyAxisItem.Click += new System.EventHandler(this.CopyFormCache_Click);
            // 
            // copyAllItem
            // 
            this.copyAllItem.Name = "copyAllItem";
            resources.ApplyResources(this.copyAllItem, "copyAllItem");
            this.copyAllItem.Tag = "3";
            this.copyAllItem.Click += new System.EventHandler(this.CopyFormCache_Click);
            // 
            // button
            // 
            this.button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.button, "button");
            this.button.Name = "button";
            this.button.Click += new System.EventHandler(this.MonitorParameters_Click);
            // 
            // AxisConfigForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel);
            this.Name = "AxisConfigForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates only the designer controls. The grids, the enum drop-down, the entry list and
        /// the read thread are built only by the PLC constructor.
        /// </summary>
        public AxisConfigForm()
        {
            thisPLC = null;
            ReadThread = null;
            InitializeComponent();
        }
        //打开界面时
        public AxisConfigForm(PLC mPLC, bool isAxis)
        {
            thisPLC = null;
            ReadThread = null;
            this.isAxis = isAxis;
            thisPLC = mPLC;
            // The data source is picked once here; every later read, write and copy uses this
            // object.
            if (isAxis) axisConfigData = thisPLC.Data.AxisConfigData;
            else axisConfigData = thisPLC.Data.AxisGroupConfigData;
            // InitializeComponent must run first, because AddControl adds to tabControl1 and
            // splitContainer1, which it creates.
            InitializeComponent();
            AddControl();
        }

        /// <summary>
        /// Receives an entry number and a tree-node kind. The axis-group kind picks the PLC's group
        /// form, and any other kind picks the axis form. An equal number closes the form. A lower
        /// number drops the form's own number by one and rebuilds the title, e.g. a form on entry 4
        /// given number 2 moves to entry 3.
        /// </summary>
        public static void closeForm(PLC mPLC, int AxisNo, TreeNodeEnum isAxis)
        {
            AxisConfigForm form = mPLC.AxisConfigFrm;
            if (isAxis == TreeNodeEnum.AxisGroupConfigNo) form = mPLC.AxisGroupConfigFrm;
            if (form != null)
            {
                if (AxisNo == form.AxisNo) { form.Close();form = null; }
                else { if (AxisNo < form.AxisNo) { form.AxisNo--;form.SetText(); } }
            }
        }

        /// <summary>
        /// Applies the pending selection in tmpAxisNo: title, grid values and register addresses,
        /// the two spinners, the entry list and the AxisData size. Does nothing while tmpAxisNo is
        /// -1.
        /// </summary>
        public void SetAxis()
        {
            if (tmpAxisNo > -1)
            {
                AxisNo = tmpAxisNo; tmpAxisNo = -1;
                SetText();
                ApplyTable(AxisNo);
                // Setting the spinners to the stored values leaves the data as it is, because
                // their ValueChanged handlers return early when the value matches the stored count
                // or address.
                NumericUpDown_.Value = axisConfigData.AxisNum;
                numericUpDownAddr.Value = axisConfigData.Addr;
                axisList.ChangeAxisNum(axisConfigData.AxisNum);
                UpdateAxisDataList();
                axisList.UpdateGroups(AxisNo);
            }
        }

        public void SetText()
        {
            string str = Lang.Axis;
            if (!isAxis) str = Lang.AxisGroup;
            // Example: an axis form on entry 3 gives the Axis text + the Config text + "-" + the
            // Axis text + "3:" + the entry name.
            this.TabText = str + Lang.Config + "-" + str + AxisNo + ":" + axisConfigData.GetName(AxisNo);
        }
        //生成表格
        private void AddControl()
        {
            // The thread calls ReadValueThread with an interval argument of 20; only the monitor
            // button starts it.
            ReadThread = new MyThread(new MyThread.ThreadEventHandler(ReadValueThread), 20);
            //初始化枚举值选择框
            combobox = new System.Windows.Forms.ComboBox();
            combobox.BackColor = Color.LightGray;
            combobox.DropDownStyle = ComboBoxStyle.DropDownList;
            combobox.SelectionChangeCommitted += new EventHandler(this.ComboBox_SelChange);
            combobox.DropDownClosed += new EventHandler(this.ComboBox_DropClose);
            // The drop-down is a child of the form, not of a grid, so MouseClick computes its
            // position from the grid's location plus the cell rectangle.
            this.Controls.Add(combobox);
            combobox.Visible = false;
            combobox.BringToFront();
            axisList = new AxisListPanel { Dock = DockStyle.Fill, AxisText = isAxis ? Lang.Axis : Lang.AxisGroup };
            // Picking another entry in the list goes through tmpAxisNo and SetAxis; picking the
            // current entry, or a -1 selection, is ignored.
            axisList.SelectedAxisChanged += (s, e) => { if (axisList.SelectedAxisNo > -1 && axisList.SelectedAxisNo != AxisNo) { tmpAxisNo = axisList.SelectedAxisNo; SetAxis(); } };
            splitContainer1.Panel2.Controls.Add(axisList);

            if (axisConfig == null)
            {
                AxisConfigClass.Read(out axisConfig, isAxis);
            }
            dv = new DataGridView[axisConfig.ConfigItemList.Length];
            //生成参数表格
            for (int i = 0; i < axisConfig.ConfigItemList.Length; i++)
            {
                TabPage tabPage = new TabPage(axisConfig.ConfigItemList[i].Name);//各个单选择框界面
                tabControl1.Controls.Add(tabPage);
                // Columns as used below: 0 name, 1 register address (hidden), 2 configured value,
                // 3 monitor value (hidden until monitoring), 4 data type, 5 description.
                DGridView.CreateGrid(out dv[i], axisConfig.DescriptionItemName);
                dv[i].CellMouseClick += this.MouseClick;
                dv[i].CellBeginEdit += this.BeginEdit;
                dv[i].CellEndEdit += this.EndEdit;
                dv[i].Columns[1].Visible = false;//地址列隐藏
                dv[i].Columns[3].Visible = false;//监控值列隐藏
                dv[i].AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dv[i].Columns[0].FillWeight = 300;
                dv[i].Columns[2].FillWeight = 200;
                dv[i].Columns[5].FillWeight = 800;
                tabPage.Controls.Add(dv[i]);
                // addr starts at the group's offset and advances by each parameter's width L, so
                // the parameters sit back to back.
                int addr = axisConfig.ConfigItemList[i].Addr;//每组参数的偏移量
                for (int j = 0; j < axisConfig.ConfigItemList[i].ParameterList.Length; j++)
                {
                    ParameterStruct para = axisConfig.ConfigItemList[i].ParameterList[j];//参数表列表
                    dv[i].RowCount = axisConfig.ConfigItemList[i].ParameterList.Length;
                    dv[i].Rows[j].Cells[0].Value = para.Name;
                    dv[i].Rows[j].Cells[1].Value = "R" + addr;
                    if (para.DataType == DataTypeEnum.Enum) dv[i].Rows[j].Cells[2].ReadOnly = true;//枚举类型只读不可修改
                    int L;
                    // L receives the parameter's width in 16-bit words, which places the next
                    // parameter.
                    dv[i].Rows[j].Cells[4].Value = DGridView.mchDataType2DescriptionStr(para.DataType, out L);
                    dv[i].Rows[j].Cells[5].Value = para.Description;
                    // The offset is stored in the layout entry itself; ApplyTable, EndEdit and the
                    // read and write code read it back.
                    axisConfig.ConfigItemList[i].ParameterList[j].Addr = addr;
                    addr = addr + L;
                }
                // Len is the group's total width. Example: a group starting at 10 with widths 1, 2
                // and 4 gives offsets 10, 11 and 13, and Len 7.
                axisConfig.ConfigItemList[i].Len = addr - axisConfig.ConfigItemList[i].Addr;        
            }
        }
        //加载窗体事件
        private void Form1_Load(Object sender, System.EventArgs e)
        {
            // The toolbar starts hidden and disabled; the entry-count handler shows it once the
            // count is nonzero.
            panel.Enabled = false;
            panel.Visible = false;
            UpdateAxisDataList();
        }
        //窗体关闭时执行的事件
        private void Form1_FormClosed(Object sender, FormClosedEventArgs e)
        {
            //关闭与自己有关的观察线程
            ReadThread.Thd.Abort();
        }

        //跟新线程
        private void ReadValueThread()
        {
            // Each monitor tick reads only the current tab of the selected entry.
            ReadNowValue(1);
        }
        //轴汪或单轴个数发生改变时
        private void NumericUpDown_5_ValueChanged(object sender, EventArgs e)
        {
            int AxisNum = (int)NumericUpDown_.Value;
            // A count of zero hides the tab pages and disables the toolbar. This runs before the
            // early return, so it also runs when the value equals the stored count.
            if (AxisNum == 0) { tabControl1.Enabled = false; panel.Enabled = false; tabControl1.Visible = false; }
            else { tabControl1.Enabled = true; panel.Enabled = true; tabControl1.Visible = true; panel.Visible = true; }
            if (AxisNum == axisConfigData.AxisNum) return;
            // Each entry needs 300 registers, and the block must end by 8000. Example: Addr 5000
            // with 11 entries needs 8300, so the spinner reverts to the stored count; that
            // re-enters this handler, which then returns early.
            if (axisConfigData.Addr + (AxisNum * 300) > 8000)
            {
                NumericUpDown_.Value = axisConfigData.AxisNum;
            }
            else axisConfigData.SetAxisNum((int)NumericUpDown_.Value);
            //更新轴列表
            axisList.ChangeAxisNum(axisConfigData.AxisNum);
            UpdateAxisDataList();
            axisList.UpdateGroups(0);
        }
        //起始地址发生改变时
        private void numericUpDownAddr_ValueChanged(object sender, EventArgs e)
        {
            int addr = (int)numericUpDownAddr.Value;
            if (addr == axisConfigData.Addr) return;
            // Same 8000 bound as for the count: with 3 entries, addresses up to 7100 are accepted.
            // A rejected value reverts the spinner.
            if (addr + axisConfigData.AxisNum * 300 > 8000)
            {
                numericUpDownAddr.Value = axisConfigData.Addr;
            }
            else axisConfigData.Addr = addr;
            // Only the register addresses shown in the grid change; the values are reloaded from
            // Data.
            if (axisList.SelectedAxisNo > -1) ApplyTable(axisList.SelectedAxisNo);
        }

        //更新当前界面参数
        private void ApplyTable(int tmpAxisNo)
        {
            // An entry number beyond Data leaves the grids unchanged. Example: Addr 1000, entry 2
            // and parameter offset 15 give R1615.
            if (tmpAxisNo < axisConfigData.Data.Count)
            {
                for (int i = 0; i < dv.Length; i++)
                {
                    for (int j = 0; j < dv[i].RowCount; j++)
                    {
                        int addr = axisConfigData.Addr + tmpAxisNo * 300 + axisConfig.ConfigItemList[i].ParameterList[j].Addr;
                        dv[i].Rows[j].Cells[1].Value = "R" + (addr);
                        dv[i].Rows[j].Cells[2].Value = axisConfig.ConfigItemList[i].GetParameter(j, axisConfigData.Data[tmpAxisNo]);
                    }
                }
            }
        }
        //显示所有页的监控值
        private void ShowMonitorValues()
        {
            // Shows the selected entry's cached values on every tab and returns if nothing is
            // cached yet; the text colors are left unchanged.
            if (AxisData == null) return;
            short[] data = AxisData[axisList.SelectedAxisNo];
            for (int i = 0; i < dv.Length; i++)
            {
                dv[i].Columns[3].Visible = true;
                for (int j = 0; j < dv[i].RowCount; j++)
                {
                    dv[i].Rows[j].Cells[3].Value = axisConfig.ConfigItemList[i].GetParameter(j, data);
                }
            }
        }
        //显示当前页的监控值
        private void ShowTabMonitorValues()
        {
            // Called from the read thread as well as the UI thread. From another thread it
            // re-invokes itself on the UI thread, and does nothing once the form is disposed.
            if (this.InvokeRequired)
            {
                Action action = new Action(ShowTabMonitorValues);
                if (!this.IsDisposed) this.Invoke(action);
            }
            else
            {
                int thisSelectedTab = selectedTab;
                int tmpAxisNo = axisList.SelectedAxisNo;
                short[] data = AxisData[tmpAxisNo];
                Color color = Color.Black;
                if (IsMonitor)
                {
                    // Color rule while monitoring: green after a successful read, black after one
                    // or two failures. The third failure in a row stops monitoring and clears the
                    // count.
                    if (PLCOnLine == 0)
                    {
                        color = Color.Green;
                    }
                    else if (PLCOnLine > 2)
                    {
                        //连续读取失败时停止监控
                        PLCOnLine = 0;
                        color = Color.Black;
                        IsMonitor = false;
                        this.button.BackColor = Color.White;
                        ReadThread.Stop();
                    }
                }
                // On a failed read the column is still redrawn, from the last cached values.
                dv[thisSelectedTab].Columns[3].Visible = true;
                for (int j = 0; j < dv[thisSelectedTab].RowCount; j++)
                {
                    dv[thisSelectedTab].Rows[j].Cells[3].Value = axisConfig.ConfigItemList[thisSelectedTab].GetParameter(j, data);
                    dv[thisSelectedTab].Rows[j].Cells[3].Style.ForeColor = color;
                }
            }
        }
        //表格编辑前事件
        private void BeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only column 2, or column 3 while monitoring, may be edited; the old text is backed
            // up even when the edit is cancelled.
            if (e.ColumnIndex != 2 && (e.ColumnIndex != 3 || !IsMonitor))
            {
                e.Cancel = true;
            }
            //备份整数值
            this.tmpDataGridView = (DataGridView)sender;
            tmpStrOld = ((tmpDataGridView[e.ColumnIndex, e.RowIndex].Value == null) ? ("") : (this.tmpDataGridView[e.ColumnIndex, e.RowIndex].Value.ToString()));
        }
        //表格编辑后
        private void EndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            // Skips empty cells and columns other than 2 and 3.
            if (!(tmpDataGridView.CurrentCell.Value == null || (e.ColumnIndex != 2 && e.ColumnIndex != 3)))
            {
                string str = tmpDataGridView.CurrentCell.Value.ToString();
                int Len = 1;
                DataTypeEnum paraType = axisConfig.ConfigItemList[tabControl1.SelectedIndex].ParameterList[e.RowIndex].DataType;
                Int16[] tmpData = new Int16[300];
                // Column-2 edits go straight into the entry's own array in Data, indexed by
                // AxisNo. Column-3 edits go into a scratch 300-word array that only builds the
                // words sent to the PLC.
                if (e.ColumnIndex == 2) tmpData = axisConfigData.Data[AxisNo];
                int val = axisConfig.ConfigItemList[tabControl1.SelectedIndex].ParameterList[e.RowIndex].Addr;
                // The word index used below is the parameter's dataInd.
                val = axisConfig.ConfigItemList[tabControl1.SelectedIndex].ParameterList[e.RowIndex].dataInd;
                bool isRightValue = true;
                switch (paraType)
                {
                    // Enum values are set through the drop-down, not by typing.
                    case DataTypeEnum.Enum:
                        break;
                    case DataTypeEnum.Bit16Signed:
                        Int16 Value1;
                        if (TryParse.TryParseIntX(ShowStyleEnum.Decimal, str, out Value1)) tmpData[val] = Value1; else isRightValue = false;
                        break;
                    case DataTypeEnum.Bit16Unsigned:
                        if (TryParse.TryParseIntX(ShowStyleEnum.NoSign, str, out Value1)) tmpData[val] = Value1; else isRightValue = false;
                        break;
                    case DataTypeEnum.Bit32Signed:
                        Len = 2;
                        int Value;
                        if (TryParse.TryParseLongX(ShowStyleEnum.Decimal, str, out Value))
                        {
                            // Low word first: 0x00012345 stores 0x2345 at val and 0x0001 at val +
                            // 1.
                            tmpData[val] = (Int16)(Value);
                            tmpData[val + 1] = (Int16)(Value >> 16);
                        }
                        else isRightValue = false;
                        break;
                    case DataTypeEnum.Bit32Unsigned:
                        Len = 2;
                        if (TryParse.TryParseLongX(ShowStyleEnum.NoSign, str, out Value))
                        {
                            tmpData[val] = (Int16)(Value);
                            tmpData[val + 1] = (Int16)(Value >> 16);
                        }
                        else isRightValue = false;
                        break;
                    case DataTypeEnum.Float32:
                        Len = 2;
                        if (TryParse.TryParseLongX(ShowStyleEnum.FloatingPoint, str, out Value))
                        {
                            tmpData[val] = (Int16)(Value);
                            tmpData[val + 1] = (Int16)(Value >> 16);
                        }
                        else isRightValue = false;
                        break;
                    case DataTypeEnum.Bit64Signed:
                        Len = 4;
                        long Value2;
                        // Four words, lowest first, each holding the next 16 bits of the value.
                        if (TryParse.TryParseLongLongX(ShowStyleEnum.Decimal, str, out Value2))
                        {
                            tmpData[val] = (Int16)(Value2);
                            tmpData[val + 1] = (Int16)(Value2 >> 16);
                            tmpData[val + 2] = (Int16)(Value2 >> 32);
                            tmpData[val + 3] = (Int16)(Value2 >> 48);
                        }
                        else isRightValue = false;
                        break;
                    case DataTypeEnum.Bit64Unsigned:
                        Len = 4;
                        if (TryParse.TryParseLongLongX(ShowStyleEnum.NoSign, str, out Value2))
                        {
                            tmpData[val] = (Int16)(Value2);
                            tmpData[val + 1] = (Int16)(Value2 >> 16);
                            tmpData[val + 2] = (Int16)(Value2 >> 32);
                            tmpData[val + 3] = (Int16)(Value2 >> 48);
                        }
                        else isRightValue = false;
                        break;
                    case DataTypeEnum.Float64:
                        Len = 4;
                        if (TryParse.TryParseLongLongX(ShowStyleEnum.FloatingPoint, str, out Value2))
                        {
                            tmpData[val] = (Int16)(Value2);
                            tmpData[val + 1] = (Int16)(Value2 >> 16);
                            tmpData[val + 2] = (Int16)(Value2 >> 32);
                            tmpData[val + 3] = (Int16)(Value2 >> 48);
                        }
                        else isRightValue = false;
                        break;
                }
                if (!isRightValue)
                {
                    // Invalid text restores the value that BeginEdit backed up, and nothing is
                    // stored.
                    tmpDataGridView.CurrentCell.Value = tmpStrOld;
                }
                else //监控时直接写入PLC
                {
                    // Column-2 changes stay local until a Write menu item is used. Column-3
                    // changes made while monitoring send Len words to the entry's base register
                    // plus the word index.
                    if (IsMonitor && e.ColumnIndex == 3)
                    {
                        ELSAREL.LorsaTix.Common.ErrCodeEnum Code;
                        int tmpAxisNo = axisList.SelectedAxisNo;
                        short[] data = new short[Len];
                        Array.Copy(tmpData, val, data, 0, Len);
                        Code = thisPLC.Comms.WritePLCReg(axisConfigData.Addr + tmpAxisNo * 300 + val, Len, data);
                    }
                }
            }
        }
        //同步已读参数缓存与轴个数
        private void UpdateAxisDataList()
        {
            // Grows or shrinks AxisData at its end to match Data.Count, adding zeroed arrays.
            // Example: 5 entries and 3 cached adds 2 arrays; 3 entries and 5 cached removes the
            // last 2.
            if (axisConfigData.Data == null) return;
            if (AxisData == null) AxisData = new List<short[]>();
            int diff = axisConfigData.Data.Count - AxisData.Count;
            if (AxisData.Count < axisConfigData.Data.Count)
            {
                for (int i = 0; i < diff; i++)
                {
                    AxisData.Add(new short[300]);
                }
            }
            else if (AxisData.Count > axisConfigData.Data.Count)
            {
                for (int i = 0; i < -diff; i++)
                {
                    AxisData.RemoveAt(AxisData.Count - 1);
                }
            }
        }

        //写入PLC
        private void ReadDataFormFile_Click(Object sender, EventArgs e)
        {
            // Sends Data to the PLC. Tag 1 sends the current tab's slice, Tag 2 the whole 300-word
            // block of the selected entry, and Tag 3 all AxisNum blocks joined end to end from
            // Addr.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            int mTag = int.Parse(tsmi.Tag.ToString());
            // The shared flag is cleared for the transfer and set back after the result message.
            PlcAppInfo.cARQueryThreadStatus = false;
            ErrCodeEnum returnValue = ELSAREL.LorsaTix.Common.ErrCodeEnum.OK;
            int thisSelectedTab = selectedTab;
            int tmpAxisNo = axisList.SelectedAxisNo;
            Int16[] tmpData = axisConfigData.Data[tmpAxisNo];
            int tmpAddr = axisConfigData.Addr + tmpAxisNo * 300 + axisConfig.ConfigItemList[thisSelectedTab].Addr;
            int tmpLen = axisConfig.ConfigItemList[thisSelectedTab].Len;
            if (mTag == 1)
            {
                tmpAddr = axisConfigData.Addr + tmpAxisNo * 300 + axisConfig.ConfigItemList[thisSelectedTab].Addr;
                tmpLen = axisConfig.ConfigItemList[thisSelectedTab].Len;
                tmpData = new short[tmpLen];
                // The slice starts at the group's offset within the entry. Example: group offset
                // 40 and Len 12 send words 40 to 51 to PLC address Addr + entry * 300 + 40.
                Array.Copy(axisConfigData.Data[tmpAxisNo], axisConfig.ConfigItemList[thisSelectedTab].Addr, tmpData, 0, tmpLen);
            }
            else if (mTag == 2)
            {
                tmpData = axisConfigData.Data[tmpAxisNo];
                tmpAddr = axisConfigData.Addr + tmpAxisNo * 300;
                tmpLen = tmpData.Length;//该结构体大小
            }
            else if (mTag == 3)
            {
                tmpAddr = axisConfigData.Addr;
                tmpLen = axisConfigData.AxisNum * 300;
                tmpData = new short[tmpLen];
                for (int i = 0; i < axisConfigData.AxisNum; i++)
                {
                    // Entry i lands at word i * 300 of the combined buffer.
                    axisConfigData.Data[i].CopyTo(tmpData, i * 300);
                }
            }
            returnValue = thisPLC.Comms.WritePLCReg(tmpAddr, tmpLen, tmpData);
            if (returnValue == ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
            {
                System.Windows.Forms.MessageBox.Show(Lang.WriteSucess);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Lang.WriteFailed);
            }
            PlcAppInfo.cARQueryThreadStatus = true;
        }
        //读取PLC 信息
        private void ReadFromPLC_Click(Object sender, EventArgs e)
        {
            // The Tag picks the range passed to ReadNowValue; the results go into AxisData and the
            // monitor column, not into Data.
            PlcAppInfo.cARQueryThreadStatus = false;
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            int tmpTag = int.Parse(tsmi.Tag.ToString());
            bool isRight = false;
            if (tmpTag == 1) isRight = ReadNowValue(1);
            else if (tmpTag == 2) isRight = ReadNowValue(2);
            else if (tmpTag == 3) isRight = ReadNowValue(3);
            //显示更新信息
            if (isRight)
            {
                System.Windows.Forms.MessageBox.Show(Lang.ReadSucess);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Lang.ReadFail);
            }
            PlcAppInfo.cARQueryThreadStatus = true;
        }
        //复制已读参数到当前数据
        private void CopyFormCache_Click(Object sender, EventArgs e)
        {
            // Copies from the PLC cache AxisData into Data, so the values read become the
            // configured values. Tag 1 copies the current tab's slice at the same offset, Tag 2
            // the whole selected entry, and Tag 3 every entry up to AxisNum. Column 2 is then
            // refreshed.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            int valueOf = int.Parse(tsmi.Tag.ToString());
            int val = selectedTab;
            int pos = axisList.SelectedAxisNo;
            int addr, len;
            if (valueOf == 1)
            {
                addr = axisConfig.ConfigItemList[val].Addr;
                len = axisConfig.ConfigItemList[val].Len;
                Array.Copy(AxisData[pos], addr, axisConfigData.Data[pos], addr, len);
            }
            else if (valueOf == 2)
            {
                addr = 0;
                len = axisConfigData.Data[pos].Length;
                Array.Copy(AxisData[pos], addr, axisConfigData.Data[pos], addr, len);
            }
            else if (valueOf == 3)
            {
                addr = 0;
                len = 300;
                for (int i = 0; i < axisConfigData.AxisNum; i++)
                {
                    Array.Copy(AxisData[i], addr, axisConfigData.Data[i], addr, axisConfigData.Data[i].Length);
                }
            }
            ApplyTable(pos);
            System.Windows.Forms.MessageBox.Show(Lang.Finish);
        }
        //监控开关
        private void MonitorParameters_Click(Object sender, EventArgs e)
        {
            // Turning monitoring on requires the PLC online check to return OK; otherwise the
            // offline message is shown and IsMonitor stays false.
            if (IsMonitor)
            {
                this.button.BackColor = Color.White;
                ReadThread.Stop();
            }
            else
            {
                bool curState;
                if (thisPLC.CheckIsOnLine(out curState) != ErrCodeEnum.OK)
                {
                    System.Windows.Forms.MessageBox.Show(LangMainForm.Offline);
                    return;
                }
                this.button.BackColor = Color.Green;
                ReadThread.Start();
            }
            IsMonitor = !IsMonitor;
        }
        //从PLC中读取参数,1:当前页 2:当前轴 3:所有轴
        private bool ReadNowValue(int readValueNo)
        {
            // The selected tab and entry are captured once at the start, and all addresses and
            // copies use these captured values. Returns false on the first failed register read.
            int thisSelectedTab = selectedTab;
            int tmpAxisNo = axisList.SelectedAxisNo;
            short[] data;
            ELSAREL.LorsaTix.Common.ErrCodeEnum Return;
            //当前页参数
            if (readValueNo == 1)
            {
                int tmpAddr = axisConfigData.Addr + tmpAxisNo * 300 + axisConfig.ConfigItemList[thisSelectedTab].Addr;
                int tmpLen = axisConfig.ConfigItemList[thisSelectedTab].Len;
                Return = thisPLC.Comms.ReadPLCReg(tmpAddr, tmpLen, out data);
                if (Return == ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
                {
                    // The words read go into the cache at the group's offset, leaving the rest of
                    // the entry's cache as it was.
                    data.CopyTo(AxisData[tmpAxisNo], axisConfig.ConfigItemList[thisSelectedTab].Addr);
                    PLCOnLine = 0;
                }
                else
                {
                    // Only this range counts failures; ranges 2 and 3 return without touching
                    // PLCOnLine.
                    PLCOnLine ++;
                    ShowTabMonitorValues();
                    return false;
                }
                ShowTabMonitorValues();
            }
            //当前轴参数
            else if (readValueNo == 2)
            {
                int tmpAddr = axisConfigData.Addr + tmpAxisNo * 300;
                int tmpLen = 300;
                Return = thisPLC.Comms.ReadPLCReg(tmpAddr, tmpLen, out data);
                if (Return == ErrCodeEnum.OK)
                {
                    data.CopyTo(AxisData[tmpAxisNo], 0);
                    ShowMonitorValues();
                }
                else return false;
            }
            //所有参数
            else
            {
                int tmpAddr;
                int tmpLen;

                tmpAddr = axisConfigData.Addr + tmpAxisNo * 300;
                tmpLen = 300;
                // Loops over the cache count, which UpdateAxisDataList keeps equal to Data.Count.
                // A failure part-way through leaves earlier entries updated and later ones as they
                // were.
                for (int i = 0; i < AxisData.Count; i++)
                {
                    tmpAddr = axisConfigData.Addr + i * 300;
                    Return = thisPLC.Comms.ReadPLCReg(tmpAddr, tmpLen, out data);
                    if (Return == ErrCodeEnum.OK)
                    {
                        data.CopyTo(AxisData[i], 0);
                    }
                    else return false;
                }
                ShowMonitorValues();
            }
            return true;
        }
        //单击枚举值单元格时显示选择框
        private void MouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row -1) are ignored.
            if (e.RowIndex < 0) return;
            this.tmpDataGridView = (DataGridView)sender;
            //计算组合框位置
            int thisSelectedTab = tabControl1.SelectedIndex;
            // Only enum parameters in column 2, or in column 3 while monitoring, get the
            // drop-down; its items are the parameter's ValueShow name/value pairs.
            if (axisConfig.ConfigItemList[thisSelectedTab].ParameterList[e.RowIndex].DataType == DataTypeEnum.Enum
                && (e.ColumnIndex == 2 || (e.ColumnIndex == 3 && this.IsMonitor)))
            {
                combobox.Items.Clear();//初始化枚举值选择框
                ValueShowStruct[] fullData = axisConfig.ConfigItemList[thisSelectedTab].ParameterList[e.RowIndex].ValueShow;
                ItemStruct itemData;
                for (int i = 0; i < fullData.Length; i++)
                {
                    itemData.Name = fullData[i].Str;
                    itemData.Value = fullData[i].Val;
                    combobox.Items.Add(itemData);
                }
                int dv_x = this.tmpDataGridView.Location.X;//获取表格的x坐标
                int dv_y = this.tmpDataGridView.Location.Y;
                int dm_x = this.tmpDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;//获取界面中表格的x坐标
                int dm_y = this.tmpDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                // The cell position inside the grid plus the grid's location, then fixed offsets,
                // places the drop-down over the cell.
                int xx = dv_x + dm_x;//表格表学和表格界面各自偏移量相加及总的xy
                int yy = dv_y + dm_y;
                combobox.Left = xx + 4;
                combobox.Top = yy + 22;
                combobox.Width = this.tmpDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;//设置下拉列表与单元格宽度一致
                combobox.Height = this.tmpDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height;

                combobox.Visible = true;
                // Opens the list at once, and the current cell text preselects the matching item.
                combobox.DroppedDown = true;
                if (this.tmpDataGridView.CurrentCell.Value != null)
                    combobox.Text = this.tmpDataGridView.CurrentCell.Value.ToString();
            }
        }
        //选择枚举值后
        private void ComboBox_SelChange(Object sender, EventArgs e)
        {
            // Stores the chosen text in the cell and its numeric value in one word. For column 2
            // the word goes into Data for AxisNo; for column 3 while monitoring it is written to
            // the PLC at the entry's base register plus dataInd.
            DataGridViewCell tmpCell = tmpDataGridView.CurrentCell;
            if (tmpCell.ColumnIndex == 2 || tmpCell.ColumnIndex == 3)
            {
                tmpCell.Value = combobox.Text;
                int val = axisConfig.ConfigItemList[tabControl1.SelectedIndex].ParameterList[tmpCell.RowIndex].Addr;
                val = axisConfig.ConfigItemList[tabControl1.SelectedIndex].ParameterList[tmpCell.RowIndex].dataInd;
                int intValue = (int)TryParse.GetSelectedValue(combobox);
                if (tmpCell.ColumnIndex == 2) axisConfigData.Data[AxisNo][val] = (Int16)intValue;
                combobox.Visible = false;
                if (IsMonitor)
                {
                    if (tmpCell.ColumnIndex == 3)
                    {
                        ErrCodeEnum Code;
                        int tmpAxisNo = axisList.SelectedAxisNo;                        
                        Int16 data = (Int16)intValue;
                        Code = thisPLC.Comms.WritePLCReg(axisConfigData.Addr + tmpAxisNo * 300 + val, data);
                    }
                }
                tmpDataGridView.Focus();
            }
        }
        //下拉框关闭时隐藏
        private void ComboBox_DropClose(Object sender, EventArgs e)
        {
            // Hides the drop-down whether or not a value was chosen.
            combobox.Visible = false;
        }
        //切换参数页
        private void tabControl1_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The read thread and the menu handlers use this copy rather than the control.
            selectedTab = tabControl1.SelectedIndex;
        }
        private void YuanClick(Object sender, EventArgs e)
        {
        }
        private void SwitchClick(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toolbar holding the Read, Write and Copy drop-downs and the monitor toggle.
        /// </summary>
        private System.Windows.Forms.ToolStrip panel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripRead;
        private System.Windows.Forms.ToolStripDropDownButton toolStripWrite;
        private System.Windows.Forms.NumericUpDown NumericUpDown_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.NumericUpDown numericUpDownAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Monitor toggle; its back color is green while monitoring and white otherwise.
        /// </summary>
        private System.Windows.Forms.ToolStripButton button;
        private System.Windows.Forms.ToolStripMenuItem readTabItem;
        private System.Windows.Forms.ToolStripMenuItem readAxisItem;
        private System.Windows.Forms.ToolStripMenuItem readAllItem;
        private System.Windows.Forms.ToolStripMenuItem writeTabItem;
        private System.Windows.Forms.ToolStripMenuItem writeAxisItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripCopy;
        private System.Windows.Forms.ToolStripMenuItem copyTabItem;
        private System.Windows.Forms.ToolStripMenuItem copyAxisItem;
        private System.Windows.Forms.ToolStripMenuItem copyAllItem;
        private System.Windows.Forms.Button button1;
    }
}
