/*
 * Edits the motion card axis configuration stored in the PLC's AxisConfData byte array, using two
 * grids, then writes the result back and passes it to Octree.InitaxisConfig. InitConf decodes nine
 * 248-byte records into tmp and builds both grids from the AxisConfigClass layout. Record 0 holds
 * general settings and feeds the first tab; records 1 to 8 each hold one axis and feed the second
 * tab. The axis grid shows one record at a time: on each axis change, syncMyGridView first saves
 * the grid into the record shown so far and then loads the new one. Typed values are checked when
 * an edit ends, and option values are picked through a floating combo box. OK saves both grids and
 * re-encodes every record into the same array at the same offsets; Cancel closes without writing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using OctreeMotionCard;
using System.Text;
using System.Collections.Generic;

using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    public class CNCAxisConfForm : Form
    {
        private IContainer components;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage3;

        private SplitContainer splitContainerCnc;

        private Button btn_OK;

        private Button btn_Cancel;

        private SplitContainer splitContainer1x;

        /// <summary>
        /// PLC whose Data.AxisConfData is edited; the parameterless constructor takes the active
        /// project PLC.
        /// </summary>
        private PLC mPLC;

        /// <summary>
        /// Parameter layout for both grids; ConfigItemList[0] describes the general tab and [1] the
        /// axis tab, and the tab control's selected index is used directly as the item index.
        /// </summary>
        private AxisConfigClass myCfg = null;

        /// <summary>
        /// Floating option editor, added to the form rather than to a grid, so my_lv_Click places
        /// it in form coordinates.
        /// </summary>
        private ComboBox comboBox1;

        private AxisSelector myAxisSelector;

        /// <summary>
        /// Index 0 is the general grid on the first tab; index 1 is the axis grid in the right
        /// panel of the second tab.
        /// </summary>
        private DataGridView[] my_lv;

        /// <summary>
        /// Decoded records: index 0 holds the general settings and index n + 1 holds axis n, so
        /// axis 0 is record 1.
        /// </summary>
        private USB7[] tmp;

        /// <summary>
        /// The same array object as mPLC.Data.AxisConfData, not a copy, so btnOk_Click writes
        /// straight into the PLC data.
        /// </summary>
        private byte[] tmpArr;

        /// <summary>
        /// Grid of the last click or edit start; the combo and after-edit handlers act on its
        /// CurrentCell.
        /// </summary>
        private DataGridView myGridView;

        /// <summary>
        /// Cell text when the last edit began; restored when the typed value is rejected.
        /// </summary>
        private string prevStr;

        /// <summary>
        /// Axis whose values the axis grid currently shows; -1 until the first axis change, so that
        /// first load saves nothing back.
        /// </summary>
        private int myTabIndex;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CNCAxisConfForm));
            this.splitContainerCnc = new SplitContainer();
            this.splitContainer1x = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage3 = new TabPage();
            this.btn_Cancel = new Button();
            this.btn_OK = new Button();
            ((ISupportInitialize)this.splitContainerCnc).BeginInit();
            this.splitContainerCnc.SuspendLayout();
            ((ISupportInitialize)this.splitContainer1x).BeginInit();
            this.splitContainer1x.Panel1.SuspendLayout();
            this.splitContainer1x.Panel2.SuspendLayout();
            this.splitContainer1x.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.splitContainerCnc, "splitContainerCnc");
            this.splitContainerCnc.FixedPanel = FixedPanel.Panel1;
            this.splitContainerCnc.Name = "splitContainerCnc";
            resources.ApplyResources(this.splitContainerCnc.Panel1, "splitContainerCnc.Panel1");
            resources.ApplyResources(this.splitContainerCnc.Panel2, "splitContainerCnc.Panel2");
            resources.ApplyResources(this.splitContainer1x, "splitContainer1x");
            this.splitContainer1x.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1x.Name = "splitContainer1x";
            resources.ApplyResources(this.splitContainer1x.Panel1, "splitContainer1x.Panel1");
            this.splitContainer1x.Panel1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.splitContainer1x.Panel2, "splitContainer1x.Panel2");
            this.splitContainer1x.Panel2.Controls.Add(this.btn_Cancel);
            this.splitContainer1x.Panel2.Controls.Add(this.btn_OK);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.splitContainerCnc);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(btnCancel_Click);
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(btnOk_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1x);
            base.Name = "CNCAxisConfForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            ((ISupportInitialize)this.splitContainerCnc).EndInit();
            this.splitContainerCnc.ResumeLayout(false);
            this.splitContainer1x.Panel1.ResumeLayout(false);
            this.splitContainer1x.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1x).EndInit();
            this.splitContainer1x.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Edits PLCProject.ActivePLC and keeps the form title from resources.
        /// </summary>
        public CNCAxisConfForm()
        {
            this.components = null;
            this.mPLC = PLCProject.ActivePLC;
            this.prevStr = "";
            this.myTabIndex = -1;
            this.InitializeComponent();
            // InitConf must run before InitView, because InitView writes into the grids and
            // records that InitConf creates.
            this.InitConf();
            this.InitView();
        }

        public CNCAxisConfForm(PLC mPLC)
        {
            this.components = null;
            this.mPLC = null;
            this.prevStr = "";
            this.myTabIndex = -1;
            this.InitializeComponent();
            // Setting Text after InitializeComponent replaces the title applied from resources
            // there.
            base.Text = AxisConfigForm.Lang.Text;
            // mPLC must be set before InitConf, which reads its AxisConfData.
            this.mPLC = mPLC;
            this.InitConf();
            this.InitView();
        }

        /// <summary>
        /// Makes sure the PLC has an axis configuration buffer and hands it to the motion card
        /// library. A missing buffer is created as 2232 zero bytes, which is nine records of 248
        /// bytes in the InitConf layout, and filled from USB7Axis.ini in the startup folder when
        /// that file exists. An existing buffer is passed on unchanged.
        /// </summary>
        public static void initUSB7_dll(PLC tPLC)
        {
            if (tPLC.Data.AxisConfData == null)
            {
                int size = 2232;
                tPLC.Data.AxisConfData = new byte[size];

                if (File.Exists(Application.StartupPath + "\\USB7Axis.ini"))
                {
                    // The file is copied raw from offset 0: a shorter file leaves the remaining
                    // bytes zero, and a file longer than 2232 bytes makes CopyTo throw.
                    byte[] tmp = File.ReadAllBytes(Application.StartupPath + "\\USB7Axis.ini");
                    tmp.CopyTo(tPLC.Data.AxisConfData, 0);
                }
            }
            OctreeMotionCard.Octree.InitaxisConfig(tPLC.Data.AxisConfData);
        }

        /// <summary>
        /// Decodes the buffer into tmp, builds the two grids from the layout and selects the first
        /// axis. Each record is 248 bytes: an 8-byte header (q1, q2, q3, 5 spare bytes), then 6
        /// doubles up to offset 56, q10 padded to 64, 8 doubles up to 128, q19 padded to 136, 12
        /// doubles up to 232, q102 and q107 at 4 bytes each, and q108 padded to 248. Record 8
        /// therefore starts at 1984. btnOk_Click writes this same layout, so any field change must
        /// be made in both places.
        /// </summary>
        private void InitConf()
        {
            // The array needs at least 2232 bytes, the size initUSB7_dll allocates.
            this.tmpArr = this.mPLC.Data.AxisConfData;

            // The elements are never constructed, so the field writes below work only because USB7
            // is a value type.
            this.tmp = new USB7[9];

            int c = 0;
            for (int i = 0; i < 9; i++)
            {
                this.tmp[i].q1 = this.tmpArr[c++];
                // Any nonzero byte reads as true.
                this.tmp[i].q2 = ((this.tmpArr[c++] == 0) ? false : true);
                this.tmp[i].q3 = ((this.tmpArr[c++] == 0) ? false : true);
                // Skips the 5 header bytes that pad the record to an 8-byte boundary before the
                // first double.
                c += 5;
                this.tmp[i].q4 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q5 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q6 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q7 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q8 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q9 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q10 = BitConverter.ToInt32(this.tmpArr, c);
                c += 8;   // 该变量占8个字节，元素之间相差8个字节
                this.tmp[i].q11 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q12 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q13 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q14 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q15 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q16 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q17 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q18 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q19 = BitConverter.ToInt32(this.tmpArr, c);
                c += 8;  // 该变量占8个字节，元素之间相差8个字节
                this.tmp[i].q100 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q20 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q103 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q104 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q105 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q21 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q22 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q23 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q50 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q51 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q52 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                this.tmp[i].q101 = BitConverter.ToDouble(this.tmpArr, c);
                c += 8;
                // From here on, fields are packed at 4 bytes each, not 8.
                this.tmp[i].q102 = BitConverter.ToInt32(this.tmpArr, c); 
                c += 4;
                this.tmp[i].q107 = BitConverter.ToInt32(this.tmpArr, c);  
                c += 4;
                this.tmp[i].q108 = BitConverter.ToInt32(this.tmpArr, c); 
                c += 8;  // 该变量占8个字节，元素之间相差8个字节
            }
            // The selector sits in the left panel of the axis tab, and each axis change calls
            // syncMyGridView.
            this.myAxisSelector = new AxisSelector(this.splitContainerCnc.Panel1, AxisConfigForm.Lang.Axis);
            this.myAxisSelector.AxisChanged = new AxisSelector.AxisChangedHandler(this.syncMyGridView);
            // Eight axes, matching records 1 to 8 of tmp.
            this.myAxisSelector.SetAxisCount(8);
            this.comboBox1 = new ComboBox();
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.SelectionChangeCommitted += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.DropDownClosed += new EventHandler(this.comboBox1_DropDownClosed);
            // Kept hidden until an option cell is clicked; BringToFront keeps it above the grids
            // once shown.
            this.Controls.Add(this.comboBox1);
            this.comboBox1.Visible = false;
            this.comboBox1.BringToFront();
            // myCfg has not been assigned before this point, so the layout is always read here.
            if (this.myCfg == null)
            {
                AxisConfigClass.Read_g(out this.myCfg, true);  
            }
            // The loop below indexes this array by config item, and both grids are used
            // afterwards, so the layout must have exactly two items.
            this.my_lv = new DataGridView[2];
            for (int i = 0; i < this.myCfg.ConfigItemList.Length; i++)
            {
                ListViewHelper.SetListView(out this.my_lv[i], this.myCfg.DescriptionItemName);
                this.my_lv[i].CellMouseClick += new DataGridViewCellMouseEventHandler(this.my_lv_Click);
                this.my_lv[i].CellBeginEdit += new DataGridViewCellCancelEventHandler(this.my_lv_BeforeCelllEdit);
                this.my_lv[i].CellEndEdit += new DataGridViewCellEventHandler(this.my_lv_AfterCelllEdit);
                // Addresses run consecutively from the item's start address, and each parameter
                // takes the byte length of its data type. For example, start 100 with a 4-byte
                // then an 8-byte parameter gives %MD100 and %MD104, and Len becomes 12.
                int curAddr = (int)this.myCfg.ConfigItemList[i].Addr;
                for (int j = 0; j < this.myCfg.ConfigItemList[i].ParameterList.Length; j++)
                {
                    int length;
                    ParameterStruct item = this.myCfg.ConfigItemList[i].ParameterList[j];
                    // Sets the same value on every pass; it has to be set before Rows[j] is
                    // touched.
                    this.my_lv[i].RowCount = this.myCfg.ConfigItemList[i].ParameterList.Length;

                    this.my_lv[i].Rows[j].Cells[0].Value = item.Name;
                    this.my_lv[i].Rows[j].Cells[1].Value = "%MD" + curAddr.ToString();
                    this.my_lv[i].Rows[j].Cells[4].Value = ListViewHelper.DataTypeDesc(item.DataType, out length);
                    this.my_lv[i].Rows[j].Cells[5].Value = item.Description;

                    // The computed address is stored back into the shared layout, not only
                    // displayed.
                    this.myCfg.ConfigItemList[i].ParameterList[j].Addr = curAddr;
                    curAddr += length;
                    // Parameters with an option list are set through comboBox1, so their value
                    // cell cannot be typed into.
                    if (item.ValueShow != null)
                        this.my_lv[i].Rows[j].Cells[2].ReadOnly = true;
                }
                this.myCfg.ConfigItemList[i].Len = curAddr - (int)this.myCfg.ConfigItemList[i].Addr;
            }
            // Columns are 0 name, 1 address, 2 value, 3 default, 4 type and 5 description.
            this.my_lv[0].Columns[1].Visible = false; this.my_lv[0].Columns[3].Visible = false; // hide addr and default value
            this.my_lv[1].Columns[1].Visible = false; this.my_lv[1].Columns[3].Visible = false; // hide addr and default value
            this.splitContainerCnc.Panel2.Controls.Add(this.my_lv[1]);
            this.tabPage1.Controls.Add(this.my_lv[0]);

            // The axis grid's values are filled only by syncMyGridView, so they depend on this
            // selection raising AxisChanged.
            this.myAxisSelector.SelectAxis(0);
        }

        /// <summary>
        /// Opens the option combo over a value cell whose parameter has a ValueShow list. The
        /// selected tab picks the config item, which relies on tab 0 showing grid 0 and tab 1
        /// showing grid 1.
        /// </summary>
        private void my_lv_Click(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row give -1.
            if (e.RowIndex < 0)
                return;
            this.myGridView = (DataGridView)sender;
            int cfg_index = this.tabControl1.SelectedIndex;
            if ((this.myCfg.ConfigItemList[cfg_index].ParameterList[e.RowIndex].ValueShow != null) && (e.ColumnIndex == 2))
            {
                this.comboBox1.Items.Clear();
                ValueShowStruct[] tVal = this.myCfg.ConfigItemList[cfg_index].ParameterList[e.RowIndex].ValueShow;

                // Each entry pairs display text with its value; the cell stores the text, and
                // mAfterCelllEdit maps it back with GetParameterVal.
                ItemStruct tObj = new ItemStruct();
                for (int j = 0; j < tVal.Length; j++)
                {
                    tObj.Name = tVal[j].Str;
                    tObj.Value = tVal[j].Val;
                    this.comboBox1.Items.Add(tObj);
                }
                // The cell rectangle is relative to the grid, so the grid's location is added. For
                // example, a grid at (0,0) and a cell at (120,40) on tab 0 give Left 124 and Top
                // 62.
                int tWidth1 = this.myGridView.Location.X;
                int tHeight1 = this.myGridView.Location.Y;
                int tWidth2 = this.myGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
                int tHeight2 = this.myGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                int tWidth = tWidth1 + tWidth2;
                int tHeight = tHeight1 + tHeight2;
                // On the axis tab the grid sits to the right of the selector panel, so that
                // panel's width is added.
                if (cfg_index == 1)
                {
                    tWidth += this.splitContainerCnc.Panel1.Width + 7;
                    tHeight += 3;     // 这里用Panel1的高度去做移动会有偏差
                }
                this.comboBox1.Left = tWidth + 4;   // 这里参数要和控件做一定的偏移，靠左设定+4,靠上设定+22
                this.comboBox1.Top = tHeight + 22;

                this.comboBox1.Width = this.myGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                this.comboBox1.Height = this.myGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height;

                this.comboBox1.Visible = true;
                // Dropping the list down at once lets a single click open the choices.
                this.comboBox1.DroppedDown = true;
                if (this.myGridView.CurrentCell.Value != null)
                    this.comboBox1.Text = this.myGridView.CurrentCell.Value.ToString();
            }
        }

        /// <summary>
        /// Raised by SelectionChangeCommitted, so it runs only when the user picks an entry, not
        /// when my_lv_Click sets Text. It stores the chosen display text in the cell and hides the
        /// combo.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // myGridView was set by my_lv_Click, which always runs before the combo becomes
            // visible.
            DataGridViewCell cell = myGridView.CurrentCell;

            if ((cell.ColumnIndex == 2) ||(cell.ColumnIndex == 3))
            {
                cell.Value = this.comboBox1.Text;
                int tAddr = (int)this.myCfg.ConfigItemList[this.tabControl1.SelectedIndex].ParameterList[cell.RowIndex].Addr;
                int value = (int)this.comboBox1.SelectedIndex;
                int channel = 0;
                if (this.tabControl1.SelectedIndex == 1)
                    channel = this.myAxisSelector.CurrentAxis + 1;
                this.comboBox1.Visible = false;

                short val = (short)value;
            }
        }

        /// <summary>
        /// Hides the combo whenever the list closes, whether or not a choice was made.
        /// </summary>
        private void comboBox1_DropDownClosed(object sender, EventArgs e)
        {
            this.comboBox1.Visible = false;
        }

        /// <summary>
        /// Only the value column can be edited; edits in any other column are cancelled. The text
        /// is still saved into prevStr, so prevStr always matches the last cell an edit was started
        /// on.
        /// </summary>
        private void my_lv_BeforeCelllEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex != 2)
            {
                e.Cancel = true;
            }
            this.myGridView = (DataGridView)sender;
            prevStr = this.myGridView[e.ColumnIndex, e.RowIndex].Value == null ? "" : this.myGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
        }
        /// <summary>
        /// Checks the text just entered in a value cell and puts prevStr back when the text is
        /// rejected, so the cells keep text that mAfterCelllEdit can convert later.
        /// </summary>
        private void my_lv_AfterCelllEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.myGridView.CurrentCell.Value == null) || ((e.ColumnIndex != 2) && (e.ColumnIndex != 3)))
                return;
            short value;

            int i; long l;
            string Val = this.myGridView.CurrentCell.Value.ToString();
            DataTypeEnum T = (this.myCfg.ConfigItemList[(int)this.tabControl1.SelectedIndex].ParameterList[e.RowIndex].DataType);

            bool Valid = true;


            // Row 0 of the axis grid holds the axis letter, stored in q1 as one ASCII byte. The
            // first non-blank character is upper-cased and kept alone, so 'x' (120) becomes 'X'
            // (88). Anything outside A to Z restores the previous text.
            if (e.RowIndex == 0 && this.tabControl1.SelectedIndex == 1)
            {
                // 如果输入的字符是小写字母，转换成大写
                if (Encoding.ASCII.GetBytes(Val.Trim()).Length > 0)
                {
                    Byte cTemp = Encoding.ASCII.GetBytes(Val.Trim())[0];
                    // Subtracting 32 maps 'a' to 'z' onto 'A' to 'Z'; other bytes of 97 or more,
                    // such as '{' (123 to 91), fall outside 65 to 90 and are rejected.
                    if (cTemp >= 97)   // 'A'-'Z', 'a'-'z'
                        cTemp = (byte)(cTemp - 32);
                    if (cTemp >= 65 && cTemp <= 90)  //  c 是26个大、小写字母集合中的一个.
                    {
                        this.myGridView.CurrentCell.Value = (char)cTemp;
                        return;
                    }
                }
                // After the text is restored, the row still goes through the type check below.
                this.myGridView.CurrentCell.Value = prevStr;
            }

            // Only the format is checked here; the parsed number is dropped and the typed text
            // stays in the cell.
            switch (T)
            {
                case DataTypeEnum.Bit32Signed:
                    if (Gobal.Convert.ConvertFactory.GetDecimal(ShowStyleEnum.Decimal, Val, out i))
                    {
                        
                    }
                    else Valid = false;
                    break;
                case DataTypeEnum.Float64:
                    if (Gobal.Convert.ConvertFactory.GetDouble(ShowStyleEnum.FloatingPoint, Val, out l))
                    {
                        
                    }
                    else Valid = false;
                    break;
                case DataTypeEnum.Byte:
                    if (Gobal.Convert.ConvertFactory.GetDecimal(ShowStyleEnum.Decimal, Val, out i))
                    {
                        if (i < 0 || i > 255) Valid = false;
                    }
                    else Valid = false;
                    break;
                // Enum values come from the combo list and are not checked.
                case DataTypeEnum.Enum:
                    break;
            }
            if (!Valid)
            {
                this.myGridView.CurrentCell.Value = prevStr;
            }
        }

        /// <summary>
        /// Runs when the selected axis changes. It writes the axis grid back into the record of the
        /// axis shown until now, then loads record val + 1 into the grid. Without that write-back,
        /// edits made before switching axes would be lost. The row order here must match the else
        /// branch of mAfterCelllEdit.
        /// </summary>
        private void syncMyGridView(int val)
        {
            if (myTabIndex > -1)
                mAfterCelllEdit(myTabIndex + 1);
            myTabIndex = this.myAxisSelector.CurrentAxis;

            int i = val + 1;
            this.my_lv[1].Rows[0].Cells[2].Value = (char)this.tmp[i].q1;
            // Boolean fields are shown as option text from the layout, using 1 for true and 0 for
            // false; mAfterCelllEdit turns the text back into 1 or 0.
            this.my_lv[1].Rows[1].Cells[2].Value = this.myCfg.ConfigItemList[1].GetParameter((ushort)1, (this.tmp[i].q2 == true ? 1 : 0));
            this.my_lv[1].Rows[2].Cells[2].Value = this.myCfg.ConfigItemList[1].GetParameter((ushort)2, (this.tmp[i].q3 == true ? 1 : 0));
            // The "f3" format keeps three decimals, and the grid text is what gets saved. So
            // 0.12345 is shown as 0.123 and is written back as 0.123.
            this.my_lv[1].Rows[3].Cells[2].Value = this.tmp[i].q4.ToString("f3");
            this.my_lv[1].Rows[4].Cells[2].Value = this.tmp[i].q5.ToString("f3");
            this.my_lv[1].Rows[5].Cells[2].Value = this.tmp[i].q6.ToString("f3");
            this.my_lv[1].Rows[6].Cells[2].Value = this.tmp[i].q7.ToString("f3");
            this.my_lv[1].Rows[7].Cells[2].Value = this.tmp[i].q8.ToString("f3");
            this.my_lv[1].Rows[8].Cells[2].Value = this.tmp[i].q9.ToString("f3");
            this.my_lv[1].Rows[9].Cells[2].Value = this.tmp[i].q10.ToString();
            this.my_lv[1].Rows[10].Cells[2].Value = this.tmp[i].q11.ToString("f3");
            this.my_lv[1].Rows[11].Cells[2].Value = this.tmp[i].q12.ToString("f3");
            this.my_lv[1].Rows[12].Cells[2].Value = this.tmp[i].q13.ToString("f3");
            this.my_lv[1].Rows[13].Cells[2].Value = this.tmp[i].q14.ToString("f3");
            this.my_lv[1].Rows[14].Cells[2].Value = this.tmp[i].q15.ToString("f3");
            this.my_lv[1].Rows[15].Cells[2].Value = this.tmp[i].q16.ToString("f3");
            this.my_lv[1].Rows[16].Cells[2].Value = this.tmp[i].q17.ToString("f3");
            this.my_lv[1].Rows[17].Cells[2].Value = this.tmp[i].q18.ToString("f3");
            this.my_lv[1].Rows[18].Cells[2].Value = this.tmp[i].q19.ToString();
            this.my_lv[1].Rows[19].Cells[2].Value = this.tmp[i].q20.ToString("f3");
            this.my_lv[1].Rows[20].Cells[2].Value = this.tmp[i].q21.ToString("f3");
            this.my_lv[1].Rows[21].Cells[2].Value = this.tmp[i].q22.ToString("f3");
            this.my_lv[1].Rows[22].Cells[2].Value = this.tmp[i].q23.ToString("f3");
        }

        /// <summary>
        /// Fills the general grid from record 0 once and never refreshes it; the grid itself holds
        /// the edits until mAfterCelllEdit(0) reads them back. The row order must match the
        /// curIndex == 0 branch of mAfterCelllEdit.
        /// </summary>
        private void InitView()
        {
            int i = 0;
            this.my_lv[0].Rows[0].Cells[2].Value = this.tmp[i].q10.ToString();
            this.my_lv[0].Rows[1].Cells[2].Value = this.tmp[i].q11.ToString("f3");
            this.my_lv[0].Rows[2].Cells[2].Value = this.tmp[i].q19.ToString();
            this.my_lv[0].Rows[3].Cells[2].Value = this.tmp[i].q12.ToString("f3");
            this.my_lv[0].Rows[4].Cells[2].Value = this.tmp[i].q13.ToString("f3");
            this.my_lv[0].Rows[5].Cells[2].Value = this.tmp[i].q15.ToString("f3");
            this.my_lv[0].Rows[6].Cells[2].Value = this.tmp[i].q16.ToString("f3");
            this.my_lv[0].Rows[7].Cells[2].Value = this.tmp[i].q17.ToString("f3");
            this.my_lv[0].Rows[8].Cells[2].Value = this.tmp[i].q107.ToString();
            this.my_lv[0].Rows[9].Cells[2].Value = this.tmp[i].q108.ToString();
            this.my_lv[0].Rows[10].Cells[2].Value = this.tmp[i].q100.ToString("f3");
            this.my_lv[0].Rows[11].Cells[2].Value = this.tmp[i].q20.ToString("f3");
            this.my_lv[0].Rows[12].Cells[2].Value = this.tmp[i].q103.ToString("f3");
            this.my_lv[0].Rows[13].Cells[2].Value = this.tmp[i].q104.ToString("f3");
            this.my_lv[0].Rows[14].Cells[2].Value = this.tmp[i].q105.ToString("f3");
            this.my_lv[0].Rows[15].Cells[2].Value = this.tmp[i].q22.ToString("f3");
            // Shown as 0 and not taken from any record.
            this.my_lv[0].Rows[16].Cells[2].Value = 0;
            // Rows 17 to 23 show q52 from records 1 to 7, one row per axis, so this field is
            // edited on the general tab; record 8's q52 has no row.
            this.my_lv[0].Rows[17].Cells[2].Value = this.tmp[1].q52.ToString("f3");
            this.my_lv[0].Rows[18].Cells[2].Value = this.tmp[2].q52.ToString("f3");
            this.my_lv[0].Rows[19].Cells[2].Value = this.tmp[3].q52.ToString("f3");
            this.my_lv[0].Rows[20].Cells[2].Value = this.tmp[4].q52.ToString("f3");
            this.my_lv[0].Rows[21].Cells[2].Value = this.tmp[5].q52.ToString("f3");
            this.my_lv[0].Rows[22].Cells[2].Value = this.tmp[6].q52.ToString("f3");
            this.my_lv[0].Rows[23].Cells[2].Value = this.tmp[7].q52.ToString("f3");
            this.my_lv[0].Rows[24].Cells[2].Value = 0;
            this.my_lv[0].Rows[25].Cells[2].Value = this.tmp[i].q101.ToString("f3");
            this.my_lv[0].Rows[26].Cells[2].Value = this.tmp[i].q102.ToString();
            // Rows 27 to 31 are shown through option text from bits 4 to 0 of q1.
            this.my_lv[0].Rows[27].Cells[2].Value = this.myCfg.ConfigItemList[0].GetParameter((ushort)27, (this.tmp[i].q1 >> 4) & 1);
            this.my_lv[0].Rows[28].Cells[2].Value = this.myCfg.ConfigItemList[0].GetParameter((ushort)28, (this.tmp[i].q1 >> 3) & 1);
            this.my_lv[0].Rows[29].Cells[2].Value = this.myCfg.ConfigItemList[0].GetParameter((ushort)29, (this.tmp[i].q1 >> 2) & 1);
            this.my_lv[0].Rows[30].Cells[2].Value = this.myCfg.ConfigItemList[0].GetParameter((ushort)30, (this.tmp[i].q1 >> 1) & 1);
            this.my_lv[0].Rows[31].Cells[2].Value = this.myCfg.ConfigItemList[0].GetParameter((ushort)31, (this.tmp[i].q1 >> 0) & 1);
        }

        /// <summary>
        /// Copies one grid back into tmp. A val of 0 reads the general grid into record 0 and into
        /// q52 of records 1 to 7; any other val reads the axis grid into record val. Cell text is
        /// parsed with Convert under the current culture, and text it cannot parse throws.
        /// </summary>
        private void mAfterCelllEdit(int val)
        {
            int curIndex = val;
            if (curIndex == 0)
            {
                this.tmp[curIndex].q10 = Convert.ToInt32(this.my_lv[0].Rows[0].Cells[2].Value.ToString());
                this.tmp[curIndex].q11 = Convert.ToDouble(this.my_lv[0].Rows[1].Cells[2].Value.ToString());
                this.tmp[curIndex].q19 = Convert.ToInt32(this.my_lv[0].Rows[2].Cells[2].Value.ToString());
                this.tmp[curIndex].q12 = Convert.ToDouble(this.my_lv[0].Rows[3].Cells[2].Value.ToString());
                this.tmp[curIndex].q13 = Convert.ToDouble(this.my_lv[0].Rows[4].Cells[2].Value.ToString());
                this.tmp[curIndex].q15 = Convert.ToDouble(this.my_lv[0].Rows[5].Cells[2].Value.ToString());
                this.tmp[curIndex].q16 = Convert.ToDouble(this.my_lv[0].Rows[6].Cells[2].Value.ToString());
                this.tmp[curIndex].q17 = Convert.ToDouble(this.my_lv[0].Rows[7].Cells[2].Value.ToString());
                this.tmp[curIndex].q107 = Convert.ToInt32(this.my_lv[0].Rows[8].Cells[2].Value.ToString());
                this.tmp[curIndex].q108 = Convert.ToInt32(this.my_lv[0].Rows[9].Cells[2].Value.ToString());
                this.tmp[curIndex].q100 = Convert.ToDouble(this.my_lv[0].Rows[10].Cells[2].Value.ToString());
                this.tmp[curIndex].q20 = Convert.ToDouble(this.my_lv[0].Rows[11].Cells[2].Value.ToString());
                this.tmp[curIndex].q103 = Convert.ToDouble(this.my_lv[0].Rows[12].Cells[2].Value.ToString());
                this.tmp[curIndex].q104 = Convert.ToDouble(this.my_lv[0].Rows[13].Cells[2].Value.ToString());
                this.tmp[curIndex].q105 = Convert.ToDouble(this.my_lv[0].Rows[14].Cells[2].Value.ToString());
                this.tmp[curIndex].q22 = Convert.ToDouble(this.my_lv[0].Rows[15].Cells[2].Value.ToString());
                byte axiVaild = Convert.ToByte(this.my_lv[0].Rows[16].Cells[2].Value.ToString());
                this.tmp[1].q52 = Convert.ToDouble(this.my_lv[0].Rows[17].Cells[2].Value.ToString());
                this.tmp[2].q52 = Convert.ToDouble(this.my_lv[0].Rows[18].Cells[2].Value.ToString());
                this.tmp[3].q52 = Convert.ToDouble(this.my_lv[0].Rows[19].Cells[2].Value.ToString());
                this.tmp[4].q52 = Convert.ToDouble(this.my_lv[0].Rows[20].Cells[2].Value.ToString());
                this.tmp[5].q52 = Convert.ToDouble(this.my_lv[0].Rows[21].Cells[2].Value.ToString());
                this.tmp[6].q52 = Convert.ToDouble(this.my_lv[0].Rows[22].Cells[2].Value.ToString());
                this.tmp[7].q52 = Convert.ToDouble(this.my_lv[0].Rows[23].Cells[2].Value.ToString());
                int resetHomeWhenSetZero_All = Convert.ToInt32(this.my_lv[0].Rows[24].Cells[2].Value.ToString());
                this.tmp[curIndex].q101 = Convert.ToDouble(this.my_lv[0].Rows[25].Cells[2].Value.ToString());
                this.tmp[curIndex].q102 = Convert.ToInt32(this.my_lv[0].Rows[26].Cells[2].Value.ToString());
                // Maps the option text of rows 27 to 31 back to 0 or 1 and writes it into bits 4
                // to 0 of record 0's q1, the reverse of InitView.
                SetBit(ref tmp[0], myCfg.ConfigItemList[0].GetParameterVal((ushort)27, this.my_lv[0].Rows[27].Cells[2].Value.ToString()), 4);
                SetBit(ref tmp[0], myCfg.ConfigItemList[0].GetParameterVal((ushort)28, this.my_lv[0].Rows[28].Cells[2].Value.ToString()), 3);
                SetBit(ref tmp[0], myCfg.ConfigItemList[0].GetParameterVal((ushort)29, this.my_lv[0].Rows[29].Cells[2].Value.ToString()), 2);
                SetBit(ref tmp[0], myCfg.ConfigItemList[0].GetParameterVal((ushort)30, this.my_lv[0].Rows[30].Cells[2].Value.ToString()), 1);
                SetBit(ref tmp[0], myCfg.ConfigItemList[0].GetParameterVal((ushort)31, this.my_lv[0].Rows[31].Cells[2].Value.ToString()), 0);
            }
            else
            {
                // Only the first ASCII byte of the axis letter is kept.
                this.tmp[curIndex].q1 = Encoding.ASCII.GetBytes(this.my_lv[1].Rows[0].Cells[2].Value.ToString())[0];
                this.tmp[curIndex].q2 = (this.myCfg.ConfigItemList[1].GetParameterVal((ushort)1, this.my_lv[1].Rows[1].Cells[2].Value.ToString()) == 1 ? true : false);
                this.tmp[curIndex].q3 = (this.myCfg.ConfigItemList[1].GetParameterVal((ushort)2, this.my_lv[1].Rows[2].Cells[2].Value.ToString()) == 1 ? true : false);
                this.tmp[curIndex].q4 = Convert.ToDouble(this.my_lv[1].Rows[3].Cells[2].Value.ToString());
                this.tmp[curIndex].q5 = Convert.ToDouble(this.my_lv[1].Rows[4].Cells[2].Value.ToString());
                this.tmp[curIndex].q6 = Convert.ToDouble(this.my_lv[1].Rows[5].Cells[2].Value.ToString());
                this.tmp[curIndex].q7 = Convert.ToDouble(this.my_lv[1].Rows[6].Cells[2].Value.ToString());
                this.tmp[curIndex].q8 = Convert.ToDouble(this.my_lv[1].Rows[7].Cells[2].Value.ToString());
                this.tmp[curIndex].q9 = Convert.ToDouble(this.my_lv[1].Rows[8].Cells[2].Value.ToString());
                this.tmp[curIndex].q10 = Convert.ToInt32(this.my_lv[1].Rows[9].Cells[2].Value.ToString());
                this.tmp[curIndex].q11 = Convert.ToDouble(this.my_lv[1].Rows[10].Cells[2].Value.ToString());
                this.tmp[curIndex].q12 = Convert.ToDouble(this.my_lv[1].Rows[11].Cells[2].Value.ToString());
                this.tmp[curIndex].q13 = Convert.ToDouble(this.my_lv[1].Rows[12].Cells[2].Value.ToString());
                this.tmp[curIndex].q14 = Convert.ToDouble(this.my_lv[1].Rows[13].Cells[2].Value.ToString());
                this.tmp[curIndex].q15 = Convert.ToDouble(this.my_lv[1].Rows[14].Cells[2].Value.ToString());
                this.tmp[curIndex].q16 = Convert.ToDouble(this.my_lv[1].Rows[15].Cells[2].Value.ToString());
                this.tmp[curIndex].q17 = Convert.ToDouble(this.my_lv[1].Rows[16].Cells[2].Value.ToString());
                this.tmp[curIndex].q18 = Convert.ToDouble(this.my_lv[1].Rows[17].Cells[2].Value.ToString());
                this.tmp[curIndex].q19 = Convert.ToInt32(this.my_lv[1].Rows[18].Cells[2].Value.ToString());
                this.tmp[curIndex].q20 = Convert.ToDouble(this.my_lv[1].Rows[19].Cells[2].Value.ToString());
                this.tmp[curIndex].q21 = Convert.ToDouble(this.my_lv[1].Rows[20].Cells[2].Value.ToString());
                this.tmp[curIndex].q22 = Convert.ToDouble(this.my_lv[1].Rows[21].Cells[2].Value.ToString());
                this.tmp[curIndex].q23 = Convert.ToDouble(this.my_lv[1].Rows[22].Cells[2].Value.ToString());
            }
        }

        /// <summary>
        /// Sets bit number bit of q1 when tVal is 1, and clears it for any other value. For
        /// example, q1 = 0x03 with bit 4 and tVal 1 gives 0x13; q1 = 0x03 with bit 0 and tVal 0
        /// gives 0x02.
        /// </summary>
        private void SetBit(ref USB7 tObj, int tVal, int bit)
        {
            if (tVal == 1)
                tObj.q1 = (byte)(tObj.q1 | (1 << bit));
            else
                tObj.q1 = (byte)(tObj.q1 & ~(1 << bit)); 
        }

        /// <summary>
        /// Saves both grids into tmp and re-encodes all nine records into tmpArr at the offsets
        /// InitConf reads. It then passes the array to the motion card and closes, with
        /// DialogResult.OK set by the button.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saves the axis shown on the axis grid; if no axis change has happened, myTabIndex is
            // -1 and this call reads the general grid instead.
            mAfterCelllEdit(myTabIndex+1);
            mAfterCelllEdit(0);
            int i = 0;
            for (int n = 0; n < 9; n++)
            {
                this.tmpArr[i++] = this.tmp[n].q1;
                this.tmpArr[i++] = (byte)(this.tmp[n].q2 == true ? 1 : 0);
                this.tmpArr[i++] = (byte)(this.tmp[n].q3 == true ? 1 : 0);
                // The 5 header padding bytes, and the upper 4 bytes of each 8-byte slot that holds
                // an Int32, are never written and keep their earlier content.
                i += 5;
                BitConverter.GetBytes(this.tmp[n].q4).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q5).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q6).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q7).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q8).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q9).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q10).CopyTo(this.tmpArr, i);
                i += 8;   // 该变量占8个字节，元素之间相差8个字节
                BitConverter.GetBytes(this.tmp[n].q11).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q12).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q13).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q14).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q15).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q16).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q17).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q18).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q19).CopyTo(this.tmpArr, i);
                i += 8;   // 该变量占8个字节，元素之间相差8个字节
                BitConverter.GetBytes(this.tmp[n].q100).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q20).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q103).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q104).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q105).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q21).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q22).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q23).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q50).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q51).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q52).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q101).CopyTo(this.tmpArr, i);
                i += 8;
                BitConverter.GetBytes(this.tmp[n].q102).CopyTo(this.tmpArr, i);
                i += 4;
                BitConverter.GetBytes(this.tmp[n].q107).CopyTo(this.tmpArr, i);
                i += 4;
                BitConverter.GetBytes(this.tmp[n].q108).CopyTo(this.tmpArr, i);
                i += 8;   // 该变量占8个字节，元素之间相差8个字节
            }

            // The array is the PLC's own AxisConfData, so the project data is already updated when
            // the card is configured.
            OctreeMotionCard.Octree.InitaxisConfig(this.tmpArr);
            base.Close();
        }

        /// <summary>
        /// Closes without re-encoding, so the PLC data keeps its earlier bytes; the edits existed
        /// only in tmp and the grids.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
