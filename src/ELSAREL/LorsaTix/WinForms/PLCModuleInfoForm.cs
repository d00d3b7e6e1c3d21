/*
 * A single-instance Windows form that reads the expansion-module setup from a connected PLC and
 * shows each module's decoded configuration. GetInstance creates the form, and its Load handler
 * moves the five group boxes onto the form, builds the register grid from a static list shared by
 * all instances, and then calls InitModuleInfo. InitModuleInfo reads the module numbers and
 * per-slot data into moduleInfo and adds one tree node per module, each node tagged with that
 * module's data. Clicking a node calls UpdataCtrlPanel, which uses byte 1 of the module data (the
 * type code) to pick one group box and decode the remaining bytes into it. GetRegNum works out
 * register ranges by adding up the widths of every module from slot 0 onward.
 */
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// 模块信息框
    /// </summary>
    public class PLCModuleInfoForm : Form
    {
        /// <summary>
        ///  重求值 模块类别
        /// </summary>
        public static List<WeihtModulClass> _WeihtModulClass = null;
        /// <summary>
        ///   PLC 对象
        /// </summary>
        private PLC mPLC = null;
        /// <summary>
        /// Holds the single form instance. GetInstance returns it until it is disposed and then
        /// builds a new one.
        /// </summary>
        static PLCModuleInfoForm moduleInfoForm = null;
        /// <summary>
        /// A new form is made only when there is none or the old one is disposed. When the instance
        /// is reused, the mPLC argument is ignored, so the form keeps the PLC it was first built
        /// with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PLCModuleInfoForm GetInstance(PLC mPLC)
        {
            if (moduleInfoForm == null || moduleInfoForm.IsDisposed)
            {
                moduleInfoForm = new PLCModuleInfoForm(mPLC);
            }
            return moduleInfoForm;
        }
        /// <summary>
        /// 模块编号
        /// </summary>
        short[] moduleNo = null;
        /// <summary>
        /// 模块信息集合
        /// </summary>
        PLCExpModStruct[] moduleInfo = new PLCExpModStruct[20];
        /// <summary>
        /// 模块说明
        /// </summary>
        private string[] moduleName = new string[20];

        /// <summary>
        /// Designer container. It is disposed together with the form in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Each node's Tag holds one module's data, or is null for an empty slot. The node's Index
        /// is used as the slot number when register ranges are computed.
        /// </summary>
        private TreeView moduleTreeView;
        private Label TXLabel;
        private Label RXLabel;
        private Label TYLabel;
        private Label TXValue;
        private Label RXValue;
        private Label TYValue;
        private Button closeButton;
        /// <summary>
        /// Shared by every discrete I/O type code. Its title, value labels and label visibility are
        /// rewritten each time a module is shown.
        /// </summary>
        private GroupBox ioGroupBox;
        private GroupBox analogGroupBox;
        private SplitContainer analogSplitContainer;
        private NumericUpDown VT1BEditUpDown;
        private NumericUpDown VT0BEditUpDown;
        private NumericUpDown II1BEditUpDown;
        private NumericUpDown II0BEditUpDown;
        private Label VYGroup;
        private Label VTGroup;
        private Label IIGroup;
        private Label TIPLabel;
        private Label analogLabel0;
        private Label analogLabel1;
        private Label analogLabel2;
        private Label analogLabel3;
        private GroupBox registerGroupBox;
        /// <summary>
        /// Row i matches entry i of _WeihtModulClass. UpdateRegisterData relies on this to write
        /// decoded values into column 1.
        /// </summary>
        private DataGridView dataGridView;
        private GroupBox adGroupBox;
        private Label channelModeLabel5;
        private Label channelModeLabel4;
        private Label adLabel0;
        private Label adLabel1;
        private NumericUpDown va7EditUpDown;
        private Label va7Label;
        private NumericUpDown va6EditUpDown;
        private Label va6Label;
        private NumericUpDown va5EditUpDown;
        private Label va5Label;
        private NumericUpDown va4EditUpDown;
        private Label va4Label;
        private NumericUpDown va3EditUpDown;
        private Label va3Label;
        private NumericUpDown va2EditUpDown;
        private Label va2Label;
        private NumericUpDown va1EditUpDown;
        private Label va1Label;
        private NumericUpDown va0EditUpDown;
        private Label va0Label;
        /// <summary>
        /// The tab control is hidden at load time. It is used only as a position anchor for the
        /// group boxes, which are moved out of its pages onto the form.
        /// </summary>
        private TabControl tabControl;
        private TabPage registerTabPage;
        private TabPage analogTabPage;
        private TabPage ioTabPage;
        private TabPage adTabPage;
        private Label comboLabel0;
        private Label comboLabel1;
        private Label comboLabel2;
        private Label comboLabel3;
        private ComboBox a0s3ComBox;
        private ComboBox a1s2ComBox;
        private ComboBox a2s1ComBox;
        private ComboBox a3as0ComBox;
        private TextBox Tb5DataText;
        private Label Tb5Label;
        private TextBox Tb4DataText;
        private Label Tb4Label;
        private TextBox Ta3DataText;
        private Label Ta3Label;
        private TextBox Ta2dataText;
        private Label Ta2Label;
        private TextBox Ta1DataText;
        private Label Ta1Label;
        private TextBox Ta0DataText;
        private Label Ta0Label;
        private TextBox TiDataText;
        private Label TiLabel;
        private TextBox TbDataText;
        private Label TbLabel;
        private TextBox TaDataText;
        private Label TaLabel;
        private TextBox TwDataText;
        private Label TwLabel;
        private TextBox Tb7DataText;
        private Label Tb7Label;
        private TextBox Tb6DataText;
        private Label Tb6Label;
        private Label adTipLabel;
        private DataGridViewTextBoxColumn numberColumn;
        private DataGridViewTextBoxColumn valueColumn;
        private DataGridViewTextBoxColumn dataTypeColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private Label channelModeLabel0;
        private Label channelModeLabel1;
        private Label channelModeLabel2;
        private Label channelModeLabel3;
        private TabPage powerTabPage;
        private GroupBox powerGroupBox;
        private TextBox DO1_5UsConvText;
        private Label DO1_5UsConvLabel;
        private TextBox cpu55UsConvText;
        private Label cpu55UsConvLabel;
        private TextBox cpu50UsConvText;
        private Label cpu50UsConvLabel;
        private TextBox cpu45UsConvText;
        private Label cpu45UsConvLabel;
        private TextBox cpu40UsConvText;
        private Label cpu40UsConvLabel;
        private TextBox cpu35UsConvText;
        private Label cpu35UsConvLabel;
        private TextBox ExpFIFO32AdConvText;
        private Label ExpFIFO32AdConvLabel;
        private TextBox ExpFIFO24AdConvText;
        private Label ExpFIFO24AdConvLabel;
        private TextBox ExpFIFO16AdConvText;
        private Label ExpFIFO16AdConvLabel;
        private TextBox AD11_15UsConvText;
        private Label AD11_15UsConvLabel;
        private TextBox AD6_10UsConvText;
        private Label AD6_10UsConvLabel;
        private TextBox AD1_5UsConvText;
        private Label AD1_5UsConvLabel;
        private TextBox ExpFIFO32SpConvText;
        private Label ExpFIFO32SpConvLabel;
        private TextBox ExpFIFO24SpConvText;
        private Label ExpFIFO24SpConvLabel;
        private TextBox ExpFIFO16SpConvText;
        private Label ExpFIFO16SpConvLabel;
        private TextBox AD11_15SpConvText;
        private Label AD11_15SpConvLabel;
        private TextBox AD6_10SpConvText;
        private Label AD6_10SpConvLabel;
        private TextBox AD1_5SpConvText;
        private Label AD1_5SpConvLabel;
        /// <summary>
        /// Index 1 is selected when byte 32 of a type 19 module equals 2. Any other value selects
        /// index 0.
        /// </summary>
        private ComboBox ExpSyncModeComboBox;
        private Label ExpSyncModeLabel;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="mPLC"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PLCModuleInfoForm(PLC mPLC)
        {
            // The designer controls must exist before the Load handler runs, because that handler
            // moves and fills them. The constructor is private, so GetInstance is the only way to
            // get a form.
            InitializeComponent();

            // Every later PLC read goes through this object, starting with the Load handler.
            this.mPLC = mPLC;
        }


        #region -----↓↓↓↓↓↓↓↓↓↓↓↓↓↓-------初始化------------------

        /// <summary>
        /// Runs once when the form first loads. Adding each group box to the form's Controls takes
        /// it out of its tab page, and the later steps act only on controls that sit directly on
        /// the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PLCModuleInfoForm_Load(object sender, EventArgs e)
        {
            //加在最后,否则分组框覆盖显示
            this.Controls.Add(ioGroupBox);
            // The five group boxes become direct children of the form, so HideGroupBoxControl and
            // AdjustGrouoBoxPos can find them when they scan the form's Controls.
            this.Controls.Add(registerGroupBox);
            this.Controls.Add(adGroupBox);
            this.Controls.Add(analogGroupBox);
            this.Controls.Add(powerGroupBox);
            //隐藏
            tabControl.Visible = false;
            //隐藏所有分组框
            HideGroupBoxControl();
            //调整分组框位置
            AdjustGrouoBoxPos();
            // The grid rows must exist before InitModuleInfo shows the first module, because a
            // type 9 module writes its values into those rows.
            CreateDataGridViewColumn();
            //初始化  配置扩展模块信息
            InitModuleInfo();
        }

        /// <summary>
        /// Builds the table of type names, reads the modules from the PLC, and shows slot 0 if any
        /// module was found. Otherwise it clears the three value labels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitModuleInfo()
        {
            // A default prefix is set first and replaced for the three firmware types checked
            // below. Any other firmware type keeps the default.
            string prefix = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32838);
            if (CheckFW.ZFWDType == PLCVersionEnum.ZNPLC) prefix = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32858);
            else if (CheckFW.ZFWDType == PLCVersionEnum.JLPLC) prefix = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32704);
            else if (CheckFW.ZFWDType == PLCVersionEnum.CZWorks) prefix = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32846);
            // moduleName is indexed by type code minus one, so entries 0 to 18 cover type codes 1
            // to 19. Entry 19 of the 20-element array stays null.
            moduleName[0] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32904);
            moduleName[1] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32964);
            moduleName[2] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33026);
            moduleName[3] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33088);
            moduleName[4] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33152);
            moduleName[5] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33208);
            moduleName[6] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33264);
            moduleName[7] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33320);
            moduleName[8] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33376);
            moduleName[9] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33430);
            moduleName[10] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33494);
            moduleName[11] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33558);
            moduleName[12] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33618);
            moduleName[13] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33680);
            moduleName[14] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33740);
            moduleName[15] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33796);
            moduleName[16] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33852);
            moduleName[17] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33916);
            moduleName[18] = prefix + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(33978);
            // The return value is ignored. After a failed read the tree holds only the nodes added
            // before the failure, and the check below uses that partial tree.
            ReadDataFromPLC();
            if (moduleTreeView.Nodes.Count > 0)
            {
                // The node is selected before the panel is updated because GetRegNum reads
                // SelectedNode.Index.
                moduleTreeView.SelectedNode = moduleTreeView.Nodes[0];
                UpdataCtrlPanel(moduleInfo[0]);
            }
            else
            {
                ResetDataShow();
            }
        }

        /// <summary>
        ///  从PLC读取扩展模块数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadDataFromPLC()
        {
            //检查PLC
            ErrCodeEnum errCode = mPLC.Comms.CheckPLC(false, false);
            // Used as a receive buffer for each ReadModule call. Each result is copied into
            // moduleInfo, so the next read does not overwrite an earlier module.
            PLCExpModStruct mModStru = new PLCExpModStruct();
            // If the PLC check fails, the method returns before the tree is cleared, so the old
            // nodes stay in place.
            if (errCode != ErrCodeEnum.OK)
            {
                return false;
            }
            // Reads 10 registers starting at address 16584 into moduleNo, one module number per
            // slot. The out parameter replaces the moduleNo array.
            errCode = mPLC.Comms.ReadPLCReg(16584, 10, out moduleNo);
            if (errCode != ErrCodeEnum.OK)
            {
                return false;
            }
            // 根据模块编号，获取模块类别的字节长度
            ConfigModuleForm.moduleNo2Length(mPLC.VerInfo.FWInfo,moduleNo);
            moduleTreeView.Nodes.Clear();
            // The loop runs once per entry in moduleNo, and moduleInfo has 20 slots for these. It
            // ends early at the first empty slot or the first failed read.
            for (int i = 0; i < moduleNo.Length; i++)
            {
                // The slot is reset before it is filled, so data from an earlier read does not
                // remain.
                moduleInfo[i].InitStruct();
                if (moduleNo[i] != 0)
                {
                    // Slot numbers sent to the PLC are 1-based: loop index 0 reads slot 1.
                    errCode = mPLC.Comms.ReadModule((byte)(i + 1), (short)moduleNo[i], out mModStru.ConfModMessB);
                    if (errCode != ErrCodeEnum.OK)
                    {
                        moduleInfo[i].InitStruct();
                        return false;
                    }
                    // A zero in byte 0 is treated as an invalid answer. The slot is reset and the
                    // scan stops with false.
                    if (mModStru.ConfModMessB[0] == 0)
                    {
                        moduleInfo[i].InitStruct();
                        return false;
                    }
                    // The buffer is copied into the slot's own array. The tree node Tag and
                    // UpdataCtrlPanel read only from moduleInfo.
                    mModStru.ConfModMessB.CopyTo(moduleInfo[i].ConfModMessB, 0);
                    // Byte 1 is the type code. For example, code 3 gives moduleName[2] as the info
                    // string.
                    moduleInfo[i].SetInfoStr(moduleName[mModStru.ConfModMessB[1] - 1]);
                    //模块编号
                    if (errCode == ErrCodeEnum.OK)
                    {
                        // The node is added with key prefix+i and placeholder text, and its text
                        // is replaced just below with a 1-based label. The scan stops at the first
                        // empty slot, so the nodes stay contiguous and Nodes[i] is always the node
                        // just added.
                        this.moduleTreeView.Nodes.Add(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48560) + i, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32808) + i + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548) + MultiLanguage.LangPLCModuleInfoForm.NoModule);
                        //模块说明
                        this.moduleTreeView.Nodes[i].Text = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32808) + (i + 1) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548)
                            + moduleName[mModStru.ConfModMessB[1] - 1];
                        //Tag
                        this.moduleTreeView.Nodes[i].Tag = moduleInfo[i];
                    }
                }
                else //模块无注册代码
                {
                    // A zero module number marks the end of the chain. Later slots are not read,
                    // even if they hold non-zero numbers.
                    moduleInfo[i].InitStruct();
                    break;
                }

            }
            // Also returns true when no module is registered, which leaves the tree empty.
            return true;
        }

        #endregion -----↑↑↑↑↑↑↑↑↑↑↑↑↑↑-------初始化------------------


        #region -----↓↓↓↓↓↓↓↓↓↓↓↓↓↓-------------显示的数据---------------

        /// <summary>
        /// 只获取寄存器存储物理地址
        /// 根据模块信息确定模块寄存器的号码，仅仅计算地址，不含状态信息
        /// </summary>
        /// <param name="curIndex"></param>
        /// <param name="reg">0 开关量输入 1 开关量输出</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public String GetRegNum(int curIndex, byte reg)
        {
            // m[0] holds the x range text and m[1] holds the y range text. A type that sets only
            // one side leaves the other as it was after the earlier modules.
            String[] m = new String[2];
            // Both counters start at 100, and each module moves them past its own range. The range
            // for a slot therefore depends on every module before it.
            int yIndex = 100;
            int xIndex = 100;
            int endX = 100;
            int endY = 100;
            // Walks from slot 0 up to and including curIndex. For example, a type 2 module in slot
            // 0 followed by a type 1 module in slot 1 gives slot 1 the ranges 110~113, because
            // slot 0 used 100~107 and moved both counters to 110.
            for (int i = 0; i <= curIndex; i++)
            {
                switch (moduleInfo[i].ConfModMessB[1])//判断当前模块类型
                {
                    // An empty slot clears both texts and does not move either counter.
                    case 0://空模块
                        {
                            m[0] = "";
                            m[1] = "";
                            break;
                        }
                    // Types 1 and 12 span 4 addresses on each side but move the counters by 10.
                    case 1:
                    case 12:
                        {
                            endY = yIndex + 3;
                            endX = xIndex + 3;
                            m[0] = "x=" + (yIndex).ToString() + "~" + (endY).ToString();
                            m[1] = "y=" + (xIndex).ToString() + "~" + (endX).ToString();
                            yIndex = yIndex + 10;
                            xIndex = xIndex + 10;
                            break;
                        }
                    // Types 2 and 13 span 8 addresses on each side and move the counters by 10.
                    case 2:
                    case 13:
                        {
                            endY = yIndex + 7;
                            endX = xIndex + 7;
                            m[0] = "x=" + (yIndex).ToString() + "~" + (endY).ToString();
                            m[1] = "y=" + (xIndex).ToString() + "~" + (endX).ToString();
                            yIndex = yIndex + 10;
                            xIndex = xIndex + 10;
                            break;
                        }
                    // Types 3 and 14 span 18 addresses on each side and move the counters by 20.
                    case 3:
                    case 14:
                        {
                            endY = yIndex + 17;
                            endX = xIndex + 17;
                            m[0] = "x=" + (yIndex).ToString() + "~" + (endY).ToString();
                            m[1] = "y=" + (xIndex).ToString() + "~" + (endX).ToString();
                            yIndex = yIndex + 20;
                            xIndex = xIndex + 20;
                            break;
                        }
                    // Type 5 sets only the x side and moves only yIndex. Its caller reads only reg
                    // 0 for this type.
                    case 5:
                        {
                            endY = yIndex + 7;
                            m[0] = "x=" + (yIndex).ToString() + "~" + (endY).ToString();
                            yIndex = yIndex + 10;
                            break;
                        }
                    case 6:
                        {
                            endY = yIndex + 17;
                            m[0] = "x=" + (yIndex).ToString() + "~" + (endY).ToString();
                            yIndex = yIndex + 20;
                            break;
                        }
                    // Types 7 and 15 set only the y side and move only xIndex. Their caller reads
                    // only reg 1.
                    case 7:
                    case 15:
                        {
                            endX = xIndex + 7;
                            m[1] = "y=" + (xIndex).ToString() + "~" + (endX).ToString();
                            xIndex = xIndex + 10;
                            break;
                        }
                    case 8:
                    case 16:
                        {
                            endX = xIndex + 17;
                            m[1] = "y=" + (xIndex).ToString() + "~" + (endX).ToString();
                            xIndex = xIndex + 20;
                            break;
                        }
                }
            }
            // reg 0 selects the x text and reg 1 the y text. Type codes with no case here, such as
            // analog or register modules, take no addresses.
            return m[reg];
        }

        /// <summary>
        /// Places every group box that sits directly on the form at the tab control's top-left
        /// corner, so they all share one spot and one is shown at a time. This must run after the
        /// Load handler has moved the group boxes onto the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdjustGrouoBoxPos()
        {
            foreach (Control con in this.Controls)
            {
                if (con is GroupBox)
                {
                    GroupBox box = (GroupBox)con;
                    box.Left = tabControl.Left;
                    box.Top = tabControl.Top;
                }
            }
        }

        /// <summary>
        /// BringToFront keeps the chosen group box above the others that share its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCtrlVisiable(GroupBox groupBox)
        {
            groupBox.Visible = true;
            groupBox.BringToFront();
        }

        /// <summary>
        /// Only group boxes that are direct children of the form are hidden. Controls inside them
        /// keep their own Visible state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideGroupBoxControl()
        {
            foreach (Control control in this.Controls)
            {
                if (control is GroupBox)
                {
                    control.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from a separate register block. It always adds seven placeholder
        /// nodes, keyed prefix+1 to prefix+7, and then fills them in slot order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitModuleInfoPanel()
        {
            PLCExpModStruct mModStru = new PLCExpModStruct();
            ErrCodeEnum errCode;
            //全部更新为无模块
            this.moduleTreeView.Nodes.Clear();
            // All seven nodes exist before any read, so when the scan stops early the remaining
            // slots still show the no-module text.
            for (int i = 1; i <= 7; i++)
            {
                this.moduleTreeView.Nodes.Add(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48560) + i, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32808) + i + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548) + MultiLanguage.LangPLCModuleInfoForm.NoModule);
            }
            // Selecting node 0 first means an early return below still leaves a selected node.
            moduleTreeView.SelectedNode = moduleTreeView.Nodes[0];

            //读取所有7个模块的信息
            for (int i = 0; i < moduleTreeView.Nodes.Count; i++)
            {
                //模块信息
                errCode = mPLC.Comms.ReadPLCReg((ushort)(16634 + i * 8), 1, out mModStru.ModStaS);
                // A failed status read ends the method at once. ResetDataShow and the panel update
                // are skipped, and the labels keep their previous text.
                if (errCode == ErrCodeEnum.OK)
                {
                    if (mModStru.IsExist)
                    {
                        // Reads 20 registers for the slot. For example, slot index 2 reads its
                        // status at 16634+16=16650 and its data at 16704+40=16744.
                        errCode = mPLC.Comms.ReadPLCReg((ushort)(16704 + i * 20), 20, out mModStru.ModMessB);
                        if (errCode == ErrCodeEnum.OK)
                        {
                            //模块编号
                            this.moduleTreeView.Nodes[i].Text = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32808) + (i + 1) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548)
                                + mModStru.GetInfoStr();
                            //Tag
                            this.moduleTreeView.Nodes[i].Tag = mModStru;
                        }
                    }
                    else //模块无注册代码
                    {
                        //模块编号
                        this.moduleTreeView.Nodes[i].Text = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32808) + (i + 1) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548)
                            + MultiLanguage.LangPLCModuleInfoForm.NoModule;
                        //Tag
                        this.moduleTreeView.Nodes[i].Tag = null;
                        // The first slot without a module ends the scan, and later slots keep
                        // their placeholders.
                        break;
                    }
                }
                else
                {
                    return;
                }
            }
            // Clears the old label text before the first node's module is shown. Node 0 is shown
            // only if it has a Tag.
            ResetDataShow();
            moduleTreeView.SelectedNode = moduleTreeView.Nodes[0];
            if (moduleTreeView.SelectedNode.Tag != null)
                UpdataCtrlPanel((PLCExpModStruct)moduleTreeView.SelectedNode.Tag);
        }

        /// <summary>
        /// Hides every group box, shows labels that an earlier type may have hidden, and then fills
        /// the one group box that belongs to the type code in byte 1. Type codes with no case, such
        /// as 0 or 10, leave every group box hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdataCtrlPanel(PLCExpModStruct module)
        {
            HideGroupBoxControl();
            //显示所有标题
            TXLabel.Visible = true;
            TXValue.Visible = true;
            RXLabel.Visible = true;
            RXValue.Visible = true;
            TYLabel.Visible = true;
            TYValue.Visible = true;
            byte type = module.ConfModMessB[1];
            switch (type)
            {
                case 1:
                case 12:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        // Byte 2 is shown in decimal.
                        TXValue.Text = module.ConfModMessB[2].ToString();
                        // Byte 3 is turned into base 2 (5 gives "101") and passed to
                        // FormatBinString with width 4. The x range from GetRegNum is then
                        // appended after a separator.
                        RXValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 4) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 0);
                        TYValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[4], 2), 4) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 1);
                    }
                    break;
                case 2:
                case 13:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TXValue.Text = module.ConfModMessB[2].ToString();
                        RXValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 0);
                        TYValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[4], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 1);
                    }
                    break;
                // Types 3 and 14 use two bytes for each side: bytes 3 and 4 for input and bytes 5
                // and 6 for output, each pair joined by a separator.
                case 3:
                case 14:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TXValue.Text = module.ConfModMessB[2].ToString();
                        RXValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548) + ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[4], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 0);
                        TYValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[5], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548) + ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[6], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 1);
                    }
                    break;
                // Types 4 and 11 share one group box. Each type replaces the other type's string
                // in four labels, so the text is right whichever of the two was shown before.
                case 4:
                case 11:
                    {
                        SetCtrlVisiable(analogGroupBox);
                        if (type == 4)
                        {
                            TIPLabel.Text = TIPLabel.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050));
                            IIGroup.Text = IIGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050));
                            VTGroup.Text = VTGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050));
                            VYGroup.Text = VYGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050));
                        }
                        else
                        {
                            TIPLabel.Text = TIPLabel.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034));
                            IIGroup.Text = IIGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034));
                            VTGroup.Text = VTGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034));
                            VYGroup.Text = VYGroup.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34050), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34034));
                        }
                        // Bytes 14 to 17 go into the up-down controls. NumericUpDown.Value throws
                        // if a byte falls outside the control's Minimum to Maximum range.
                        II0BEditUpDown.Value = module.ConfModMessB[14];
                        II1BEditUpDown.Value = module.ConfModMessB[15];
                        VT0BEditUpDown.Value = module.ConfModMessB[16];
                        VT1BEditUpDown.Value = module.ConfModMessB[17];
                    }
                    break;
                // Types 17 and 18 share the AD group box. Bytes 26 to 33 fill the eight up-down
                // controls, and bytes 2 to 25 form twelve 16-bit values.
                case 17:
                case 18:
                    {
                        SetCtrlVisiable(adGroupBox);
                        va0EditUpDown.Value = module.ConfModMessB[26];
                        va1EditUpDown.Value = module.ConfModMessB[27];
                        va2EditUpDown.Value = module.ConfModMessB[28];
                        va3EditUpDown.Value = module.ConfModMessB[29];
                        va4EditUpDown.Value = module.ConfModMessB[30];
                        va5EditUpDown.Value = module.ConfModMessB[31];
                        va6EditUpDown.Value = module.ConfModMessB[32];
                        va7EditUpDown.Value = module.ConfModMessB[33];
                        // Each 16-bit value is little-endian, low byte first. For example, byte 2
                        // = 0x34 and byte 3 = 0x12 give 0x1234, shown as 4660.
                        TbDataText.Text = (module.ConfModMessB[3] << 8 | module.ConfModMessB[2]).ToString();
                        TiDataText.Text = (module.ConfModMessB[5] << 8 | module.ConfModMessB[4]).ToString();
                        Ta0DataText.Text = (module.ConfModMessB[7] << 8 | module.ConfModMessB[6]).ToString();
                        Ta1DataText.Text = (module.ConfModMessB[9] << 8 | module.ConfModMessB[8]).ToString();
                        Ta2dataText.Text = (module.ConfModMessB[11] << 8 | module.ConfModMessB[10]).ToString();
                        Ta3DataText.Text = (module.ConfModMessB[13] << 8 | module.ConfModMessB[12]).ToString();
                        Tb4DataText.Text = (module.ConfModMessB[15] << 8 | module.ConfModMessB[14]).ToString();
                        Tb5DataText.Text = (module.ConfModMessB[17] << 8 | module.ConfModMessB[16]).ToString();
                        Tb6DataText.Text = (module.ConfModMessB[19] << 8 | module.ConfModMessB[18]).ToString();
                        Tb7DataText.Text = (module.ConfModMessB[21] << 8 | module.ConfModMessB[20]).ToString();
                        TwDataText.Text = (module.ConfModMessB[23] << 8 | module.ConfModMessB[22]).ToString();
                        TaDataText.Text = (module.ConfModMessB[25] << 8 | module.ConfModMessB[24]).ToString();

                        if (type == 17)//AD独立
                        {
                            // Type 17 copies Ta2dataText's background onto the four boxes that
                            // type 18 colors. This undoes the colors left over when a type 18
                            // module was shown before.
                            TbDataText.BackColor = Ta2dataText.BackColor;
                            TiDataText.BackColor = Ta2dataText.BackColor;
                            Ta0DataText.BackColor = Ta2dataText.BackColor;
                            Ta1DataText.BackColor = Ta2dataText.BackColor;

                            channelModeLabel0.Text = channelModeLabel0.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));
                            channelModeLabel2.Text = channelModeLabel2.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));
                            channelModeLabel1.Text = channelModeLabel1.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));
                            channelModeLabel3.Text = channelModeLabel3.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));
                            channelModeLabel4.Text = channelModeLabel4.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));
                            channelModeLabel5.Text = channelModeLabel5.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108));

                            // Type 17 puts all four mode combo boxes back to their first item.
                            a3as0ComBox.SelectedIndex = 0; a2s1ComBox.SelectedIndex = 0; a1s2ComBox.SelectedIndex = 0; a0s3ComBox.SelectedIndex = 0;
                        }
                        else
                        {
                            // The label strings are swapped in the direction opposite to type 17,
                            // so the shared labels match the type shown now.
                            channelModeLabel0.Text = channelModeLabel0.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            channelModeLabel2.Text = channelModeLabel2.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            channelModeLabel1.Text = channelModeLabel1.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            channelModeLabel3.Text = channelModeLabel3.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            channelModeLabel4.Text = channelModeLabel4.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            channelModeLabel5.Text = channelModeLabel5.Text.Replace(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34108), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34096));
                            // Bytes 34 to 37 are mapped to combo indexes by AD4_Change. Setting
                            // SelectedIndex outside the four items throws.
                            a3as0ComBox.SelectedIndex = ConfigModuleForm.AD4_Change(module.ConfModMessB[34]);
                            a2s1ComBox.SelectedIndex = ConfigModuleForm.AD4_Change(module.ConfModMessB[35]);
                            a1s2ComBox.SelectedIndex = ConfigModuleForm.AD4_Change(module.ConfModMessB[36]);
                            a0s3ComBox.SelectedIndex = ConfigModuleForm.AD4_Change(module.ConfModMessB[37]);

                            // Byte 38 is passed with channel numbers 0 to 3 to AD4_Color, which
                            // gives one background color per box.
                            TbDataText.BackColor = ConfigModuleForm.AD4_Color(module.ConfModMessB[38], 0);
                            TiDataText.BackColor = ConfigModuleForm.AD4_Color(module.ConfModMessB[38], 1);
                            Ta0DataText.BackColor = ConfigModuleForm.AD4_Color(module.ConfModMessB[38], 2);
                            Ta1DataText.BackColor = ConfigModuleForm.AD4_Color(module.ConfModMessB[38], 3);
                        }

                    }
                    break;
                // Type 5 has input only. Byte 3 gives the input bits and the x range.
                case 5:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TXValue.Text = module.ConfModMessB[2].ToString();
                        RXValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 0);
                        //控制寄存器隐藏
                        TYLabel.Visible = false;
                        TYValue.Visible = false;
                    }
                    break;
                // Type 6 joins bytes 3 and 4 as the input, with input only, and hides the output
                // row like type 5.
                case 6:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TXValue.Text = module.ConfModMessB[2].ToString();
                        RXValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4548) + ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[4], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 0);
                        //控制寄存器隐藏
                        TYLabel.Visible = false;
                        TYValue.Visible = false;
                    }
                    break;
                // Types 7 and 15 have output only. Byte 3 gives the output bits, and the two input
                // rows are hidden.
                case 7:
                case 15:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TYValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 1);
                        //测量状态寄存器隐藏
                        TXLabel.Visible = false;
                        TXValue.Visible = false;
                        RXLabel.Visible = false;
                        RXValue.Visible = false;
                    }
                    break;
                // Types 8 and 16 join bytes 2 and 3 as output bits and then append the y range.
                case 8:
                case 16:
                    {
                        SetCtrlVisiable(ioGroupBox);
                        ioGroupBox.Text = moduleName[type - 1];
                        TYValue.Text = ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[2], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + ConfigModuleForm.FormatBinString(Convert.ToString(module.ConfModMessB[3], 2), 8) + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20260) + GetRegNum(moduleTreeView.SelectedNode.Index, 1);
                        //测量状态寄存器隐藏
                        TXLabel.Visible = false;
                        TXValue.Visible = false;
                        RXLabel.Visible = false;
                        RXValue.Visible = false;
                    }
                    break;
                case 9:
                    {
                        // The grid is filled before its group box is shown. The decoding order
                        // follows the rows of _WeihtModulClass.
                        UpdateRegisterData(module);
                        SetCtrlVisiable(registerGroupBox);
                    }
                    break;
                // Type 19 has twelve little-endian 16-bit values in bytes 2 to 25, six single-byte
                // values in bytes 26 to 31, and a sync mode flag in byte 32.
                case 19: //电源模块
                    {
                        cpu35UsConvText.Text = (module.ConfModMessB[3] << 8 | module.ConfModMessB[2]).ToString();
                        cpu40UsConvText.Text = (module.ConfModMessB[5] << 8 | module.ConfModMessB[4]).ToString();
                        cpu45UsConvText.Text = (module.ConfModMessB[7] << 8 | module.ConfModMessB[6]).ToString();
                        cpu50UsConvText.Text = (module.ConfModMessB[9] << 8 | module.ConfModMessB[8]).ToString();
                        cpu55UsConvText.Text = (module.ConfModMessB[11] << 8 | module.ConfModMessB[10]).ToString();
                        DO1_5UsConvText.Text = (module.ConfModMessB[13] << 8 | module.ConfModMessB[12]).ToString();
                        AD1_5UsConvText.Text = (module.ConfModMessB[15] << 8 | module.ConfModMessB[14]).ToString();
                        AD6_10UsConvText.Text = (module.ConfModMessB[17] << 8 | module.ConfModMessB[16]).ToString();
                        AD11_15UsConvText.Text = (module.ConfModMessB[19] << 8 | module.ConfModMessB[18]).ToString();
                        ExpFIFO16AdConvText.Text = (module.ConfModMessB[21] << 8 | module.ConfModMessB[20]).ToString();
                        ExpFIFO24AdConvText.Text = (module.ConfModMessB[23] << 8 | module.ConfModMessB[22]).ToString();
                        ExpFIFO32AdConvText.Text = (module.ConfModMessB[25] << 8 | module.ConfModMessB[24]).ToString();

                        AD1_5SpConvText.Text = module.ConfModMessB[26].ToString();
                        AD6_10SpConvText.Text = module.ConfModMessB[27].ToString();
                        AD11_15SpConvText.Text = module.ConfModMessB[28].ToString();
                        ExpFIFO16SpConvText.Text = module.ConfModMessB[29].ToString();
                        ExpFIFO24SpConvText.Text = module.ConfModMessB[30].ToString();
                        ExpFIFO32SpConvText.Text = module.ConfModMessB[31].ToString();

                        if (module.ConfModMessB[32]==2)
                          ExpSyncModeComboBox.SelectedIndex=1;
                       else
                            ExpSyncModeComboBox.SelectedIndex=0;

                        // This group box is shown only after all of its fields are filled.
                        SetCtrlVisiable(powerGroupBox);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears only the three I/O value labels. The group boxes and their contents stay as they
        /// were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetDataShow()
        {
            TXValue.Text = "";
            RXValue.Text = "";
            TYValue.Text = "";
        }

        #endregion -----↑↑↑↑↑↑↑↑↑↑↑↑↑↑-------------显示的数据---------------


        #region -----↓↓↓↓↓↓↓↓↓↓↓↓↓↓-------------事件---------------

        /// <summary>
        /// If the clicked node has a module, its panel is shown. Otherwise the three value labels
        /// are cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void moduleTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                UpdataCtrlPanel((PLCExpModStruct)e.Node.Tag);
            }
            else
            {
                ResetDataShow();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void moduleTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// This is the handler wired to NodeMouseClick in InitializeComponent. It handles both left
        /// and right clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void moduleTreeView_MouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The selection is set before the panel is updated because GetRegNum reads
            // SelectedNode.Index. Without this line, the ranges would be worked out for the
            // previously selected slot.
            moduleTreeView.SelectedNode = e.Node;
            if (e.Node.Tag != null)
                UpdataCtrlPanel((PLCExpModStruct)e.Node.Tag);
        }

        #endregion -----↑↑↑↑↑↑↑↑↑↑↑↑↑↑-------------事件---------------

        #region 模拟量输出
        /// <summary>
        /// 重求值 DataGridView
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateDataGridViewColumn()
        {
            // The row list is loaded from a file once per process and then shared by every form
            // instance. A later instance only rebuilds the grid rows.
            if (_WeihtModulClass == null)
            {
                _WeihtModulClass = new List<WeihtModulClass>();
                // DeserializeObject takes an object by ref, so the list passes through an object
                // variable and is cast back afterward.
                object classList = _WeihtModulClass;
                ZNPLCserial.DeserializeObject(ref classList, ZNPLCserial.GetAppPath() + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32814), false);
                _WeihtModulClass = (List<WeihtModulClass>)classList;
            }
            // One grid row per entry, so row i always describes entry i.
            dataGridView.RowCount = _WeihtModulClass.Count;
            WeihtModulClass weihtModulClass;
            for (int i = 0; i < _WeihtModulClass.Count; i++)
            {
                weihtModulClass = _WeihtModulClass[i];
                dataGridView[0, i].Value = weihtModulClass.Number;
                dataGridView[3, i].Value = weihtModulClass.Description;
                // Columns 0, 2 and 3 are read-only. Column 1 is locked cell by cell further down.
                dataGridView.Columns[0].ReadOnly = true;
                dataGridView.Columns[2].ReadOnly = true;
                dataGridView.Columns[3].ReadOnly = true;

                dataGridView[1, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridView[2, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // IDType 0 centers the number, IDType 1 adds a prefix, colors it green and tags
                // the row false, and IDType 2 right-aligns it and hides the row.
                if (weihtModulClass.IDType == 0)
                {
                    //置中
                    dataGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else if (weihtModulClass.IDType == 1)
                {
                    dataGridView[0, i].Value = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34120) + weihtModulClass.Number;
                    dataGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridView[0, i].Style.ForeColor = Color.Green;
                    dataGridView.Rows[i].Tag = false;
                }
                else if (weihtModulClass.IDType == 2)
                {
                    dataGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // A hidden row is still decoded in UpdateRegisterData, so its bytes are still
                    // consumed and the following rows line up.
                    dataGridView.Rows[i].Visible = false;
                }
                // Every value starts at 0 until a type 9 module is shown.
                dataGridView[1, i].Value = 0;
                dataGridView[1, i].ReadOnly = true;
                // Column 2 shows the name of the entry's data type, as given by GetDataType.
                dataGridView[2, i].Value = ConfigModuleForm.GetDataType(weihtModulClass.DataType);
            }
        }

        /// <summary>
        /// 更新寄存器数据显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        unsafe private void UpdateRegisterData(PLCExpModStruct module)
        {
            // Returns at once when there is no byte buffer. The list must then hold at least one
            // entry, because entry 0 is read before the loop.
            if (module.ConfModMessB == null) return;
            WeihtModulClass weihtModulClass = _WeihtModulClass[0];
            // Decoding starts at byte 2, because bytes 0 and 1 are the validity byte and the type
            // code that ReadDataFromPLC checks.
            short address = 2;
            for (int i = 0; i < _WeihtModulClass.Count; i++)//每行每列
            {
                weihtModulClass = _WeihtModulClass[i];
                // Two bytes, low byte first. For example, 0xFF,0xFF gives 65535. A data type not
                // matched by any branch leaves the row's value and the byte offset unchanged.
                if (weihtModulClass.DataType == DataTypeEnum.Bit16Unsigned)
                {
                    //需要强制转换为无符号，否则当负数时，被设置到数据网格存在bug
                    dataGridView[1, i].Value = (UInt16)(module.ConfModMessB[address + 1] << (8 * 1)
                        | module.ConfModMessB[address + 0] << (8 * 0));
                    address += 2;
                }
                else if (weihtModulClass.DataType == DataTypeEnum.Bit32Signed)
                {
                    // Four bytes, low byte first, put together into an int. When the high bit of
                    // byte 3 is set, the value is negative.
                    dataGridView[1, i].Value = module.ConfModMessB[address + 3] << 24
                        | module.ConfModMessB[address + 2] << (8 * 2)
                        | module.ConfModMessB[address + 1] << (8 * 1)
                        | module.ConfModMessB[address + 0] << (8 * 0);
                    address += 4;
                }
                else if (weihtModulClass.DataType == DataTypeEnum.Float32)
                {
                    // The four bytes are put together as an int, and its bits are read as a float
                    // through a pointer. For example, bytes 00 00 80 3F give 0x3F800000, which
                    // reads as 1.0.
                    float* floatType;
                    int rawValue = module.ConfModMessB[address + 3] << 24
                        | module.ConfModMessB[address + 2] << (8 * 2)
                        | module.ConfModMessB[address + 1] << (8 * 1)
                        | module.ConfModMessB[address + 0] << (8 * 0);
                    floatType = (float*)&rawValue;
                    dataGridView[1, i].Value = *floatType;
                    address += 4;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closeButton_Click(object sender, EventArgs e)
        {
            // When the form was shown modelessly, closing it also disposes it, so the next
            // GetInstance call builds a new form.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when called with disposing true, then passes the call to
        /// the base form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, fills them from the resource file, and places the five group boxes
        /// inside tab pages. The Load handler later moves them onto the form, and the tree's
        /// NodeMouseClick event is wired here to moduleTreeView_MouseClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PLCModuleInfoForm));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            this.analogSplitContainer = new SplitContainer();
            this.VT1BEditUpDown = new NumericUpDown();
            this.VT0BEditUpDown = new NumericUpDown();
            this.II1BEditUpDown = new NumericUpDown();
            this.II0BEditUpDown = new NumericUpDown();
            this.VYGroup = new Label();
            this.VTGroup = new Label();
            this.IIGroup = new Label();
            this.TIPLabel = new Label();
            this.analogLabel0 = new Label();
            this.analogLabel1 = new Label();
            this.analogLabel2 = new Label();
            this.analogLabel3 = new Label();
            this.moduleTreeView = new TreeView();
            this.TXLabel = new Label();
            this.RXLabel = new Label();
            this.TYLabel = new Label();
            this.TXValue = new Label();
            this.RXValue = new Label();
            this.TYValue = new Label();
            this.closeButton = new Button();
            this.ioGroupBox = new GroupBox();
            this.analogGroupBox = new GroupBox();
            this.registerGroupBox = new GroupBox();
            this.dataGridView = new DataGridView();
            this.numberColumn = new DataGridViewTextBoxColumn();
            this.valueColumn = new DataGridViewTextBoxColumn();
            this.dataTypeColumn = new DataGridViewTextBoxColumn();
            this.descriptionColumn = new DataGridViewTextBoxColumn();
            this.adGroupBox = new GroupBox();
            this.channelModeLabel0 = new Label();
            this.channelModeLabel1 = new Label();
            this.channelModeLabel2 = new Label();
            this.channelModeLabel3 = new Label();
            this.adTipLabel = new Label();
            this.TaDataText = new TextBox();
            this.TaLabel = new Label();
            this.TwDataText = new TextBox();
            this.TwLabel = new Label();
            this.Tb7DataText = new TextBox();
            this.Tb7Label = new Label();
            this.Tb6DataText = new TextBox();
            this.Tb6Label = new Label();
            this.comboLabel0 = new Label();
            this.comboLabel1 = new Label();
            this.comboLabel2 = new Label();
            this.comboLabel3 = new Label();
            this.a0s3ComBox = new ComboBox();
            this.a1s2ComBox = new ComboBox();
            this.a2s1ComBox = new ComboBox();
            this.a3as0ComBox = new ComboBox();
            this.Tb5DataText = new TextBox();
            this.Tb5Label = new Label();
            this.Tb4DataText = new TextBox();
            this.Tb4Label = new Label();
            this.Ta3DataText = new TextBox();
            this.Ta3Label = new Label();
            this.Ta2dataText = new TextBox();
            this.Ta2Label = new Label();
            this.Ta1DataText = new TextBox();
            this.Ta1Label = new Label();
            this.Ta0DataText = new TextBox();
            this.Ta0Label = new Label();
            this.TiDataText = new TextBox();
            this.TiLabel = new Label();
            this.TbDataText = new TextBox();
            this.TbLabel = new Label();
            this.channelModeLabel5 = new Label();
            this.channelModeLabel4 = new Label();
            this.adLabel0 = new Label();
            this.adLabel1 = new Label();
            this.va7EditUpDown = new NumericUpDown();
            this.va7Label = new Label();
            this.va6EditUpDown = new NumericUpDown();
            this.va6Label = new Label();
            this.va5EditUpDown = new NumericUpDown();
            this.va5Label = new Label();
            this.va4EditUpDown = new NumericUpDown();
            this.va4Label = new Label();
            this.va3EditUpDown = new NumericUpDown();
            this.va3Label = new Label();
            this.va2EditUpDown = new NumericUpDown();
            this.va2Label = new Label();
            this.va1EditUpDown = new NumericUpDown();
            this.va1Label = new Label();
            this.va0EditUpDown = new NumericUpDown();
            this.va0Label = new Label();
            this.tabControl = new TabControl();
            this.registerTabPage = new TabPage();
            this.analogTabPage = new TabPage();
            this.ioTabPage = new TabPage();
            this.adTabPage = new TabPage();
            this.powerTabPage = new TabPage();
            this.powerGroupBox = new GroupBox();
            this.ExpSyncModeComboBox = new ComboBox();
            this.ExpSyncModeLabel = new Label();
            this.DO1_5UsConvText = new TextBox();
            this.DO1_5UsConvLabel = new Label();
            this.cpu55UsConvText = new TextBox();
            this.cpu55UsConvLabel = new Label();
            this.cpu50UsConvText = new TextBox();
            this.cpu50UsConvLabel = new Label();
            this.cpu45UsConvText = new TextBox();
            this.cpu45UsConvLabel = new Label();
            this.cpu40UsConvText = new TextBox();
            this.cpu40UsConvLabel = new Label();
            this.cpu35UsConvText = new TextBox();
            this.cpu35UsConvLabel = new Label();
            this.ExpFIFO32AdConvText = new TextBox();
            this.ExpFIFO32AdConvLabel = new Label();
            this.ExpFIFO24AdConvText = new TextBox();
            this.ExpFIFO24AdConvLabel = new Label();
            this.ExpFIFO16AdConvText = new TextBox();
            this.ExpFIFO16AdConvLabel = new Label();
            this.AD11_15UsConvText = new TextBox();
            this.AD11_15UsConvLabel = new Label();
            this.AD6_10UsConvText = new TextBox();
            this.AD6_10UsConvLabel = new Label();
            this.AD1_5UsConvText = new TextBox();
            this.AD1_5UsConvLabel = new Label();
            this.ExpFIFO32SpConvText = new TextBox();
            this.ExpFIFO32SpConvLabel = new Label();
            this.ExpFIFO24SpConvText = new TextBox();
            this.ExpFIFO24SpConvLabel = new Label();
            this.ExpFIFO16SpConvText = new TextBox();
            this.ExpFIFO16SpConvLabel = new Label();
            this.AD11_15SpConvText = new TextBox();
            this.AD11_15SpConvLabel = new Label();
            this.AD6_10SpConvText = new TextBox();
            this.AD6_10SpConvLabel = new Label();
            this.AD1_5SpConvText = new TextBox();
            this.AD1_5SpConvLabel = new Label();
            ((ISupportInitialize)(this.analogSplitContainer)).BeginInit();
            this.analogSplitContainer.Panel1.SuspendLayout();
            this.analogSplitContainer.Panel2.SuspendLayout();
            this.analogSplitContainer.SuspendLayout();
            ((ISupportInitialize)(this.VT1BEditUpDown)).BeginInit();
            ((ISupportInitialize)(this.VT0BEditUpDown)).BeginInit();
            ((ISupportInitialize)(this.II1BEditUpDown)).BeginInit();
            ((ISupportInitialize)(this.II0BEditUpDown)).BeginInit();
            this.ioGroupBox.SuspendLayout();
            this.analogGroupBox.SuspendLayout();
            this.registerGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.adGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.va7EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va6EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va5EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va4EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va3EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va2EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va1EditUpDown)).BeginInit();
            ((ISupportInitialize)(this.va0EditUpDown)).BeginInit();
            this.tabControl.SuspendLayout();
            this.registerTabPage.SuspendLayout();
            this.analogTabPage.SuspendLayout();
            this.ioTabPage.SuspendLayout();
            this.adTabPage.SuspendLayout();
            this.powerTabPage.SuspendLayout();
            this.powerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // analogSplitContainer
            // 
            resources.ApplyResources(this.analogSplitContainer, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23484));
            this.analogSplitContainer.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23484);
            resources.ApplyResources(this.analogSplitContainer.Panel1, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(43658));
            this.analogSplitContainer.Panel1.Controls.Add(this.VT1BEditUpDown);
            this.analogSplitContainer.Panel1.Controls.Add(this.VT0BEditUpDown);
            this.analogSplitContainer.Panel1.Controls.Add(this.II1BEditUpDown);
            this.analogSplitContainer.Panel1.Controls.Add(this.II0BEditUpDown);
            this.analogSplitContainer.Panel1.Controls.Add(this.VYGroup);
            this.analogSplitContainer.Panel1.Controls.Add(this.VTGroup);
            this.analogSplitContainer.Panel1.Controls.Add(this.IIGroup);
            this.analogSplitContainer.Panel1.Controls.Add(this.TIPLabel);
            resources.ApplyResources(this.analogSplitContainer.Panel2, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(43706));
            this.analogSplitContainer.Panel2.Controls.Add(this.analogLabel0);
            this.analogSplitContainer.Panel2.Controls.Add(this.analogLabel1);
            this.analogSplitContainer.Panel2.Controls.Add(this.analogLabel2);
            this.analogSplitContainer.Panel2.Controls.Add(this.analogLabel3);
            // 
            // VT1BEditUpDown
            // 
            resources.ApplyResources(this.VT1BEditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34144));
            this.VT1BEditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34144);
            // 
            // VT0BEditUpDown
            // 
            resources.ApplyResources(this.VT0BEditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34172));
            this.VT0BEditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34172);
            // 
            // II1BEditUpDown
            // 
            resources.ApplyResources(this.II1BEditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34200));
            this.II1BEditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34200);
            // 
            // II0BEditUpDown
            // 
            resources.ApplyResources(this.II0BEditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34228));
            this.II0BEditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34228);
            // 
            // VYGroup
            // 
            resources.ApplyResources(this.VYGroup, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1834));
            this.VYGroup.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1834);
            this.VYGroup.Tag = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98346);
            // 
            // VTGroup
            // 
            resources.ApplyResources(this.VTGroup, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1626));
            this.VTGroup.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1626);
            this.VTGroup.Tag = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98402);
            // 
            // IIGroup
            // 
            resources.ApplyResources(this.IIGroup, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1014));
            this.IIGroup.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1014);
            this.IIGroup.Tag = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98458);
            // 
            // TIPLabel
            // 
            resources.ApplyResources(this.TIPLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1178));
            this.TIPLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1178);
            this.TIPLabel.Tag = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98514);
            // 
            // analogLabel0
            // 
            resources.ApplyResources(this.analogLabel0, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2586));
            this.analogLabel0.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2586);
            // 
            // analogLabel1
            // 
            resources.ApplyResources(this.analogLabel1, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(478));
            this.analogLabel1.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(478);
            // 
            // analogLabel2
            // 
            resources.ApplyResources(this.analogLabel2, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2726));
            this.analogLabel2.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2726);
            // 
            // analogLabel3
            // 
            resources.ApplyResources(this.analogLabel3, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(574));
            this.analogLabel3.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(574);
            // 
            // moduleTreeView
            // 
            resources.ApplyResources(this.moduleTreeView, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34314));
            this.moduleTreeView.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34314);
            this.moduleTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.moduleTreeView_MouseClick);
            // 
            // TXLabel
            // 
            resources.ApplyResources(this.TXLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2946));
            this.TXLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2946);
            // 
            // RXLabel
            // 
            resources.ApplyResources(this.RXLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3078));
            this.RXLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3078);
            // 
            // TYLabel
            // 
            resources.ApplyResources(this.TYLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2778));
            this.TYLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2778);
            // 
            // TXValue
            // 
            resources.ApplyResources(this.TXValue, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2894));
            this.TXValue.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2894);
            // 
            // RXValue
            // 
            resources.ApplyResources(this.RXValue, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2170));
            this.RXValue.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2170);
            // 
            // TYValue
            // 
            resources.ApplyResources(this.TYValue, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1954));
            this.TYValue.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1954);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22446));
            this.closeButton.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22446);
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // ioGroupBox
            // 
            resources.ApplyResources(this.ioGroupBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2358));
            this.ioGroupBox.Controls.Add(this.TXLabel);
            this.ioGroupBox.Controls.Add(this.RXLabel);
            this.ioGroupBox.Controls.Add(this.TYValue);
            this.ioGroupBox.Controls.Add(this.TYLabel);
            this.ioGroupBox.Controls.Add(this.RXValue);
            this.ioGroupBox.Controls.Add(this.TXValue);
            this.ioGroupBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2358);
            this.ioGroupBox.TabStop = false;
            // 
            // analogGroupBox
            // 
            resources.ApplyResources(this.analogGroupBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34394));
            this.analogGroupBox.Controls.Add(this.analogSplitContainer);
            this.analogGroupBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34394);
            this.analogGroupBox.TabStop = false;
            // 
            // registerGroupBox
            // 
            resources.ApplyResources(this.registerGroupBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(738));
            this.registerGroupBox.Controls.Add(this.dataGridView);
            this.registerGroupBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(738);
            this.registerGroupBox.TabStop = false;
            // 
            // dataGridView
            // 
            resources.ApplyResources(this.dataGridView, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31168));
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(20484), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.numberColumn,
            this.valueColumn,
            this.dataTypeColumn,
            this.descriptionColumn});
            this.dataGridView.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31168);
            this.dataGridView.RowTemplate.Height = 23;
            // 
            // numberColumn
            // 
            resources.ApplyResources(this.numberColumn, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31198));
            this.numberColumn.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31198);
            // 
            // valueColumn
            // 
            resources.ApplyResources(this.valueColumn, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31216));
            this.valueColumn.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31216);
            // 
            // dataTypeColumn
            // 
            resources.ApplyResources(this.dataTypeColumn, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31234));
            this.dataTypeColumn.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31234);
            // 
            // descriptionColumn
            // 
            resources.ApplyResources(this.descriptionColumn, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31252));
            this.descriptionColumn.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31252);
            // 
            // adGroupBox
            // 
            resources.ApplyResources(this.adGroupBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34432));
            this.adGroupBox.Controls.Add(this.channelModeLabel0);
            this.adGroupBox.Controls.Add(this.channelModeLabel1);
            this.adGroupBox.Controls.Add(this.channelModeLabel2);
            this.adGroupBox.Controls.Add(this.channelModeLabel3);
            this.adGroupBox.Controls.Add(this.adTipLabel);
            this.adGroupBox.Controls.Add(this.TaDataText);
            this.adGroupBox.Controls.Add(this.TaLabel);
            this.adGroupBox.Controls.Add(this.TwDataText);
            this.adGroupBox.Controls.Add(this.TwLabel);
            this.adGroupBox.Controls.Add(this.Tb7DataText);
            this.adGroupBox.Controls.Add(this.Tb7Label);
            this.adGroupBox.Controls.Add(this.Tb6DataText);
            this.adGroupBox.Controls.Add(this.Tb6Label);
            this.adGroupBox.Controls.Add(this.comboLabel0);
            this.adGroupBox.Controls.Add(this.comboLabel1);
            this.adGroupBox.Controls.Add(this.comboLabel2);
            this.adGroupBox.Controls.Add(this.comboLabel3);
            this.adGroupBox.Controls.Add(this.a0s3ComBox);
            this.adGroupBox.Controls.Add(this.a1s2ComBox);
            this.adGroupBox.Controls.Add(this.a2s1ComBox);
            this.adGroupBox.Controls.Add(this.a3as0ComBox);
            this.adGroupBox.Controls.Add(this.Tb5DataText);
            this.adGroupBox.Controls.Add(this.Tb5Label);
            this.adGroupBox.Controls.Add(this.Tb4DataText);
            this.adGroupBox.Controls.Add(this.Tb4Label);
            this.adGroupBox.Controls.Add(this.Ta3DataText);
            this.adGroupBox.Controls.Add(this.Ta3Label);
            this.adGroupBox.Controls.Add(this.Ta2dataText);
            this.adGroupBox.Controls.Add(this.Ta2Label);
            this.adGroupBox.Controls.Add(this.Ta1DataText);
            this.adGroupBox.Controls.Add(this.Ta1Label);
            this.adGroupBox.Controls.Add(this.Ta0DataText);
            this.adGroupBox.Controls.Add(this.Ta0Label);
            this.adGroupBox.Controls.Add(this.TiDataText);
            this.adGroupBox.Controls.Add(this.TiLabel);
            this.adGroupBox.Controls.Add(this.TbDataText);
            this.adGroupBox.Controls.Add(this.TbLabel);
            this.adGroupBox.Controls.Add(this.channelModeLabel5);
            this.adGroupBox.Controls.Add(this.channelModeLabel4);
            this.adGroupBox.Controls.Add(this.adLabel0);
            this.adGroupBox.Controls.Add(this.adLabel1);
            this.adGroupBox.Controls.Add(this.va7EditUpDown);
            this.adGroupBox.Controls.Add(this.va7Label);
            this.adGroupBox.Controls.Add(this.va6EditUpDown);
            this.adGroupBox.Controls.Add(this.va6Label);
            this.adGroupBox.Controls.Add(this.va5EditUpDown);
            this.adGroupBox.Controls.Add(this.va5Label);
            this.adGroupBox.Controls.Add(this.va4EditUpDown);
            this.adGroupBox.Controls.Add(this.va4Label);
            this.adGroupBox.Controls.Add(this.va3EditUpDown);
            this.adGroupBox.Controls.Add(this.va3Label);
            this.adGroupBox.Controls.Add(this.va2EditUpDown);
            this.adGroupBox.Controls.Add(this.va2Label);
            this.adGroupBox.Controls.Add(this.va1EditUpDown);
            this.adGroupBox.Controls.Add(this.va1Label);
            this.adGroupBox.Controls.Add(this.va0EditUpDown);
            this.adGroupBox.Controls.Add(this.va0Label);
            this.adGroupBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34432);
            this.adGroupBox.TabStop = false;
            // 
            // channelModeLabel0
            // 
            resources.ApplyResources(this.channelModeLabel0, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34458));
            this.channelModeLabel0.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34458);
            // 
            // channelModeLabel1
            // 
            resources.ApplyResources(this.channelModeLabel1, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34476));
            this.channelModeLabel1.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34476);
            // 
            // channelModeLabel2
            // 
            resources.ApplyResources(this.channelModeLabel2, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34494));
            this.channelModeLabel2.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34494);
            // 
            // channelModeLabel3
            // 
            resources.ApplyResources(this.channelModeLabel3, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34512));
            this.channelModeLabel3.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34512);
            // 
            // adTipLabel
            // 
            resources.ApplyResources(this.adTipLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34530));
            this.adTipLabel.ForeColor = Color.Blue;
            this.adTipLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34530);
            // 
            // TaDataText
            // 
            resources.ApplyResources(this.TaDataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34856));
            this.TaDataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34856);
            // 
            // TaLabel
            // 
            resources.ApplyResources(this.TaLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34878));
            this.TaLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34878);
            // 
            // TwDataText
            // 
            resources.ApplyResources(this.TwDataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34896));
            this.TwDataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34896);
            // 
            // TwLabel
            // 
            resources.ApplyResources(this.TwLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34918));
            this.TwLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34918);
            // 
            // Tb7DataText
            // 
            resources.ApplyResources(this.Tb7DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34936));
            this.Tb7DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34936);
            // 
            // Tb7Label
            // 
            resources.ApplyResources(this.Tb7Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34958));
            this.Tb7Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34958);
            // 
            // Tb6DataText
            // 
            resources.ApplyResources(this.Tb6DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34976));
            this.Tb6DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34976);
            // 
            // Tb6Label
            // 
            resources.ApplyResources(this.Tb6Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34996));
            this.Tb6Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34996);
            // 
            // comboLabel0
            // 
            resources.ApplyResources(this.comboLabel0, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34548));
            this.comboLabel0.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34548);
            // 
            // comboLabel1
            // 
            resources.ApplyResources(this.comboLabel1, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34566));
            this.comboLabel1.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34566);
            // 
            // comboLabel2
            // 
            resources.ApplyResources(this.comboLabel2, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34584));
            this.comboLabel2.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34584);
            // 
            // comboLabel3
            // 
            resources.ApplyResources(this.comboLabel3, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34602));
            this.comboLabel3.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34602);
            // 
            // a0s3ComBox
            // 
            resources.ApplyResources(this.a0s3ComBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34762));
            this.a0s3ComBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.a0s3ComBox.FormattingEnabled = true;
            this.a0s3ComBox.Items.AddRange(new object[] {
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34620)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34654)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34690)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34726))});
            this.a0s3ComBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34762);
            // 
            // a1s2ComBox
            // 
            resources.ApplyResources(this.a1s2ComBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31418));
            this.a1s2ComBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.a1s2ComBox.FormattingEnabled = true;
            this.a1s2ComBox.Items.AddRange(new object[] {
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31440)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31474)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34784)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(34820))});
            this.a1s2ComBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31418);
            // 
            // a2s1ComBox
            // 
            resources.ApplyResources(this.a2s1ComBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31756));
            this.a2s1ComBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.a2s1ComBox.FormattingEnabled = true;
            this.a2s1ComBox.Items.AddRange(new object[] {
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31542)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31576)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31612)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31648))});
            this.a2s1ComBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31756);
            // 
            // a3as0ComBox
            // 
            resources.ApplyResources(this.a3as0ComBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26530));
            this.a3as0ComBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.a3as0ComBox.FormattingEnabled = true;
            this.a3as0ComBox.Items.AddRange(new object[] {
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31778)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31812)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31848)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31884))});
            this.a3as0ComBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26530);
            // 
            // Tb5DataText
            // 
            resources.ApplyResources(this.Tb5DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35014));
            this.Tb5DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35014);
            // 
            // Tb5Label
            // 
            resources.ApplyResources(this.Tb5Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35034));
            this.Tb5Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35034);
            // 
            // Tb4DataText
            // 
            resources.ApplyResources(this.Tb4DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35052));
            this.Tb4DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35052);
            // 
            // Tb4Label
            // 
            resources.ApplyResources(this.Tb4Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35072));
            this.Tb4Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35072);
            // 
            // Ta3DataText
            // 
            resources.ApplyResources(this.Ta3DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35090));
            this.Ta3DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35090);
            // 
            // Ta3Label
            // 
            resources.ApplyResources(this.Ta3Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35110));
            this.Ta3Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35110);
            // 
            // Ta2dataText
            // 
            resources.ApplyResources(this.Ta2dataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35128));
            this.Ta2dataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35128);
            // 
            // Ta2Label
            // 
            resources.ApplyResources(this.Ta2Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35148));
            this.Ta2Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35148);
            // 
            // Ta1DataText
            // 
            resources.ApplyResources(this.Ta1DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23274));
            this.Ta1DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23274);
            // 
            // Ta1Label
            // 
            resources.ApplyResources(this.Ta1Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35166));
            this.Ta1Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35166);
            // 
            // Ta0DataText
            // 
            resources.ApplyResources(this.Ta0DataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23254));
            this.Ta0DataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23254);
            // 
            // Ta0Label
            // 
            resources.ApplyResources(this.Ta0Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35184));
            this.Ta0Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35184);
            // 
            // TiDataText
            // 
            resources.ApplyResources(this.TiDataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23234));
            this.TiDataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23234);
            // 
            // TiLabel
            // 
            resources.ApplyResources(this.TiLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35202));
            this.TiLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35202);
            // 
            // TbDataText
            // 
            resources.ApplyResources(this.TbDataText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4300));
            this.TbDataText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4300);
            // 
            // TbLabel
            // 
            resources.ApplyResources(this.TbLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3650));
            this.TbLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3650);
            // 
            // channelModeLabel5
            // 
            resources.ApplyResources(this.channelModeLabel5, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4356));
            this.channelModeLabel5.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4356);
            // 
            // channelModeLabel4
            // 
            resources.ApplyResources(this.channelModeLabel4, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(850));
            this.channelModeLabel4.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(850);
            // 
            // adLabel0
            // 
            resources.ApplyResources(this.adLabel0, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3802));
            this.adLabel0.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3802);
            // 
            // adLabel1
            // 
            resources.ApplyResources(this.adLabel1, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3946));
            this.adLabel1.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(3946);
            // 
            // va7EditUpDown
            // 
            resources.ApplyResources(this.va7EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35220));
            this.va7EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35220);
            // 
            // va7Label
            // 
            resources.ApplyResources(this.va7Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(626));
            this.va7Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(626);
            // 
            // va6EditUpDown
            // 
            resources.ApplyResources(this.va6EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35252));
            this.va6EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35252);
            // 
            // va6Label
            // 
            resources.ApplyResources(this.va6Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(370));
            this.va6Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(370);
            // 
            // va5EditUpDown
            // 
            resources.ApplyResources(this.va5EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35284));
            this.va5EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35284);
            // 
            // va5Label
            // 
            resources.ApplyResources(this.va5Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2118));
            this.va5Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2118);
            // 
            // va4EditUpDown
            // 
            resources.ApplyResources(this.va4EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35316));
            this.va4EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35316);
            // 
            // va4Label
            // 
            resources.ApplyResources(this.va4Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1226));
            this.va4Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1226);
            // 
            // va3EditUpDown
            // 
            resources.ApplyResources(this.va3EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35348));
            this.va3EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35348);
            // 
            // va3Label
            // 
            resources.ApplyResources(this.va3Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2006));
            this.va3Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(2006);
            // 
            // va2EditUpDown
            // 
            resources.ApplyResources(this.va2EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35380));
            this.va2EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35380);
            // 
            // va2Label
            // 
            resources.ApplyResources(this.va2Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1130));
            this.va2Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1130);
            // 
            // va1EditUpDown
            // 
            resources.ApplyResources(this.va1EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31510));
            this.va1EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(31510);
            // 
            // va1Label
            // 
            resources.ApplyResources(this.va1Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1274));
            this.va1Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1274);
            // 
            // va0EditUpDown
            // 
            resources.ApplyResources(this.va0EditUpDown, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(29708));
            this.va0EditUpDown.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(29708);
            // 
            // va0Label
            // 
            resources.ApplyResources(this.va0Label, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1450));
            this.va0Label.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(1450);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22520));
            this.tabControl.Controls.Add(this.registerTabPage);
            this.tabControl.Controls.Add(this.analogTabPage);
            this.tabControl.Controls.Add(this.ioTabPage);
            this.tabControl.Controls.Add(this.adTabPage);
            this.tabControl.Controls.Add(this.powerTabPage);
            this.tabControl.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22520);
            this.tabControl.SelectedIndex = 0;
            // 
            // registerTabPage
            // 
            resources.ApplyResources(this.registerTabPage, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22546));
            this.registerTabPage.Controls.Add(this.registerGroupBox);
            this.registerTabPage.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22546);
            this.registerTabPage.UseVisualStyleBackColor = true;
            // 
            // analogTabPage
            // 
            resources.ApplyResources(this.analogTabPage, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22888));
            this.analogTabPage.Controls.Add(this.analogGroupBox);
            this.analogTabPage.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(22888);
            this.analogTabPage.UseVisualStyleBackColor = true;
            // 
            // ioTabPage
            // 
            resources.ApplyResources(this.ioTabPage, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35412));
            this.ioTabPage.Controls.Add(this.ioGroupBox);
            this.ioTabPage.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35412);
            this.ioTabPage.UseVisualStyleBackColor = true;
            // 
            // adTabPage
            // 
            resources.ApplyResources(this.adTabPage, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35432));
            this.adTabPage.Controls.Add(this.adGroupBox);
            this.adTabPage.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35432);
            this.adTabPage.UseVisualStyleBackColor = true;
            // 
            // powerTabPage
            // 
            resources.ApplyResources(this.powerTabPage, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35452));
            this.powerTabPage.Controls.Add(this.powerGroupBox);
            this.powerTabPage.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35452);
            this.powerTabPage.UseVisualStyleBackColor = true;
            // 
            // powerGroupBox
            // 
            resources.ApplyResources(this.powerGroupBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4240));
            this.powerGroupBox.Controls.Add(this.ExpSyncModeComboBox);
            this.powerGroupBox.Controls.Add(this.ExpSyncModeLabel);
            this.powerGroupBox.Controls.Add(this.DO1_5UsConvText);
            this.powerGroupBox.Controls.Add(this.DO1_5UsConvLabel);
            this.powerGroupBox.Controls.Add(this.cpu55UsConvText);
            this.powerGroupBox.Controls.Add(this.cpu55UsConvLabel);
            this.powerGroupBox.Controls.Add(this.cpu50UsConvText);
            this.powerGroupBox.Controls.Add(this.cpu50UsConvLabel);
            this.powerGroupBox.Controls.Add(this.cpu45UsConvText);
            this.powerGroupBox.Controls.Add(this.cpu45UsConvLabel);
            this.powerGroupBox.Controls.Add(this.cpu40UsConvText);
            this.powerGroupBox.Controls.Add(this.cpu40UsConvLabel);
            this.powerGroupBox.Controls.Add(this.cpu35UsConvText);
            this.powerGroupBox.Controls.Add(this.cpu35UsConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO32AdConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO32AdConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO24AdConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO24AdConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO16AdConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO16AdConvLabel);
            this.powerGroupBox.Controls.Add(this.AD11_15UsConvText);
            this.powerGroupBox.Controls.Add(this.AD11_15UsConvLabel);
            this.powerGroupBox.Controls.Add(this.AD6_10UsConvText);
            this.powerGroupBox.Controls.Add(this.AD6_10UsConvLabel);
            this.powerGroupBox.Controls.Add(this.AD1_5UsConvText);
            this.powerGroupBox.Controls.Add(this.AD1_5UsConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO32SpConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO32SpConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO24SpConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO24SpConvLabel);
            this.powerGroupBox.Controls.Add(this.ExpFIFO16SpConvText);
            this.powerGroupBox.Controls.Add(this.ExpFIFO16SpConvLabel);
            this.powerGroupBox.Controls.Add(this.AD11_15SpConvText);
            this.powerGroupBox.Controls.Add(this.AD11_15SpConvLabel);
            this.powerGroupBox.Controls.Add(this.AD6_10SpConvText);
            this.powerGroupBox.Controls.Add(this.AD6_10SpConvLabel);
            this.powerGroupBox.Controls.Add(this.AD1_5SpConvText);
            this.powerGroupBox.Controls.Add(this.AD1_5SpConvLabel);
            this.powerGroupBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(4240);
            this.powerGroupBox.TabStop = false;
            // 
            // ExpSyncModeComboBox
            // 
            resources.ApplyResources(this.ExpSyncModeComboBox, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26694));
            this.ExpSyncModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ExpSyncModeComboBox.FormattingEnabled = true;
            this.ExpSyncModeComboBox.Items.AddRange(new object[] {
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26552)),
            resources.GetString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26586))});
            this.ExpSyncModeComboBox.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(26694);
            // 
            // ExpSyncModeLabel
            // 
            resources.ApplyResources(this.ExpSyncModeLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35524));
            this.ExpSyncModeLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35524);
            // 
            // DO1_5UsConvText
            // 
            resources.ApplyResources(this.DO1_5UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98570));
            this.DO1_5UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98570);
            // 
            // DO1_5UsConvLabel
            // 
            resources.ApplyResources(this.DO1_5UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35576));
            this.DO1_5UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35576);
            // 
            // cpu55UsConvText
            // 
            resources.ApplyResources(this.cpu55UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98592));
            this.cpu55UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98592);
            // 
            // cpu55UsConvLabel
            // 
            resources.ApplyResources(this.cpu55UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35628));
            this.cpu55UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35628);
            // 
            // cpu50UsConvText
            // 
            resources.ApplyResources(this.cpu50UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98614));
            this.cpu50UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98614);
            // 
            // cpu50UsConvLabel
            // 
            resources.ApplyResources(this.cpu50UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35680));
            this.cpu50UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35680);
            // 
            // cpu45UsConvText
            // 
            resources.ApplyResources(this.cpu45UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98636));
            this.cpu45UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98636);
            // 
            // cpu45UsConvLabel
            // 
            resources.ApplyResources(this.cpu45UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35732));
            this.cpu45UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35732);
            // 
            // cpu40UsConvText
            // 
            resources.ApplyResources(this.cpu40UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98658));
            this.cpu40UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98658);
            // 
            // cpu40UsConvLabel
            // 
            resources.ApplyResources(this.cpu40UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35784));
            this.cpu40UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35784);
            // 
            // cpu35UsConvText
            // 
            resources.ApplyResources(this.cpu35UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98680));
            this.cpu35UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98680);
            // 
            // cpu35UsConvLabel
            // 
            resources.ApplyResources(this.cpu35UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35894));
            this.cpu35UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35894);
            // 
            // ExpFIFO32AdConvText
            // 
            resources.ApplyResources(this.ExpFIFO32AdConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98702));
            this.ExpFIFO32AdConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98702);
            // 
            // ExpFIFO32AdConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO32AdConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35934));
            this.ExpFIFO32AdConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35934);
            // 
            // ExpFIFO24AdConvText
            // 
            resources.ApplyResources(this.ExpFIFO24AdConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98724));
            this.ExpFIFO24AdConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98724);
            // 
            // ExpFIFO24AdConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO24AdConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35974));
            this.ExpFIFO24AdConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35974);
            // 
            // ExpFIFO16AdConvText
            // 
            resources.ApplyResources(this.ExpFIFO16AdConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98746));
            this.ExpFIFO16AdConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98746);
            // 
            // ExpFIFO16AdConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO16AdConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36014));
            this.ExpFIFO16AdConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36014);
            // 
            // AD11_15UsConvText
            // 
            resources.ApplyResources(this.AD11_15UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98768));
            this.AD11_15UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98768);
            // 
            // AD11_15UsConvLabel
            // 
            resources.ApplyResources(this.AD11_15UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36054));
            this.AD11_15UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36054);
            // 
            // AD6_10UsConvText
            // 
            resources.ApplyResources(this.AD6_10UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98790));
            this.AD6_10UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98790);
            // 
            // AD6_10UsConvLabel
            // 
            resources.ApplyResources(this.AD6_10UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36094));
            this.AD6_10UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36094);
            // 
            // AD1_5UsConvText
            // 
            resources.ApplyResources(this.AD1_5UsConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98812));
            this.AD1_5UsConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(98812);
            // 
            // AD1_5UsConvLabel
            // 
            resources.ApplyResources(this.AD1_5UsConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36134));
            this.AD1_5UsConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36134);
            // 
            // ExpFIFO32SpConvText
            // 
            resources.ApplyResources(this.ExpFIFO32SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35912));
            this.ExpFIFO32SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35912);
            // 
            // ExpFIFO32SpConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO32SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36186));
            this.ExpFIFO32SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36186);
            // 
            // ExpFIFO24SpConvText
            // 
            resources.ApplyResources(this.ExpFIFO24SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35952));
            this.ExpFIFO24SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35952);
            // 
            // ExpFIFO24SpConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO24SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36238));
            this.ExpFIFO24SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36238);
            // 
            // ExpFIFO16SpConvText
            // 
            resources.ApplyResources(this.ExpFIFO16SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35992));
            this.ExpFIFO16SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(35992);
            // 
            // ExpFIFO16SpConvLabel
            // 
            resources.ApplyResources(this.ExpFIFO16SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36290));
            this.ExpFIFO16SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36290);
            // 
            // AD11_15SpConvText
            // 
            resources.ApplyResources(this.AD11_15SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36032));
            this.AD11_15SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36032);
            // 
            // AD11_15SpConvLabel
            // 
            resources.ApplyResources(this.AD11_15SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36342));
            this.AD11_15SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36342);
            // 
            // AD6_10SpConvText
            // 
            resources.ApplyResources(this.AD6_10SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36072));
            this.AD6_10SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36072);
            // 
            // AD6_10SpConvLabel
            // 
            resources.ApplyResources(this.AD6_10SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36394));
            this.AD6_10SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36394);
            // 
            // AD1_5SpConvText
            // 
            resources.ApplyResources(this.AD1_5SpConvText, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36112));
            this.AD1_5SpConvText.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36112);
            // 
            // AD1_5SpConvLabel
            // 
            resources.ApplyResources(this.AD1_5SpConvLabel, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36444));
            this.AD1_5SpConvLabel.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36444);
            // 
            // PLCModuleInfoForm
            // 
            resources.ApplyResources(this, JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(74));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.moduleTreeView);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(83198);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.PLCModuleInfoForm_Load);
            this.analogSplitContainer.Panel1.ResumeLayout(false);
            this.analogSplitContainer.Panel1.PerformLayout();
            this.analogSplitContainer.Panel2.ResumeLayout(false);
            this.analogSplitContainer.Panel2.PerformLayout();
            ((ISupportInitialize)(this.analogSplitContainer)).EndInit();
            this.analogSplitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.VT1BEditUpDown)).EndInit();
            ((ISupportInitialize)(this.VT0BEditUpDown)).EndInit();
            ((ISupportInitialize)(this.II1BEditUpDown)).EndInit();
            ((ISupportInitialize)(this.II0BEditUpDown)).EndInit();
            this.ioGroupBox.ResumeLayout(false);
            this.ioGroupBox.PerformLayout();
            this.analogGroupBox.ResumeLayout(false);
            this.registerGroupBox.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.adGroupBox.ResumeLayout(false);
            this.adGroupBox.PerformLayout();
            ((ISupportInitialize)(this.va7EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va6EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va5EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va4EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va3EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va2EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va1EditUpDown)).EndInit();
            ((ISupportInitialize)(this.va0EditUpDown)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.registerTabPage.ResumeLayout(false);
            this.analogTabPage.ResumeLayout(false);
            this.ioTabPage.ResumeLayout(false);
            this.adTabPage.ResumeLayout(false);
            this.powerTabPage.ResumeLayout(false);
            this.powerGroupBox.ResumeLayout(false);
            this.powerGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
