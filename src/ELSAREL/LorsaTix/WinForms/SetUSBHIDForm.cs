/*
 * Lets the user choose a USB HID device, open it and confirm that a PLC answers over it, showing
 * the PLC's firmware details. Load switches Modbus to USB mode, builds a new USB PLC object, and
 * pauses project monitoring and the main form's status timer; FormClosing resumes both. The device
 * list and the combo box items are filled together in the same order, so a combo index is also an
 * index into the list. Choosing an item closes any open device, opens the chosen one and runs
 * CheckPLC, which sets IsConnection. GetInstance shares one form instance, and MyPLC is static.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;		//多语言类
using ELSAREL.LorsaTix.Communication;
using static ELSAREL.LorsaTix.Communication.USB.USBHID;
namespace ELSAREL.LorsaTix.WinForms
{
	/// <summary>
	/// USB通讯设置窗口
	/// </summary>
	public partial class SetUSBHIDForm : Form
	{
		/// <summary>调用多语言时，使用的结构体。</summary>
		private static MultiLanguage.LangSetUSBHIDFormStruct LSFS;
		/// <summary>自身实例。</summary>
		static private SetUSBHIDForm _instance = null;
		/// <summary>通讯对象。</summary>
		static private PLC MyPLC = null;
		/// <summary>是否已连接通讯口。</summary>
        public bool IsConnection;

        /// <summary>
        /// Entries from _USBHID.GetDeviceList. Each refresh adds one combo item per entry, in the
        /// same order, so comboBox_Device.SelectedIndex is used directly as the index here.
        /// </summary>
        private List<string> _HIDDevList = new List<string>();
        
		/// <exclude/>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetUSBHIDForm));
            this.comboBox_Device = new System.Windows.Forms.ComboBox();
            this.label_Result = new System.Windows.Forms.Label();
            this.label_FWVer = new System.Windows.Forms.Label();
            this.button_Disconn = new System.Windows.Forms.Button();
            this.button_Conn = new System.Windows.Forms.Button();
            this.button_Detect = new System.Windows.Forms.Button();
            this.numericUpDown_GetStatusPeriod = new System.Windows.Forms.NumericUpDown();
            this.checkBox_GetPLCStatus = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GetStatusPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_Device
            // 
            this.comboBox_Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Device.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Device, "comboBox_Device");
            this.comboBox_Device.Name = "comboBox_Device";
            this.comboBox_Device.SelectedIndexChanged += new System.EventHandler(this.comboBox_Device_SelectedIndexChanged);
            // 
            // label_Result
            // 
            resources.ApplyResources(this.label_Result, "label_Result");
            this.label_Result.Name = "label_Result";
            // 
            // label_FWVer
            // 
            resources.ApplyResources(this.label_FWVer, "label_FWVer");
            this.label_FWVer.Name = "label_FWVer";
            // 
            // button_Disconn
            // 
            resources.ApplyResources(this.button_Disconn, "button_Disconn");
            this.button_Disconn.Name = "button_Disconn";
            this.button_Disconn.UseVisualStyleBackColor = true;
            this.button_Disconn.Click += new System.EventHandler(this.button_Disconn_Click);
            // 
            // button_Conn
            // 
            resources.ApplyResources(this.button_Conn, "button_Conn");
            this.button_Conn.Name = "button_Conn";
            this.button_Conn.UseVisualStyleBackColor = true;
            this.button_Conn.Click += new System.EventHandler(this.button_Conn_Click);
            // 
            // button_Detect
            // 
            resources.ApplyResources(this.button_Detect, "button_Detect");
            this.button_Detect.Name = "button_Detect";
            this.button_Detect.UseVisualStyleBackColor = true;
            this.button_Detect.Click += new System.EventHandler(this.button_Detect_Click);
            // 
            // numericUpDown_GetStatusPeriod
            // 
            this.numericUpDown_GetStatusPeriod.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown_GetStatusPeriod, "numericUpDown_GetStatusPeriod");
            this.numericUpDown_GetStatusPeriod.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_GetStatusPeriod.Name = "numericUpDown_GetStatusPeriod";
            this.numericUpDown_GetStatusPeriod.ValueChanged += new System.EventHandler(this.numericUpDown_GetStatusPeriod_ValueChanged);
            // 
            // checkBox_GetPLCStatus
            // 
            resources.ApplyResources(this.checkBox_GetPLCStatus, "checkBox_GetPLCStatus");
            this.checkBox_GetPLCStatus.Name = "checkBox_GetPLCStatus";
            this.checkBox_GetPLCStatus.UseVisualStyleBackColor = true;
            this.checkBox_GetPLCStatus.CheckedChanged += new System.EventHandler(this.checkBox_GetPLCStatus_CheckedChanged);
            // 
            // SetUSBHIDForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDown_GetStatusPeriod);
            this.Controls.Add(this.checkBox_GetPLCStatus);
            this.Controls.Add(this.button_Detect);
            this.Controls.Add(this.button_Disconn);
            this.Controls.Add(this.button_Conn);
            this.Controls.Add(this.label_FWVer);
            this.Controls.Add(this.label_Result);
            this.Controls.Add(this.comboBox_Device);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetUSBHIDForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetUSBHIDForm_FormClosing);
            this.Load += new System.EventHandler(this.SetUSBHIDForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GetStatusPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_Device;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.Label label_FWVer;
        private System.Windows.Forms.Button button_Disconn;
        private System.Windows.Forms.Button button_Conn;
        private System.Windows.Forms.Button button_Detect;
        private System.Windows.Forms.NumericUpDown numericUpDown_GetStatusPeriod;
        private System.Windows.Forms.CheckBox checkBox_GetPLCStatus;

        /// <summary>
        /// USB通讯设置窗口构造函数。
        /// </summary>
		public SetUSBHIDForm()
		{
			InitializeComponent();
			// Every new form becomes the shared instance, even one built without GetInstance.
			_instance = this;
            IsConnection = false;
		}

        /// <summary>
        /// USB通讯设置窗口实例获取。
        /// </summary>
		/// <returns>USB通讯设置窗口实例</returns>
        static public SetUSBHIDForm GetInstance()
		{
			// A form closed after Show is disposed and cannot be shown again, so a new one is
			// built. Otherwise the same window, with its IsConnection value, is reused.
			if (_instance == null || _instance.IsDisposed)
			{
				_instance = new SetUSBHIDForm();
			}
            return _instance;
		}

        /// <summary>
        /// USB通讯设置窗口加载事件。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void SetUSBHIDForm_Load(object sender, EventArgs e)
        {
            Globals.bSetUSBHidFormOpen = true;
            Globals.bSentModbuscomm = false;
            // Assigning Checked raises checkBox_GetPLCStatus_CheckedChanged, which writes the same
            // value back to Globals.
            checkBox_GetPLCStatus.Checked = Globals.GetPLCStatusTimerEnable;
            numericUpDown_GetStatusPeriod.Enabled = checkBox_GetPLCStatus.Checked;
            // NumericUpDown throws ArgumentOutOfRangeException if the global lies outside
            // Minimum..Maximum, and Maximum is 10000. The ValueChanged handler writes the value
            // back to Globals.
            numericUpDown_GetStatusPeriod.Value = Globals.GetPLCStatusPeriodMs;


            Modbus.LocalCommMode = CommModeEnum.USB;
            //在主界面状态栏显示当前通讯方式
            MainForm.GetInstance().ShowSBarCommMode();

            // The new PLC object replaces the static one that CheckPLC and UpdateLabels read.
            MyPLC = new PLC("USB");

            // Paused here and resumed in SetUSBHIDForm_FormClosing, so the two calls pair up
            // across the form's lifetime.
            MainForm.GetInstance().SetGetPLCStatusTimerEnable(false);
            PLCProject.PauseMoni();

            if (!IsConnection)
            {
                _HIDDevList = _USBHID.GetDeviceList();

                this.comboBox_Device.Items.Clear();
                for (int i = 0; i < _HIDDevList.Count; i++)
                {
                    comboBox_Device.Items.Add("Set" + (i + 1).ToString());
                }
                if (comboBox_Device.Items.Count > 0)
                {
                    // Items.Clear left SelectedIndex at -1, so setting 0 raises
                    // comboBox_Device_SelectedIndexChanged. That opens the first device and runs
                    // CheckPLC, so loading with at least one device attached tries to connect at
                    // once.
                    comboBox_Device.SelectedIndex = 0;
                }
                else
                {
                    label_FWVer.Text = "";
                    label_Result.Text = LSFS.NoDevice;
                }
            }
            else
            {
                // When already connected, the PLC is only queried again to refresh the result and
                // firmware labels.
                CheckPLC();
            }

		}

        /// <summary>
        /// 执行USB设置窗口功能具体实现。
        /// </summary>
		public void SetUSBHID()
		{
            Modbus.LocalCommMode = CommModeEnum.USB;
            // Can run without the form being shown. Setting SelectedIndex below goes through the
            // same selection handler to open and check the first device.
            MyPLC = new PLC("USB");

            if (!IsConnection)
            {
                _HIDDevList = _USBHID.GetDeviceList();

                this.comboBox_Device.Items.Clear();
                for (int i = 0; i < _HIDDevList.Count; i++)
                {
                    comboBox_Device.Items.Add("Set" + (i + 1).ToString());
                }
                if (comboBox_Device.Items.Count > 0)
                {
                    comboBox_Device.SelectedIndex = 0;
                }
            }

            // IsConnection is set by CheckPLC, reached through the SelectedIndexChanged raised
            // above. If no device was found, or the check failed, the mode falls back to Com
            // before the status bar is updated.
            if (IsConnection)
            {
                //在主界面状态栏显示当前通讯方式
                MainForm.GetInstance().ShowSBarCommMode();
            }
            else
            {
                Modbus.LocalCommMode = CommModeEnum.Com;
                //在主界面状态栏显示当前通讯方式
                MainForm.GetInstance().ShowSBarCommMode();
            }
		}

        /// <summary>
        /// USB重连。
        /// </summary>
        public void ReconnUSB()
        {
            // Closes the device and clears the flag, then rebuilds the list. Selecting the first
            // item reconnects through comboBox_Device_SelectedIndexChanged.
            _USBHID.CloseDevice2();
            IsConnection = false;
 
            if (!IsConnection)
            {
                _HIDDevList = _USBHID.GetDeviceList();

                this.comboBox_Device.Items.Clear();
                for (int i = 0; i < _HIDDevList.Count; i++)
                {
                    comboBox_Device.Items.Add("Set" + (i + 1).ToString());
                }
                if (comboBox_Device.Items.Count > 0)
                {
                    comboBox_Device.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 连接按钮事件处理。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void button_Conn_Click(object sender, EventArgs e)
		{
            // Any open device is closed before another is opened. This handler appends its message
            // to label_Result instead of replacing it, and does not run CheckPLC, so IsConnection
            // is left unchanged.
            _USBHID.CloseDevice2();
			
            if (comboBox_Device.SelectedItem == null)
            {
                label_Result.Text += LSFS.SelectDevice;
            }
            else if (_USBHID.OpenUSBHid(_HIDDevList[comboBox_Device.SelectedIndex]))
            {
                label_Result.Text += LSFS.OpenSucc;
            }
            else
            {
                label_Result.Text += LSFS.OpenFail;
            }
		}

        /// <summary>
        /// 检查通讯连接是否建立。
        /// </summary>
        /// <returns>是否连接上</returns>
        private bool CheckPLC()
        {
            // On OK, the model number read into MyPLC is copied to the active project's PLC if
            // there is one. The firmware label is then refreshed and IsConnection becomes true.
            // Any other code shows its localized error text, blanks the firmware label and clears
            // the flag.
            ErrCodeEnum errCode = MyPLC.Comms.CheckPLC(false, false);
            if (errCode == ErrCodeEnum.OK)
            {
                if (PLCProject._ActivePLC != null)
                    PLCProject._ActivePLC.VerInfo.FWInfo.CurFWModelNo = MyPLC.VerInfo.FWInfo.CurFWModelNo;
                label_Result.Text = MultiLanguage.LangSetComPortForm.ConnectPLCSucc;
                UpdateLabels();
                IsConnection = true;
                return true;
            }
            else
            {
                label_Result.Text = MultiLanguage.ErrString(errCode);
                label_FWVer.Text = "";
                IsConnection = false;
                return false;
            }
        }

        /// <summary>更新当前固件版本控件。</summary>
		private void UpdateLabels()
		{
            try
            {
                // Called off the UI thread, the method re-invokes itself on the UI thread through
                // the delegate. The version words are split as high byte, then low byte: a serial
                // number of 0x0A05 shows as "10:5". Exceptions here are caught and ignored, so the
                // label may keep its old text.
                if (!this.InvokeRequired)
                {
                    label_FWVer.Text = MyPLC.VerInfo.FWInfo.CurFWVerMes + "    " +
                        ((byte)(MyPLC.VerInfo.FWInfo.CurFWSerialNo >> 8)).ToString() + ":" +
                        ((byte)(MyPLC.VerInfo.FWInfo.CurFWSerialNo)).ToString() + "    " +
                        ((byte)(MyPLC.VerInfo.FWInfo.CurFWModelNo >> 8)).ToString() + ":" +
                        ((byte)(MyPLC.VerInfo.FWInfo.CurFWModelNo)).ToString() + "    " +
                        MyPLC.VerInfo.FWInfo.CurSysFWVerNo.ToString();
                    // Passes the version info read from the PLC on to Globals.
                    Globals.UpdatePLCVerInfo(MyPLC.VerInfo);
                }
                else
                {
                    this.Invoke(new UpdateLabelsHandler(UpdateLabels));
                }
            }
            catch (Exception)
            {
            }
		}

        /// <summary>更新Label凭证代理。</summary>
        private delegate void UpdateLabelsHandler();

        /// <summary>
        /// 选择设备后回调函数。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
		private void comboBox_Device_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // When the selection is cleared, SelectedItem is null, and the handler stops after
		    // closing the device.
		    _USBHID.CloseDevice2();
		    if (comboBox_Device.SelectedItem == null)
		        return;

            // A failed open shows OpenFail without running CheckPLC, so IsConnection keeps its
            // previous value.
            if (_USBHID.OpenUSBHid(_HIDDevList[comboBox_Device.SelectedIndex]))
            {
                CheckPLC();
            }
            else
            {
                label_Result.Text = LSFS.OpenFail;
            }
		}

        /// <summary>
        /// 断开按钮处理程序。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void button_Disconn_Click(object sender, EventArgs e)
        {
		    // Only the device is closed. The PLC object and the comm mode stay as they are.
		    _USBHID.CloseDevice2();
		    label_Result.Text = LSFS.Disconnect;
		    label_FWVer.Text = "";
		    IsConnection = false;
		}

        /// <summary>
        /// 检测按钮处理程序。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void button_Detect_Click(object sender, EventArgs e)
        {
			// With exactly one device, it is selected, which connects through the selection
			// handler. With several, nothing is selected and the user is prompted; for example,
			// three devices give Set1 to Set3 and no connection attempt.
			_HIDDevList = _USBHID.GetDeviceList();
            this.comboBox_Device.Items.Clear();
            for (int i = 0; i < _HIDDevList.Count; i++)
            {
                comboBox_Device.Items.Add("Set" + (i + 1).ToString());
            }
            if (comboBox_Device.Items.Count > 0)
            {
                if (comboBox_Device.Items.Count == 1) comboBox_Device.SelectedIndex = 0;
                else
                {
                    label_FWVer.Text = "";
                    label_Result.Text = LSFS.SelectDevice;
                }
            }
            else
            {
                label_FWVer.Text = "";
                label_Result.Text = LSFS.NoDevice;
            }
        }

        /// <summary>
        /// 关闭按钮时窗口处理程序。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
			Close();
		}

        /// <summary>
        /// 自动获取PLC状态复选框状态改变事件。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void checkBox_GetPLCStatus_CheckedChanged(object sender, EventArgs e)
        {
            // The period box is editable only while automatic status reading is on.
            Globals.GetPLCStatusTimerEnable = checkBox_GetPLCStatus.Checked;
            numericUpDown_GetStatusPeriod.Enabled = checkBox_GetPLCStatus.Checked;
        }

        /// <summary>
        /// 自动获取PLC状态周期控件数值改变事件。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void numericUpDown_GetStatusPeriod_ValueChanged(object sender, EventArgs e)
        {
            // The value is kept in steps of 100, so the cast to int loses nothing for values
            // reached with the arrows.
            Globals.GetPLCStatusPeriodMs = (int)numericUpDown_GetStatusPeriod.Value;
        }

        /// <summary>
        /// 关闭窗口强制处理程序。
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        private void SetUSBHIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
			// Undoes the pause done in SetUSBHIDForm_Load and marks the form as closed for
			// Globals.
			Globals.bSetUSBHidFormOpen = false;
            PLCProject.ResumeMoni();
            MainForm.GetInstance().SetGetPLCStatusTimerEnable(true);
		}
	}
}
