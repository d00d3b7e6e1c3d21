/*
 * Configures the PLC's expansion modules, one entry per slot across ten slots, and can watch one
 * slot as it runs. GetInstance hands out one shared form and replaces the static PLC on every
 * call, so all reads and writes go to the PLC passed last. ReadDataFromPLC reads each slot's type
 * code, turns the codes into message lengths with moduleNo2Length, then reads each occupied slot's
 * message into _offlineModules. wrtConfigModule and wrtModule pick the type-specific byte range
 * out of a message and write it back to the slot. The monitor thread polls the slot in
 * _monitorModeIdx and hands each result to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using System.Runtime.CompilerServices;
using ELSAREL.LorsaTix.PLCforms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ConfigModuleForm : Form
    {
        #region 变量
        /// <summary>
        /// Static fields, shared by every instance of the form.
        /// </summary>
        public static LangConfigPLCModuleFormStruct Lang;
        public static List<WeihtModulClass> _WeihtModulClass;
        /// <summary>
        /// Each ten-element array is indexed by slot; slot i is module number i+1 in every
        /// ReadModule and WriteModule call.
        /// </summary>
        bool[] _onlineplcmodule = new bool[10];
        PLCExpModStruct[] _setModules = new PLCExpModStruct[10];
        PLCExpModStruct[] _onlineModules = new PLCExpModStruct[10];
        /// <summary>
        /// Holds the last messages read from the PLC. Both ReadDataFromPLC and the monitor thread
        /// copy into the existing ConfModMessB buffers rather than replacing them.
        /// </summary>
        PLCExpModStruct[] _offlineModules = new PLCExpModStruct[10];
        public enum ConfigPageEnum { Module, Monitor, Calibration };
        public ConfigPageEnum CurPage = ConfigPageEnum.Module;
        static ConfigModuleForm instance = null;
        /// <summary>
        /// Static and reassigned by GetInstance, so it always refers to the PLC passed last.
        /// </summary>
        static PLC PLC;
        int _curModeIdx = 0;
        bool _needDownLoadCalibration = false;
        public bool isinit = false;
        string[] _allProductNames = new string[19];
        MyThread _monitorThread = null;
        public static bool IsMonitor;
        /// <summary>
        /// The slot polled by monitorReceiver; -1 means no slot, and the thread then returns
        /// without reading.
        /// </summary>
        int _monitorModeIdx = -1;
        /// <summary>
        /// Counts consecutive failed monitor reads; a successful read sets it back to zero.
        /// </summary>
        int _errModCnt = 0;
        /// <summary>
        /// Filled from 10 PLC registers. It first holds 1-based module type codes, and
        /// moduleNo2Length then rewrites them in place as message lengths, which are passed to
        /// ReadModule.
        /// </summary>
        short[] _plcmodule = new short[10];
        bool _autoRefresh = false;
        bool _dataChanged = false;
        /// <summary>
        /// 82 bytes, the largest length moduleNo2Length assigns (m_DAdDout_20IN).
        /// </summary>
        byte[] _modMsgBuf = new byte[82];
        string _curModuleName = "";
        int _InUpdateForm = 0;
        bool[] _moduleChanged = new bool[10];
        PLCExpModStruct[] _editModules;
        string _cellValueBeforeEdit = "";
        bool InStaticView, InciltModLis, NoPowerOff;
        /// <summary>
        /// Other names for the fields above. The array-valued ones return the same array instance,
        /// so a write through either name is seen through both; the PLCExpMod setter replaces
        /// _setModules itself.
        /// </summary>
        PLC MainPLC => PLC;
        PLCExpModStruct[] PLCExpMod { get => _setModules; set => _setModules = value; }
        PLCExpModStruct[] EditExpMod { get => _editModules; set => _editModules = value; }
        PLCExpModStruct[] ReadExpModPLC => _offlineModules;
        short[] PLCExportModInfo => _plcmodule;
        byte[] MonitorBuffer => _modMsgBuf;
        bool[] RefreshNodModel => _moduleChanged;
        #endregion

        #region 控件
        /// <summary>
        /// Designer container for components that need disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label moduleLabel;
        private ComboBox moduleComboBox;
        private TreeView moduleTreeView;
        private Button treeButton1;
        private Button treeButton2;
        private Button treeButton3;
        private Button treeButton4;
        private GroupBox modeGroupBox;
        private RadioButton firstModeRadioButton;
        private RadioButton secondModeRadioButton;
        private GroupBox singleValueGroupBox;
        private Label singleValueLabel1;
        private Label singleValueLabel2;
        private Label singleValueLabel3;
        private Label singleValueLabel4;
        private Label singleValueLabel5;
        private Button actionButton1;
        private Label singleValueLabel6;
        private GroupBox splitGroupBox;
        private SplitContainer splitContainer;
        private Label splitLabel1;
        private Label splitLabel2;
        private Label splitLabel3;
        private Label splitLabel4;
        private Label splitLabel5;
        private Label splitLabel6;
        private Label splitLabel7;
        private Label splitLabel8;
        private NumericUpDown singleValueNumeric;
        private NumericUpDown splitNumeric1;
        private NumericUpDown splitNumeric2;
        private NumericUpDown splitNumeric3;
        private NumericUpDown splitNumeric4;
        private Button actionButton2;
        private Button actionButton3;
        private GroupBox gridGroupBox;
        private DataGridView parameterGridView;
        private ComboBox optionComboBox;
        private DataGridViewTextBoxColumn gridColumn1;
        private DataGridViewTextBoxColumn gridColumn2;
        private DataGridViewTextBoxColumn gridColumn3;
        private DataGridViewTextBoxColumn gridColumn4;
        private GroupBox detailGroupBox;
        private NumericUpDown detailNumeric1;
        private Label detailLabel1;
        private Label detailLabel2;
        private Label detailLabel3;
        private Label detailLabel4;
        private Label detailLabel5;
        private NumericUpDown detailNumeric2;
        private Label detailLabel6;
        private NumericUpDown detailNumeric3;
        private Label detailLabel7;
        private NumericUpDown detailNumeric4;
        private Label detailLabel8;
        private NumericUpDown detailNumeric5;
        private Label detailLabel9;
        private NumericUpDown detailNumeric6;
        private Label detailLabel10;
        private NumericUpDown detailNumeric7;
        private Label detailLabel11;
        private NumericUpDown detailNumeric8;
        private Label detailLabel12;
        private TextBox detailTextBox1;
        private Label detailLabel13;
        private TextBox detailTextBox2;
        private Label detailLabel14;
        private TextBox detailTextBox3;
        private Label detailLabel15;
        private TextBox detailTextBox4;
        private Label detailLabel16;
        private TextBox detailTextBox5;
        private Label detailLabel17;
        private TextBox detailTextBox6;
        private Label detailLabel18;
        private TextBox detailTextBox7;
        private Label detailLabel19;
        private TextBox detailTextBox8;
        private Label detailLabel20;
        private TextBox detailTextBox9;
        private Label detailLabel21;
        private TextBox detailTextBox10;
        private Label detailLabel22;
        private TextBox detailTextBox11;
        private Label detailLabel23;
        private TextBox detailTextBox12;
        private Label detailLabel24;
        private Button actionButton4;
        private ComboBox detailComboBox1;
        private ComboBox detailComboBox2;
        private ComboBox detailComboBox3;
        private ComboBox detailComboBox4;
        private TabControl tabControl;
        private TabPage gridTabPage;
        private TabPage splitTabPage;
        private TabPage singleValueTabPage;
        private TabPage detailTabPage;
        private Label detailLabel25;
        private Label detailLabel26;
        private Label detailLabel27;
        private Label detailLabel28;
        private Label detailLabel29;
        private Label detailLabel30;
        private Label detailLabel31;
        private Label detailLabel32;
        private Label detailLabel33;
        private TabPage advancedTabPage;
        private GroupBox advancedGroupBox;
        private NumericUpDown advancedNumeric1;
        private Label advancedLabel1;
        private NumericUpDown advancedNumeric2;
        private Label advancedLabel2;
        private NumericUpDown advancedNumeric3;
        private Label advancedLabel3;
        private NumericUpDown advancedNumeric4;
        private Label advancedLabel4;
        private NumericUpDown advancedNumeric5;
        private Label advancedLabel5;
        private NumericUpDown advancedNumeric6;
        private Label advancedLabel6;
        private TextBox advancedTextBox1;
        private Label advancedLabel7;
        private TextBox advancedTextBox2;
        private Label advancedLabel8;
        private TextBox advancedTextBox3;
        private Label advancedLabel9;
        private TextBox advancedTextBox4;
        private Label advancedLabel10;
        private TextBox advancedTextBox5;
        private Label advancedLabel11;
        private TextBox advancedTextBox6;
        private Label advancedLabel12;
        private ComboBox advancedComboBox;
        private Label advancedLabel13;
        private NumericUpDown advancedNumeric7;
        private Label advancedLabel14;
        private NumericUpDown advancedNumeric8;
        private Label advancedLabel15;
        private NumericUpDown advancedNumeric9;
        private Label advancedLabel16;
        private NumericUpDown advancedNumeric10;
        private Label advancedLabel17;
        private NumericUpDown advancedNumeric11;
        private Label advancedLabel18;
        private NumericUpDown advancedNumeric12;
        private Label advancedLabel19;
        private Label advancedLabel20;
        /// <summary>
        /// Other names for designer controls. Several map in reverse order: QuacDeviceCode1 is
        /// splitNumeric4, DeviceCode1 is detailNumeric8 and cpuLine1 is advancedNumeric6.
        /// lb_ModuleName and toolStripCombo are both moduleLabel, and events2 is the first mode
        /// radio button.
        /// </summary>
        private Label lb_ModuleName => moduleLabel;
        private ComboBox CMBnmod => moduleComboBox;
        private TreeView ModuleTree => moduleTreeView;
        private Label toolStripCombo => moduleLabel;
        private Button GroupeditList => treeButton1;
        private RadioButton events2 => firstModeRadioButton;
        private RadioButton events1 => secondModeRadioButton;
        private NumericUpDown txt_SENum => singleValueNumeric;
        private DataGridView WdmkValue => parameterGridView;
        private NumericUpDown QuacDeviceCode1 => splitNumeric4;
        private NumericUpDown QuacDeviceCode2 => splitNumeric3;
        private NumericUpDown QuacDeviceCode3 => splitNumeric2;
        private NumericUpDown QuacDeviceCode4 => splitNumeric1;
        private Label CMBch1Value => splitLabel1;
        private Label CMBch2Value => splitLabel2;
        private Label CMBch3Value => splitLabel3;
        private Label CMBch4Value => splitLabel4;
        private Label CMBch5Value => splitLabel5;
        private Label CMBch6Value => splitLabel6;
        private NumericUpDown DeviceCode1 => detailNumeric8;
        private NumericUpDown DeviceCode2 => detailNumeric7;
        private NumericUpDown DeviceCode3 => detailNumeric6;
        private NumericUpDown DeviceCode4 => detailNumeric5;
        private NumericUpDown DeviceCode5 => detailNumeric4;
        private NumericUpDown DeviceCode6 => detailNumeric3;
        private NumericUpDown DeviceCode7 => detailNumeric2;
        private NumericUpDown DeviceCode8 => detailNumeric1;
        private ComboBox RangeChanged1 => detailComboBox4;
        private ComboBox RangeChanged2 => detailComboBox3;
        private ComboBox RangeChanged3 => detailComboBox2;
        private ComboBox RangeChanged4 => detailComboBox1;
        private TextBox txtParam1 => detailTextBox1;
        private TextBox txtParam2 => detailTextBox2;
        private TextBox txtParam3 => detailTextBox3;
        private TextBox txtParam4 => detailTextBox4;
        private TextBox txtParam5 => detailTextBox5;
        private TextBox txtParam6 => detailTextBox6;
        private TextBox txtParam7 => detailTextBox7;
        private TextBox txtParam8 => detailTextBox8;
        private TextBox txtParam9 => detailTextBox9;
        private TextBox txtParam10 => detailTextBox10;
        private TextBox txtParam11 => detailTextBox11;
        private TextBox txtParam12 => detailTextBox12;
        private Label lblChannel1 => detailLabel10;
        private Label lblChannel2 => detailLabel11;
        private Label lblChannel3 => detailLabel12;
        private Label lblChannel4 => detailLabel13;
        private Label lblChannel5 => detailLabel14;
        private Label lblChannel6 => detailLabel15;
        private NumericUpDown cpuLine1 => advancedNumeric6;
        private NumericUpDown cpuLine2 => advancedNumeric5;
        private NumericUpDown cpuLine3 => advancedNumeric4;
        private NumericUpDown cpuLine4 => advancedNumeric3;
        private NumericUpDown cpuLine5 => advancedNumeric2;
        private NumericUpDown cpuLine6 => advancedNumeric1;
        private NumericUpDown cpuCode1 => advancedNumeric12;
        private NumericUpDown cpuCode2 => advancedNumeric11;
        private NumericUpDown cpuCode3 => advancedNumeric10;
        private NumericUpDown cpuCode4 => advancedNumeric9;
        private NumericUpDown cpuCode5 => advancedNumeric8;
        private NumericUpDown cpuCode6 => advancedNumeric7;
        private TextBox txtCpu1 => advancedTextBox1;
        private TextBox txtCpu2 => advancedTextBox2;
        private TextBox txtCpu3 => advancedTextBox3;
        private TextBox txtCpu4 => advancedTextBox4;
        private TextBox txtCpu5 => advancedTextBox5;
        private TextBox txtCpu6 => advancedTextBox6;
        private ComboBox cmbCpuMode => advancedComboBox;
        /// <summary>Controls of the other layout that this designer has no place for; never shown.</summary>
        private readonly Control Grpshowlist = new Control(), StaticshowList = new Control(), staticList = new Control(), Wdmk_value = new Control(), StaticshowPanel = new Control(), cmd_scan = new Control(), cmd_frame = new Control();
        #endregion

        #region 构造函数和初始化
        /// <summary>
        /// Returns the one shared form and creates a new one only when none exists or the last one
        /// was disposed, for example after it was closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ConfigModuleForm GetInstance(PLC mPLC)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new ConfigModuleForm();
            }

            // Set even when an existing instance is reused, so a later call with another PLC
            // redirects the open form's reads and writes as well.
            PLC = mPLC;
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ConfigModuleForm()
        {
            InitializeComponent();

            // Created once per form instance, so a reused instance keeps the same thread object,
            // which calls monitorReceiver.
            _monitorThread = new MyThread(new MyThread.ThreadEventHandler(monitorReceiver), 20);  //监视线程
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void setTreeviewLocal()
        {
            // Only the form's direct children are visited; group boxes inside other containers are
            // not moved.
            foreach (Control crl in Controls)
            {
                if (crl is GroupBox)
                {
                    GroupBox gb = (GroupBox)crl;
                    // The mode group box (modeGroupBox) keeps its own position; every other group box
                    // is stacked under the module name label.
                    if (gb == modeGroupBox) continue;
                    // Every matched group box gets the same position, 10 pixels below the label,
                    // so they overlap, and showGB brings the chosen one to the front.
                    gb.Left = lb_ModuleName.Left;
                    gb.Top = lb_ModuleName.Bottom + 10;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void showGB(GroupBox gb)
        {
            gb.Visible = true;
            // Needed because all group boxes share one position; without it an earlier box could
            // cover this one.
            gb.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void hideGB()
        {
            // Like setTreeviewLocal, it reaches only the form's direct children.
            foreach (Control crl in Controls)
            {
                // Hides every settings group except the mode group box, so that showGB can then reveal one
                // at a time.
                if (crl == modeGroupBox) continue;
                else if (crl is GroupBox) crl.Visible = false;
            }
        }
        #endregion

        #region 读写操作
        //监视模块状态线程
        [MethodImpl(MethodImplOptions.NoInlining)]
        void monitorReceiver()
        {
            PLCExpModStruct tmpModule;
            // The -1 test must come first, or the array index would throw. A slot whose length is
            // 0 or below is empty, so nothing is read.
            if (_monitorModeIdx == -1 || _plcmodule[_monitorModeIdx] < 1) return;

            ErrCodeEnum err;
            // Reads module number slot+1, using the length that moduleNo2Length worked out for
            // that slot.
            err = PLC.Comms.ReadModule((byte)(_monitorModeIdx + 1), _plcmodule[_monitorModeIdx], out tmpModule.ConfModMessB);
            // A read counts as failed when the error code is nonzero or byte 0 of the reply is
            // zero.
            if ((ushort)err != 0 || tmpModule.ConfModMessB[0] == 0)
            {
                // After a failure the slot's previous data in _offlineModules stays as it was, and
                // the UI is still refreshed with it below.
                _errModCnt++;
            }
            else
            {
                _errModCnt = 0;
                // CopyTo throws unless the slot's existing buffer is allocated and at least as
                // long as the reply.
                tmpModule.ConfModMessB.CopyTo(_offlineModules[_monitorModeIdx].ConfModMessB, 0);
            }

            // Runs on the polling thread, so the redraw is marshalled to the UI thread. Invoke
            // blocks this thread until updModMonitorData returns.
            if (InvokeRequired)
            {
                Action<int, PLCExpModStruct[]> act1 = new Action<int, PLCExpModStruct[]>(updModMonitorData);
                Invoke(act1, new object[] { _monitorModeIdx, _offlineModules });//通过代理调用刷新方法
            }
            else updModMonitorData(_monitorModeIdx, _offlineModules);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void moduleNo2Length(PLCFWInfoStruct pFWInfo, short[] pOnlineplcmodule)
        {
            // Converts only on supported firmware: version 100 or more needs model 808 or more, 16
            // to 99 needs 570, below 16 needs 314. With version 20 and model 500 the method
            // returns early and the array keeps its raw type codes.
            short modelNo = pFWInfo.CurFWModelNo;
            short verionNo = pFWInfo.CurSysFWVerNo;
            //验证固件
            if (verionNo >= 100)
            {
                if (modelNo < 808)
                    return;
            }
            else if (verionNo >= 16)
            {
                if (modelNo < 570)
                    return;
            }
            else
            {
                if (modelNo < 314)
                    return;
            }
            //获取实际长度
            for (int i = 0; i < pOnlineplcmodule.Length; i++)
            {
                if (pOnlineplcmodule[i] > 0)
                    switch ((ConfigModuleEnum)pOnlineplcmodule[i] - 1)
                    {
                        case ConfigModuleEnum.m_APDO:
                            pOnlineplcmodule[i] = 5;
                            break;
                        case ConfigModuleEnum.m_APDI:
                            pOnlineplcmodule[i] = 5;
                            break;
                        case ConfigModuleEnum.m_communication:
                            pOnlineplcmodule[i] = 7;
                            break;
                        case ConfigModuleEnum.m_ADC:
                            pOnlineplcmodule[i] = 18;
                            break;
                        case ConfigModuleEnum.m_2chCounter:
                            pOnlineplcmodule[i] = 4;
                            break;
                        case ConfigModuleEnum.m_DPDO:
                            pOnlineplcmodule[i] = 5;
                            break;
                        case ConfigModuleEnum.m_DPDI:
                            pOnlineplcmodule[i] = 3;
                            break;
                        case ConfigModuleEnum.m_4chCounter:
                            pOnlineplcmodule[i] = 4;
                            break;
                        case ConfigModuleEnum.m_DPDI_4CH:
                            pOnlineplcmodule[i] = 34;
                            break;
                        case ConfigModuleEnum.m_DAdDout_20IN:
                            pOnlineplcmodule[i] = 82;
                            break;
                        case ConfigModuleEnum.m_reserve:
                            // A reserved slot becomes 0, so ReadDataFromPLC and monitorReceiver
                            // then treat it as empty.
                            pOnlineplcmodule[i] = 0;
                            break;
                        case ConfigModuleEnum.m_MotorFeedBack:
                            pOnlineplcmodule[i] = 18;
                            break;
                        case ConfigModuleEnum.m_APDO_29:
                            pOnlineplcmodule[i] = 5;
                            break;
                        case ConfigModuleEnum.m_APDI_29:
                            pOnlineplcmodule[i] = 5;
                            break;
                        case ConfigModuleEnum.m_communication_29:
                            pOnlineplcmodule[i] = 7;
                            break;
                        case ConfigModuleEnum.m_DPDI_29:
                            pOnlineplcmodule[i] = 3;
                            break;
                        case ConfigModuleEnum.m_4chCounter_29:
                            pOnlineplcmodule[i] = 4;
                            break;
                        case ConfigModuleEnum.m_DPDI_4CH_29:
                            pOnlineplcmodule[i] = 44;
                            break;
                        case ConfigModuleEnum.m_DAdDout_20IN_29:
                            pOnlineplcmodule[i] = 52;
                            break;
                    }
                else return;
            }
        }

        //获取PLC模块信息
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadDataFromPLC()
        {
            PLCExpModStruct tmpModule;

            // Any result other than OK stops the read before any module data changes.
            ErrCodeEnum err = PLC.Comms.CheckPLC(false, false);
            if (err != ErrCodeEnum.OK) return false;

            // Replaces _plcmodule with a new array of 10 registers, one per slot.
            err = PLC.Comms.ReadPLCReg(16584, 10, out _plcmodule);

            if (err != ErrCodeEnum.OK) return false;

           

                // After this the entries are lengths, provided the firmware check inside passed.
                moduleNo2Length(PLC.VerInfo.FWInfo, _plcmodule);

            for (int i = 0; i < _plcmodule.Length; i++)
            {
                if (_plcmodule[i] > 0)
                {
                    // Each occupied slot is read with its own length, e.g. 82 bytes for
                    // m_DAdDout_20IN.
                    err = PLC.Comms.ReadModule((byte)(i + 1), _plcmodule[i], out tmpModule.ConfModMessB);
                    if ((ushort)err != 0 || tmpModule.ConfModMessB[0] == 0)
                    {
                        // The first failing slot is cleared and the method returns false. Earlier
                        // slots keep their new data and later slots keep their old data.
                        _offlineModules[i].InitStruct();
                        return false;
                    }
                    tmpModule.ConfModMessB.CopyTo(_offlineModules[i].ConfModMessB, 0);
                    // Byte 1 of the module message is the 1-based product type; the slot is keyed by
                    // its combo item, as Display_Module matches it.
                    _offlineModules[i].SetInfoStr(ModuleKey(tmpModule.ConfModMessB[1]));
                }
                else _offlineModules[i].InitStruct();
            }
            return true;
        }

        //发送输出模块相关设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        ErrCodeEnum wrtConfigModule(byte modNo)
        {
            // A slot never filled has no message and gets ErrCodeEnum.Common, with nothing
            // written.
            if (_setModules[modNo].ConfModMessB == null) return ErrCodeEnum.Common;
            ErrCodeEnum err = ErrCodeEnum.OK;
            byte[] data = new byte[1];
            // Byte 1 of the message is the 1-based type code, as in moduleNo2Length.
            switch ((ConfigModuleEnum)_setModules[modNo].ConfModMessB[1] - 1)
            {
                case ConfigModuleEnum.m_APDO:
                case ConfigModuleEnum.m_DPDO:
                case ConfigModuleEnum.m_APDO_29:
                case ConfigModuleEnum.m_APDI:
                case ConfigModuleEnum.m_communication:
                case ConfigModuleEnum.m_2chCounter:
                case ConfigModuleEnum.m_APDI_29:
                case ConfigModuleEnum.m_communication_29:
                    // These types write back one configuration byte, the one at offset 2.
                    data = new byte[1];
                    data[0] = _setModules[modNo].ConfModMessB[2];
                    break;
                case ConfigModuleEnum.m_ADC:
                case ConfigModuleEnum.m_MotorFeedBack:
                    // Writes bytes 14 to 17 of the message.
                    data = new byte[4];
                    data[0] = _setModules[modNo].ConfModMessB[14];
                    data[1] = _setModules[modNo].ConfModMessB[15];
                    data[2] = _setModules[modNo].ConfModMessB[16];
                    data[3] = _setModules[modNo].ConfModMessB[17];
                    break;
                case ConfigModuleEnum.m_DPDI_4CH:
                    data = new byte[8];
                    // Bytes 26 to 33, which end at the type's 34-byte length (26 + 8 = 34).
                    Array.Copy(_setModules[modNo].ConfModMessB, 26, data, 0, 8);
                    break;
                case ConfigModuleEnum.m_DPDI_4CH_29:
                    data = new byte[18];
                    // Bytes 26 to 43, which end at its 44-byte length (26 + 18 = 44).
                    Array.Copy(_setModules[modNo].ConfModMessB, 26, data, 0, 18);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN:
                    data = new byte[80];
                    // Everything after the two header bytes: 2 + 80 = 82, the full length.
                    Array.Copy(_setModules[modNo].ConfModMessB, 2, data, 0, 80);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN_29:
                    data = new byte[50];
                    Array.Copy(_setModules[modNo].ConfModMessB, 14, data, 0, 19);
                    break;
            }

            // Types not named in the switch (m_DPDI, m_4chCounter, m_reserve and their _29 forms)
            // send the initial one-byte zero array.
            err = PLC.Comms.WriteModule((byte)(modNo + 1), data.Length, data);

            return err;
        }

        //发送输出模块相关设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        ErrCodeEnum wrtModule(byte modNo, byte[] comMsg)
        {
            // Uses the same byte layout as wrtConfigModule, but on a message the caller supplies.
            // comMsg must reach the highest offset its type reads, e.g. 34 bytes for m_DPDI_4CH.
            // Change both methods together if a layout changes.
            if (comMsg == null) return ErrCodeEnum.Common;
            ErrCodeEnum err = ErrCodeEnum.OK;
            byte[] data = new byte[1];
            switch ((ConfigModuleEnum)comMsg[1] - 1)
            {
                case ConfigModuleEnum.m_APDO:
                case ConfigModuleEnum.m_DPDO:
                case ConfigModuleEnum.m_APDO_29:
                case ConfigModuleEnum.m_APDI:
                case ConfigModuleEnum.m_communication:
                case ConfigModuleEnum.m_2chCounter:
                case ConfigModuleEnum.m_APDI_29:
                case ConfigModuleEnum.m_communication_29:
                    data = new byte[1];
                    data[0] = comMsg[2];
                    break;
                case ConfigModuleEnum.m_ADC:
                case ConfigModuleEnum.m_MotorFeedBack:
                    data = new byte[4];
                    data[0] = comMsg[14];
                    data[1] = comMsg[15];
                    data[2] = comMsg[16];
                    data[3] = comMsg[17];
                    break;
                case ConfigModuleEnum.m_DPDI_4CH:
                    data = new byte[8];
                    Array.Copy(comMsg, 26, data, 0, 8);
                    break;
                case ConfigModuleEnum.m_DPDI_4CH_29:
                    data = new byte[18];
                    Array.Copy(comMsg, 26, data, 0, 18);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN:
                    data = new byte[80];
                    Array.Copy(comMsg, 2, data, 0, 80);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN_29:
                    data = new byte[50];
                    Array.Copy(comMsg, 14, data, 0, 19);
                    break;
            }

            // Writes to module number modNo+1, with data.Length as the length.
            err = PLC.Comms.WriteModule((byte)(modNo + 1), data.Length, data);

            return err;
        }
        /// <summary>
        /// Other names that forward to the two write methods.
        /// </summary>
        ErrCodeEnum WriteModelConfDT(byte modNo) => wrtConfigModule(modNo);
        ErrCodeEnum SendMonitorConfig(byte modNo, byte[] comMsg) => wrtModule(modNo, comMsg);
        #endregion

        #region 界面
        /// <summary>
        /// Other names that forward to other methods. updModMonitorData is the target the monitor
        /// thread invokes on the UI thread.
        /// </summary>
        void updModMonitorData(int slot, PLCExpModStruct[] modules) => refreshData(slot, modules);
        void Display_JichuModle(int slot, PLCExpModStruct[] modules) => ShowCfgModData(slot, modules);
        void ShowServiceMod(int slot, PLCExpModStruct[] modules) => StaticConfigFormShow(slot, modules);
        void ShowPIDMod(int slot, PLCExpModStruct[] modules) => StaticConfigFormShowWeigth(slot, modules);
        void ShowSmartMod(int slot, PLCExpModStruct[] modules) => StaticConfigFormShowCPU(slot, modules);
        void show_ModelList(PLCExpModStruct[] modules) => Init_ModuleTree(modules);
        void CopyListToEditList(PLCExpModStruct[] src, PLCExpModStruct[] dst) => Copy_Moudlestru(src, dst);
        void InitALLgb() => hideGB();
        void InitModuleControls() => setTreeviewLocal();
        void GroupBoxEnable(GroupBox gb) => showGB(gb);
        void Set_weightMoudle() => Updatepanel();
        void Set_ComunLevel(bool fg) => SetStaticView(fg);
        void ShowDeviceCode(NumericUpDown ctrl, byte code) => UpdateUpDown(ctrl, code);
        void SetLine(NumericUpDown ctrl, short value) => UpdateUpDown(ctrl, (int)value);

        /// <summary>
        /// Shows the monitor state on the monitor button.
        /// </summary>
        void ModuleStateChecked()
        {
            // Green while monitoring is on, white otherwise.
            actionButton4.BackColor = IsMonitor ? System.Drawing.Color.Green : System.Drawing.Color.White;
        }

        /// <summary>
        /// Returns the combo item key (ItemStruct.Name) of a 1-based module type, or "" for none.
        /// </summary>
        string ModuleKey(byte code)
        {
            // Example: code 3 returns the Name of Items[2]. Code 0, or a code above the item
            // count, returns "". Each item must be an ItemStruct, or the cast throws.
            return (code > 0 && code <= moduleComboBox.Items.Count) ? ((ItemStruct)moduleComboBox.Items[code - 1]).Name : "";
        }

        /// <summary>
        /// Fills the live view's module list. This layout lists the live modules in the module
        /// tree itself (show_ModelList), so there is no separate list to fill.
        /// </summary>
        void InitStaticList()
        {
        }

        /// <summary>
        /// Replaces one slot of the list with the module just read from the PLC and shows it.
        /// </summary>
        void CopyEditListToPLCList(byte slot, PLCExpModStruct[] dst)
        {
            // The slot is replaced with a Copy() of the last read and then redrawn through
            // Display_Module.
            dst[slot] = _offlineModules[slot].Copy();
            Display_Module(slot, dst);
        }
        #endregion
    }
}
