using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Motion;
using System.Runtime.CompilerServices;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.Common.CryptographyUtilities;
using ELSAREL.LorsaTix.LogicAndPLC;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class ConfigModuleForm : Form
    {
        #region 变量
        public static LangConfigPLCModuleFormStruct Lang;
        public static List<WeihtModulClass> _WeihtModulClass;
        bool[] _onlineplcmodule = new bool[10];
        PLCExpModStruct[] _setModules = new PLCExpModStruct[10];
        PLCExpModStruct[] _onlineModules = new PLCExpModStruct[10];
        PLCExpModStruct[] _offlineModules = new PLCExpModStruct[10];
        public enum ConfigPageEnum { Module, Monitor, Calibration };
        public ConfigPageEnum CurPage = ConfigPageEnum.Module;
        static ConfigModuleForm instance = null;
        static PLC PLC;
        int _curModeIdx = 0;
        bool _needDownLoadCalibration = false;
        public bool isinit = false;
        string[] _allProductNames = new string[19];
        MyThread _monitorThread = null;
        public static bool IsMonitor;
        int _monitorModeIdx = -1;
        int _errModCnt = 0;
        short[] _plcmodule;
        bool _autoRefresh = false;
        bool _dataChanged = false;
        byte[] _modMsgBuf = new byte[82];
        string _curModuleName = "";
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private Label lb_ModuleName;
        private ComboBox comboBox1;
        private TreeView treeView1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button5;
        private Label label6;
        private GroupBox groupBox3;
        private SplitContainer splitContainer1;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown5;
        private Button button6;
        private Button button7;
        private GroupBox groupBox4;
        private DataGridView dataGridView1;
        private ComboBox comboBox2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private GroupBox groupBox5;
        private NumericUpDown numericUpDown6;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private NumericUpDown numericUpDown7;
        private Label label20;
        private NumericUpDown numericUpDown8;
        private Label label21;
        private NumericUpDown numericUpDown9;
        private Label label22;
        private NumericUpDown numericUpDown10;
        private Label label23;
        private NumericUpDown numericUpDown11;
        private Label label24;
        private NumericUpDown numericUpDown12;
        private Label label25;
        private NumericUpDown numericUpDown13;
        private Label label26;
        private TextBox textBox1;
        private Label label27;
        private TextBox textBox2;
        private Label label28;
        private TextBox textBox3;
        private Label label29;
        private TextBox textBox4;
        private Label label30;
        private TextBox textBox5;
        private Label label31;
        private TextBox textBox6;
        private Label label32;
        private TextBox textBox7;
        private Label label33;
        private TextBox textBox8;
        private Label label34;
        private TextBox textBox9;
        private Label label35;
        private TextBox textBox10;
        private Label label36;
        private TextBox textBox11;
        private Label label37;
        private TextBox textBox12;
        private Label label38;
        private Button button8;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private ComboBox comboBox6;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private TabPage tabPage5;
        private GroupBox groupBox6;
        private NumericUpDown numericUpDown14;
        private Label label48;
        private NumericUpDown numericUpDown15;
        private Label label49;
        private NumericUpDown numericUpDown16;
        private Label label50;
        private NumericUpDown numericUpDown17;
        private Label label51;
        private NumericUpDown numericUpDown18;
        private Label label52;
        private NumericUpDown numericUpDown19;
        private Label label53;
        private TextBox textBox13;
        private Label label54;
        private TextBox textBox14;
        private Label label55;
        private TextBox textBox15;
        private Label label56;
        private TextBox textBox16;
        private Label label57;
        private TextBox textBox17;
        private Label label58;
        private TextBox textBox18;
        private Label label59;
        private ComboBox comboBox7;
        private Label label60;
        private NumericUpDown numericUpDown20;
        private Label label61;
        private NumericUpDown numericUpDown21;
        private Label label62;
        private NumericUpDown numericUpDown22;
        private Label label63;
        private NumericUpDown numericUpDown23;
        private Label label64;
        private NumericUpDown numericUpDown24;
        private Label label65;
        private NumericUpDown numericUpDown25;
        private Label label66;
        private Label label67;
        #endregion

        #region 构造函数和初始化
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ConfigModuleForm GetInstance(PLC mPLC)
        {
            // One shared form is reused until it is disposed; each call also replaces the static
            // PLC link used by every instance method.
            if (instance == null || instance.IsDisposed)
            {
                instance = new ConfigModuleForm();
            }

            PLC = mPLC;
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ConfigModuleForm()
        {
            InitializeComponent();

            // The monitor worker calls monitorReceiver repeatedly; the 20 passed here sets its
            // pacing.
            _monitorThread = new MyThread(new MyThread.ThreadEventHandler(monitorReceiver), 20);  //监视线程
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void setTreeviewLocal()
        {
            foreach (Control crl in Controls)
            {
                if (crl is GroupBox)
                {
                    GroupBox gb = (GroupBox)crl;
                    // The group box named gb_about keeps its own position; every other group box
                    // is stacked under the module name label.
                    if (gb.Name == "gb_about") continue;
                    gb.Left = lb_ModuleName.Left;
                    gb.Top = lb_ModuleName.Bottom + 10;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void showGB(GroupBox gb)
        {
            gb.Visible = true;
            // Brought to front because all groups share the same location.
            gb.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void hideGB()
        {
            foreach (Control crl in Controls)
            {
                // Hides every settings group except gb_about, so that showGB can then reveal one
                // at a time.
                if (crl.Name == "gb_about") continue;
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
            // Nothing is polled until a module is chosen (index -1 means none) or when the chosen
            // slot holds no module.
            if (_monitorModeIdx == -1 || _plcmodule[_monitorModeIdx] < 1) return;

            ErrCodeEnum err;
            // The module number sent to the controller is 1-based, so slot index 0 is module 1;
            // the length comes from _plcmodule after moduleNo2Length has turned type codes into
            // byte counts.
            err = PLC.Comms.ReadModule((byte)(_monitorModeIdx + 1), _plcmodule[_monitorModeIdx], out tmpModule.ConfModMessB);
            // A read error or a zero first byte counts as a failed poll; the cached copy in
            // _offlineModules is left as it was and _errModCnt keeps growing until a good read
            // resets it.
            if ((ushort)err != 0 || tmpModule.ConfModMessB[0] == 0)
            {
                _errModCnt++;
            }
            else
            {
                _errModCnt = 0;
                tmpModule.ConfModMessB.CopyTo(_offlineModules[_monitorModeIdx].ConfModMessB, 0);
            }

            // This runs on the monitor thread, so the screen update is marshalled to the UI thread
            // with Invoke, which blocks until updModMonitorData returns.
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
            // Converts each slot's type code, as read from the controller, into the byte length of
            // that module's data, in place. The conversion only runs when the firmware model
            // number is high enough for its version band; otherwise the array is left holding raw
            // type codes.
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
                // Slots are filled from the front, so the first empty slot (zero or negative) ends
                // the scan and later slots are not converted.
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
                        // A reserve slot gets length 0, so later readers treat it as empty and
                        // skip it.
                        case ConfigModuleEnum.m_reserve:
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

            // The controller must answer the check before any registers are read; a failure leaves
            // the cached module data untouched.
            ErrCodeEnum err = PLC.Comms.CheckPLC(false, false);
            if (err != ErrCodeEnum.OK) return false;

            // Reads ten registers, one per expansion slot, giving each slot's module type code; a
            // zero means no module.
            err = PLC.Comms.ReadPLCReg(16584, 10, out _plcmodule);

            if (err != ErrCodeEnum.OK) return false;

           

                // After this call each entry is a data length rather than a type code, and
                // ReadModule relies on it for the number of bytes to fetch.
                moduleNo2Length(PLC.VerInfo.FWInfo, _plcmodule);

            for (int i = 0; i < _plcmodule.Length; i++)
            {
                if (_plcmodule[i] > 0)
                {
                    err = PLC.Comms.ReadModule((byte)(i + 1), _plcmodule[i], out tmpModule.ConfModMessB);
                    // The first failed module clears its own cached entry and stops the whole
                    // read, so slots after it keep whatever they held before.
                    if ((ushort)err != 0 || tmpModule.ConfModMessB[0] == 0)
                    {
                        _offlineModules[i].InitStruct();
                        return false;
                    }
                    tmpModule.ConfModMessB.CopyTo(_offlineModules[i].ConfModMessB, 0);
                    // Byte 1 of the module message is the 1-based product type, used to pick the
                    // display name; a zero there would index -1 and throw.
                    _offlineModules[i].SetInfoStr(_allProductNames[tmpModule.ConfModMessB[1] - 1]);
                }
                else _offlineModules[i].InitStruct();
            }
            return true;
        }

        //发送输出模块相关设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        ErrCodeEnum wrtConfigModule(byte modNo)
        {
            // Builds the settings payload for one module from its edited copy in _setModules and
            // writes it; modNo is the 0-based slot.
            if (_setModules[modNo].ConfModMessB == null) return ErrCodeEnum.Common;
            ErrCodeEnum err = ErrCodeEnum.OK;
            // A type not listed keeps this one-byte zero buffer, and that single byte is still
            // written to the module.
            byte[] data = new byte[1];
            // Only the settings part of the message is sent, and its offset and size depend on the
            // module type taken from byte 1, adjusted by one as in moduleNo2Length.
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
                    // These types carry a single settings byte at offset 2.
                    data = new byte[1];
                    data[0] = _setModules[modNo].ConfModMessB[2];
                    break;
                case ConfigModuleEnum.m_ADC:
                case ConfigModuleEnum.m_MotorFeedBack:
                    // These types send the four bytes at offsets 14 to 17.
                    data = new byte[4];
                    data[0] = _setModules[modNo].ConfModMessB[14];
                    data[1] = _setModules[modNo].ConfModMessB[15];
                    data[2] = _setModules[modNo].ConfModMessB[16];
                    data[3] = _setModules[modNo].ConfModMessB[17];
                    break;
                case ConfigModuleEnum.m_DPDI_4CH:
                    data = new byte[8];
                    Array.Copy(_setModules[modNo].ConfModMessB, 26, data, 0, 8);
                    break;
                case ConfigModuleEnum.m_DPDI_4CH_29:
                    data = new byte[18];
                    Array.Copy(_setModules[modNo].ConfModMessB, 26, data, 0, 18);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN:
                    data = new byte[80];
                    Array.Copy(_setModules[modNo].ConfModMessB, 2, data, 0, 80);
                    break;
                case ConfigModuleEnum.m_DAdDout_20IN_29:
                    // The buffer is 50 bytes but only 19 are copied from offset 14, so the last 31
                    // bytes go out as zeros.
                    data = new byte[50];
                    Array.Copy(_setModules[modNo].ConfModMessB, 14, data, 0, 19);
                    break;
            }

            // The controller numbers modules from 1, so the slot index is shifted up by one.
            err = PLC.Comms.WriteModule((byte)(modNo + 1), data.Length, data);

            return err;
        }

        //发送输出模块相关设置
        [MethodImpl(MethodImplOptions.NoInlining)]
        ErrCodeEnum wrtModule(byte modNo, byte[] comMsg)
        {
            // Same payload rules as wrtConfigModule, but taken from a caller-supplied message
            // instead of _setModules; comMsg must be long enough for the offsets its type uses, up
            // to 82 bytes.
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
                    // As in wrtConfigModule, 19 bytes are copied into a 50-byte buffer and the
                    // rest is sent as zeros.
                    data = new byte[50];
                    Array.Copy(comMsg, 14, data, 0, 19);
                    break;
            }

            err = PLC.Comms.WriteModule((byte)(modNo + 1), data.Length, data);

            return err;
        }
        #endregion
    }
}
