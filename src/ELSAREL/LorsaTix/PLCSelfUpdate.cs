/*
 * Implements a Windows Forms dialog that updates a PLC's system program over a serial or USB link,
 * using either a local file or one fetched from a remote update list. A helper PLC object is
 * created on load, and every check, erase and reconnect goes through it or through the active
 * project PLC. The usual order is: pick a source, run the program-download step (which erases and
 * then reconnects), then run the drive-download step, which opens a modal progress form and reads
 * its results from the shared errlist array. Remote mode first matches the PLC's firmware text
 * against a model table read from XML, then downloads the matching image into SystemBuf and sets
 * RemoteFile. Baud switching goes through the combo box, whose change handler reconfigures the
 * port and checks the PLC again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;

using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix
{
	public  class  PLCSelfUpdate:Form
	{
        #region 成员

        /// <summary>
        /// Set from CurSysFWVerNo after each successful check; localDownPLCPro uses it to choose
        /// the baud entry, with 1 selecting index 0 and anything above 1 selecting index 1.
        /// </summary>
        public static short SelfUpdateVersion = 0;

        /// <summary>
        /// Model table loaded by Init_ModelClass. client_button4_Click scans it in order, and the
        /// first ModelName found inside the built model string wins.
        /// </summary>
        public static List<ModelClass> _ModelClass = null;
        /// <summary>
        /// 在线更新程序文件的临时区
        /// </summary>
        public static RemoteFileClass UpdataFileInfo = null;
        /// <summary>
        /// Receives the downloaded update image. PLCProgamDownPLC resets it to a 4-byte array and
        /// then hands it by ref to the download call, which can replace it.
        /// </summary>
        public static byte[] SystemBuf = null;

        //远程下载
        public static bool RemoteFile = false;
        public static string path_vd = "";
        /// <summary>
        /// Kept equal to the nd_timeout control by its ValueChanged handler; both start at 10.
        /// </summary>
        public static int timeout = 10;
        private static MultiLanguage.PLCSelfUpdataFormStruct Lang = MultiLanguage.PLCSelfUpdata;
        /// <summary>
        /// Single shared form instance returned by GetInstance.
        /// </summary>
        static  PLCSelfUpdate instance                     = null;
        /// <summary>
        /// Shared timer that localPLCConn restarts on each call to limit its retry loop.
        /// </summary>
        private static Stopwatch stopWatch                 = new Stopwatch();
        /// <summary>
        /// Three result slots read after the progress dialog closes. localDownloadDrive allocates a
        /// fresh array before each run and checks slots 0, 1 and 2 in that order.
        /// </summary>
        public static ErrCodeEnum[] errlist = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbbComSelect;
        private System.Windows.Forms.Label textBox2;
        private System.Windows.Forms.Button btn_cancelupdata;
        private System.Windows.Forms.Button btn_selfupdata;
        private System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lb_jrtb;
        private System.Windows.Forms.Button btn_jiarusj;
        /// <summary>
        /// Helper PLC named "Aux", created anew on each form load. It is static, so every instance
        /// of this form shares it.
        /// </summary>
        private static PLC plcTmp;
        private Label labLoadComState;
        private NumericUpDown nd_timeout;
        /// <summary>
        /// Counter shown in brackets in the log; each local download, drive download or resend
        /// raises it by one.
        /// </summary>
        private int nTemporary =0;
        private int nNowComBaud;
        /// <summary>
        /// Port name, baud and parity captured at load, so that a later baud change keeps the same
        /// port and parity.
        /// </summary>
        private string sNowComPort;
        private System.IO.Ports.Parity NowComParity;
        private int nSelectComBaund=0;
        /// <summary>
        /// Model name from the last successful table match in client_button4_Click. While it is
        /// null, localDownPLCPro always fetches the remote file first.
        /// </summary>
        private string Model;

        protected override void Dispose(bool disposing)
		{
			// Disposes only the managed components, and only when called from Dispose rather than
			// from a finalizer.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the controls and wires their events. btn_exit is wired to Btn_exitClick, which
        /// opens the file picker, and btn_cancelupdata closes the form. The baud combo items come
        /// from resources and must parse as integers, because the selection handler calls int.Parse
        /// on them. nd_timeout runs from 0 to 10000 and starts at 10.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLCSelfUpdate));
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbbComSelect = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.Label();
            this.btn_cancelupdata = new System.Windows.Forms.Button();
            this.btn_selfupdata = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lb_jrtb = new System.Windows.Forms.Label();
            this.btn_jiarusj = new System.Windows.Forms.Button();
            this.labLoadComState = new System.Windows.Forms.Label();
            this.nd_timeout = new System.Windows.Forms.NumericUpDown();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nd_timeout)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Button4Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TextChanged += new System.EventHandler(this.RichTextBox1TextChanged);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.Button5Click);
            // 
            // btn_exit
            // 
            resources.ApplyResources(this.btn_exit, "btn_exit");
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.Btn_exitClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbbComSelect);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbbComSelect
            // 
            this.cbbComSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbComSelect.FormattingEnabled = true;
            this.cbbComSelect.Items.AddRange(new object[] {
            resources.GetString("cbbComSelect.Items"),
            resources.GetString("cbbComSelect.Items1")});
            resources.ApplyResources(this.cbbComSelect, "cbbComSelect");
            this.cbbComSelect.Name = "cbbComSelect";
            this.cbbComSelect.SelectedIndexChanged += new System.EventHandler(this.CbbComSelectSelectedIndexChanged);
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // btn_cancelupdata
            // 
            resources.ApplyResources(this.btn_cancelupdata, "btn_cancelupdata");
            this.btn_cancelupdata.Name = "btn_cancelupdata";
            this.btn_cancelupdata.UseVisualStyleBackColor = true;
            this.btn_cancelupdata.Click += new System.EventHandler(this.Btn_cancelupdataClick);
            // 
            // btn_selfupdata
            // 
            resources.ApplyResources(this.btn_selfupdata, "btn_selfupdata");
            this.btn_selfupdata.Name = "btn_selfupdata";
            this.btn_selfupdata.UseVisualStyleBackColor = true;
            this.btn_selfupdata.Click += new System.EventHandler(this.Btn_selfupdataClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton3);
            this.groupBox6.Controls.Add(this.radioButton4);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.RadioButton4CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox1);
            this.groupBox7.Controls.Add(this.btn_exit);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lb_jrtb);
            this.groupBox8.Controls.Add(this.btn_selfupdata);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lb_jrtb
            // 
            resources.ApplyResources(this.lb_jrtb, "lb_jrtb");
            this.lb_jrtb.Name = "lb_jrtb";
            // 
            // btn_jiarusj
            // 
            resources.ApplyResources(this.btn_jiarusj, "btn_jiarusj");
            this.btn_jiarusj.Name = "btn_jiarusj";
            this.btn_jiarusj.UseVisualStyleBackColor = true;
            this.btn_jiarusj.Click += new System.EventHandler(this.Btn_jiarusjClick);
            // 
            // labLoadComState
            // 
            resources.ApplyResources(this.labLoadComState, "msLSyBmbDh");
            this.labLoadComState.Name = "msLSyBmbDh";
            // 
            // nd_timeout
            // 
            resources.ApplyResources(this.nd_timeout, "nd_timeout");
            this.nd_timeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nd_timeout.Name = "nd_timeout";
            this.nd_timeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nd_timeout.ValueChanged += new System.EventHandler(this.Nd_timeoutValueChanged);
            // 
            // PLCSelfUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.nd_timeout);
            this.Controls.Add(this.labLoadComState);
            this.Controls.Add(this.btn_jiarusj);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btn_cancelupdata);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "PLCSelfUpdate";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelfUpdataFormFormClosed);
            this.Load += new System.EventHandler(this.SelfUpdataFormLoad);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nd_timeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 函数

        /// <summary>
        /// 获得唯一实例
        /// </summary>
        /// <returns>PLCSelfUpdate</returns>
        public static PLCSelfUpdate GetInstance()
        {
            // A form disposed by closing cannot be shown again, so a new one is built whenever the
            // old instance is missing or disposed.
            if ((PLCSelfUpdate.instance == null) || (PLCSelfUpdate.instance.IsDisposed == true))
            {
                PLCSelfUpdate.instance = new PLCSelfUpdate();
            }

            return PLCSelfUpdate.instance;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
		public PLCSelfUpdate()
		{
            // Resets the log counter and the selected baud before the controls and the model table
            // are built.
            nTemporary = 0;
            nSelectComBaund = 0;
			InitializeComponent();
            // Reloads the model table on every construction, so edits to the XML take effect the
            // next time the dialog opens.
            Init_ModelClass();
		}

        /// <summary>
        /// 连接PLC 提示信息
        /// </summary>
        /// <returns></returns>
        private bool localPLCConn()   
        {
            // Polls the helper PLC for up to 12 seconds and returns true once CheckPLC reports OK.
            // The status label is refreshed either way.
            int overtime = 0;
            string Mstime;
            ErrCodeEnum err = ErrCodeEnum.Common;
            stopWatch.Restart();
            richTextBox1.Text += "\r\n" + Lang.Connecting;
            err = plcTmp.Comms.CheckPLC(false, false);
            // Retry interval in milliseconds. It is 10 normally, but after a first USB failure the
            // method waits one second and then polls every 200 ms.
            int t = 10;
            if (err != ErrCodeEnum.OK && Modbus.LocalCommMode == CommModeEnum.USB)
            {
                Thread.Sleep(1000); t = 200;
            }
            while (err != ErrCodeEnum.OK && stopWatch.ElapsedMilliseconds < 12 * 1000)
            {
                // On USB each retry reconnects the HID device before checking, because the device
                // may re-enumerate after an erase or a baud change.
                if (Modbus.LocalCommMode == CommModeEnum.USB) SetUSBHIDForm.GetInstance().ReconnUSB();
                err = plcTmp.Comms.CheckPLC(false, false);
                Thread.Sleep(t);
                overtime++;
            }
            
            Mstime = stopWatch.ElapsedMilliseconds.ToString();
            // Refreshes the status label with the firmware data (or a failure text) before
            // reporting the result.
            loadpolcstatus(err);
            if (err == ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.ConnSuccess;
                textBox2.Text = Lang.ConnSuccess;
            }
            else
            {
                richTextBox1.Text += "\r\n" + Lang.ConnFailed;
                textBox2.Text = Lang.ConnFailed;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 本地PLC程序升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		void localDownPLCPro(object sender, EventArgs e)
        {
            // 通讯方式不响应远程
            if (Modbus.LocalCommMode == CommModeEnum.TCP)
            {
                // TCP links are refused here, so this step only runs over serial or USB.
                MessageBox.Show(Lang.TCPnotSelf);
                return;
            }
            nTemporary++;
            richTextBox1.Text += "\r\n" + Lang.CheckPLC+"["+ nTemporary+"]" + Lang.CheckPLCend;
            labLoadComState.Text = Lang.CheckPLC;
            richTextBox1.Refresh();
            textBox2.Text = Lang.CheckPLC;
            // A quick check reads the firmware info that the rest of this method relies on. If it
            // fails, the method logs the failure and nothing is erased.
            ErrCodeEnum err = plcTmp.Comms.CheckPLC(false, false);
            if (err == ErrCodeEnum.OK)
            {
                SelfUpdateVersion = plcTmp.VerInfo.FWInfo.CurSysFWVerNo;
                textBox2.Text = Lang.ConnSuccess;
            }
            else
            {
                richTextBox1.Text += "\r\n" + Lang.ConnFailed;
                textBox2.Text = Lang.ConnFailed;
                return;
            }

            // Remote mode only. It rebuilds the same model string that client_button4_Click builds
            // and skips the remote fetch when the last matched Model is still part of it.
            if (radioButton3.Checked)
            {
                string model = "";
                // Prefix rule, for example with CurSoftVerMes "X": firmware 10 gives "MCX", 50
                // gives "plcX", 150 gives "GslX" and 922 gives "HC922X".
                if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo<16)
                {
                    model = "MC" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }
                else
                {
                    model = "plc" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }
                if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo >=120)
                {
                    if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo == 922)
                        model = "HC922" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                    else
                        model = "Gsl" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }

                // When the firmware text passes the CheckModelIs_CDMH test, that text replaces the
                // built string completely.
                if (FuncClass.CheckModelIs_CDMH(plcTmp.VerInfo.FWInfo.CurFWVerMes))
                    model = plcTmp.VerInfo.FWInfo.CurFWVerMes;

                if (Model == null || !model.Contains(Model))
                {
                    RemoteFile = false;
                    lb_jrtb.Text = "下载远程程序";
                    // Fetches the remote file. If RemoteFile is still false afterwards, the method
                    // stops before anything is erased.
                    client_button4_Click(null, null);
                    if (!RemoteFile)
                        return;
                }

            }

            // The erase runs on the active project PLC, not on plcTmp. The argument 3 is passed
            // through as is.
            err = PLCProject.ActivePLC.Comms.EraseUserArea(3);


            if (err == ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.jrzgxqxz;
                // Both drive download and resend become available only after a successful erase.
                button4.Visible = true;
                button5.Visible = true;
                int i = GlobalCom.GetInstance().GetComBaud();
                // Changing SelectedIndex fires the combo handler, which may switch the port baud
                // and checks the PLC again before the reconnect loop below.
                if (SelfUpdateVersion==1)
                {
                    cbbComSelect.SelectedIndex = 0;
                }
                else if (SelfUpdateVersion > 1)
                {
                    cbbComSelect.SelectedIndex = 1;
                }
                // Waits for the PLC to answer again after the erase before logging that the
                // program can be downloaded.
                if (localPLCConn())
                {
                    richTextBox1.Text += "\r\n" + Lang.DownloadProgram;
                }
            }
            else
            {
                richTextBox1.Text += "\r\n" + Lang.jrzgxsb + " " + err.ToString();
                button4.Visible = false;
            }

            // When the nonStandard display is on, communication counters go to the main status
            // bar. The same pattern appears after the drive download and the resend.
            if (NonStandard.nonStandard.IsShow())
            {
                ((MainForm)MainForm.GetInstance()).ShowSBarP2PInfo(Communication.Modbus.strWatch + " " + Communication.Modbus.commCount + " " + NonStandard.nonStandard.curValue + " " + NonStandard.nonStandard.curCommValue, Color.Black);
            }
        }
        /// <summary>
        /// 本地擦除用户数据区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		void localErasePLCUser(object sender, EventArgs e)
        {
            ErrCodeEnum err;

            // Erases with argument 1 on the active project PLC and only logs the result. No other
            // state or button is changed.
            err = PLCProject.ActivePLC.Comms.EraseUserArea(1);
            if (err == ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.yhcxccwc;
            }
            else
            {
                richTextBox1.Text += "\r\n" + Lang.yhcxccsb + " " + err.ToString()  ;
            }
        }

        /// <summary>
        /// 本地驱动程序升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		void localDownloadDrive(object sender, EventArgs e)
        {
            // 通讯方式不响应远程
            if (Modbus.LocalCommMode == CommModeEnum.TCP)
            {
                MessageBox.Show(Lang.TCPnotSelf);
                return;
            }
            nTemporary++;
            richTextBox1.Text += "\r\n" + Lang.OnlLoad + "[" + nTemporary + "]" + Lang.Loading;
            richTextBox1.Refresh();

            // In local mode the path in globalpathtesthxInfo must be non-empty and the file must
            // exist. In remote mode RemoteFile must have been set by a successful download.
            if (radioButton4.Checked)
            {
                if (globalpathtesthxInfo.FilePath == "")
                {
                    MessageBox.Show(Lang.PathNotNull);
                    return;
                }
                else
                {
                    if (!File.Exists(globalpathtesthxInfo.FilePath))
                    {
                        MessageBox.Show(Lang.NoFile);
                        return;
                    }
                }
            }
            else
            {
                if (!RemoteFile)
                {
                    MessageBox.Show(Lang.NoFile);
                    return;
                }
            }
                  


            // If the check fails, the method logs it and ends without starting the progress form.
            ErrCodeEnum err = plcTmp.Comms.CheckPLC(false, false);
            if (err != ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.ConnFailed;
                textBox2.Text = Lang.ConnFailed;
            }
            else
            {
                // The download only goes ahead when CurFWSerialNo is 0. Any other value is logged
                // and the method stops.
                if (plcTmp.VerInfo.FWInfo.CurFWSerialNo != 0)
                {
                    richTextBox1.Text += "\r\n" + Lang.NotDownload;
                    return;
                }

                // Clears the shared error counter and result slots so that the progress form
                // starts from a fresh state.
                Modbus.errWatch = 0;
                errlist = new ErrCodeEnum[3];
                // Runs the download modally, so the errlist checks below happen only after the
                // dialog closes.
                DialogResult rs = ProgressForm.GetInstance(DownUploadModeEnum.DownloadSelfUpdate, false).ShowDialog();
                if (NonStandard.nonStandard.IsShow())
                {
                    ((MainForm)MainForm.GetInstance()).ShowSBarP2PInfo(Communication.Modbus.strWatch + " " + Communication.Modbus.commCount + " " + NonStandard.nonStandard.curValue + " " + NonStandard.nonStandard.curCommValue, Color.Black);
                }
                // The first failed slot is logged with its code and ends the report. A failure in
                // slot 2 is logged, but nothing is reset.
                if (errlist[0] == ErrCodeEnum.OK)
                {
                    richTextBox1.Text += "\r\n" + Lang.xtcxccwc;
                }
                else
                {
                    richTextBox1.Text += "\r\n" + Lang.xtcxccsb + " " +  errlist[0];
                    return;
                }

                if (errlist[1] == ErrCodeEnum.OK)
                {
                    richTextBox1.Text += "\r\n" + Lang.xtcxxzwc;
                }
                else
                {
                    richTextBox1.Text += "\r\n" + Lang.xtcxxzsb + " " +  errlist[1] ;
                    return;
                }
                if (errlist[2] == ErrCodeEnum.OK)
                {
                    // After slot 2 succeeds, the method pauses 300 ms, selects baud entry 0 (which
                    // fires the baud handler) and hides the resend button.
                    Thread.Sleep(300);
                    cbbComSelect.SelectedIndex = 0;
                    button5.Visible = false;
                    richTextBox1.Text += "\r\n" + Lang.tczgxcg;
                }
                else
                {
                    richTextBox1.Text += "\r\n" + Lang.tczgxsb + " "  + errlist[2] ;
                }

            }
        }

        /// <summary>
        /// 重新下载当前PLC程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void localResendCurPLCPro(object sender, EventArgs e)
        {
            labLoadComState.Text = Lang.CheckPLC;
            nTemporary++;
            richTextBox1.Text += "\r\n" + Lang.OnlLoad + "["+nTemporary +"]" + Lang.ReDownloadProject;
            richTextBox1.Refresh();
            // Runs AndCheck on the active project PLC. On success the buttons are hidden, baud
            // entry 0 is selected and the reconnect loop runs, and its result is not checked.
            ErrCodeEnum err = PLCProject.ActivePLC.Comms.AndCheck();
            if (err == ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.tczgxcg;
                button4.Visible = false;
                button5.Visible = false;
                Thread.Sleep(300);
                cbbComSelect.SelectedIndex = 0;
                localPLCConn();
            }
            else
            {
                richTextBox1.Text += "\r\n" + Lang.tczgxsb + " " + err.ToString();
                // Only button4 is shown again on failure; button5 keeps its current visibility.
                button4.Visible = true;
            }
            if (NonStandard.nonStandard.IsShow())
            {
                ((MainForm)MainForm.GetInstance()).ShowSBarP2PInfo(Communication.Modbus.strWatch + " " + Communication.Modbus.commCount + " " + NonStandard.nonStandard.curValue + " " + NonStandard.nonStandard.curCommValue, Color.Black);
            }
        }

        void localRichTextBox1TextChanged(object sender, EventArgs e)
        {
            // Every log line is added with Text +=, so the caret is moved to the end here to keep
            // the newest line in view.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            //滚动到控件光标处 
            richTextBox1.ScrollToCaret();
        }



		/// <summary>
		/// 本地选择 选择程序
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void localSelectPlcPro(object sender, EventArgs e)
        {
            // Stores the chosen file both in textBox1 and in globalpathtesthxInfo.FilePath, and
            // localDownloadDrive reads the latter.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
                globalpathtesthxInfo.FilePath = openFileDialog1.FileName;
            }
        }

		void localSelfUpdataFormFormClosed(object sender, FormClosedEventArgs e)
        {
        }

		void localBtn_exitClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Local mode shows the path and picker group; remote mode shows the remote-update group
        /// and moves it to the same Top.
        /// </summary>
        void localRadioButton4CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                groupBox7.Visible = true;
                groupBox8.Visible = false;
            }
            else
            {
                groupBox7.Visible = false;
                groupBox8.Visible = true;
                groupBox8.Top = groupBox7.Top;
            }
        }

        private void local_SelfUpdateFormLoad(object sender, EventArgs e)
        {
            // USB and TCP hide the baud group and offer the reconnect button instead, because baud
            // switching applies only to serial.
            this.Height = 420;
            btn_jiarusj.Visible = false;
            if (Communication.Modbus.LocalCommMode == CommModeEnum.USB
                || Communication.Modbus.LocalCommMode == CommModeEnum.TCP)
            {
                groupBox2.Visible = false;
                btn_jiarusj.Visible = true;
            }
            else
            {
                groupBox2.Visible = true;
            }
            // Captures the serial settings before any baud change, so the combo handler can reopen
            // the same port with a new baud.
            sNowComPort = GlobalCom.GetInstance().GetComPort();
            nNowComBaud = GlobalCom.GetInstance().GetComBaud();
            NowComParity = GlobalCom.GetInstance().GetComParity();

            plcTmp = new PLC("Aux");//复制产生辅助PLC

            // Stops the main window's status timer and pauses monitoring, so that only this dialog
            // talks to the PLC while it is open.
            MainForm.GetInstance().SetGetPLCStatusTimerEnable(false);
            PLCProject.PauseMoni();
            if (Modbus.LocalCommMode == CommModeEnum.Com)
            {
                // Serial mode at 38400 selects entry 0 and any other baud selects entry 1. Either
                // assignment fires the combo handler.
                if (nNowComBaud == 38400)
                {
                    cbbComSelect.SelectedIndex = 0;
                }
                else
                {
                    cbbComSelect.SelectedIndex = 1;
                }
            }
            // Runs an initial check so the status label shows the connected firmware when the form
            // opens.
            ErrCodeEnum err = plcTmp.Comms.CheckPLC(false, false);
            loadpolcstatus(err);
        }

            /// <summary>
            /// 下拉列表选择切换波特率
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void localcbbComSelectSelectedIndexChanged(object sender, EventArgs e)
        {
            // USB ignores baud selection. TCP is not excluded here, but its baud group is hidden.
            if (Modbus.LocalCommMode == CommModeEnum.USB) return;
            int combaud = GlobalCom.GetInstance().GetComBaud();
            // The combo items are baud numbers, and the port is reopened only when the chosen
            // value differs from the current one.
            nSelectComBaund = int.Parse(cbbComSelect.SelectedItem.ToString());
            if (combaud != nSelectComBaund)
            {
                GlobalCom.GetInstance().ChangeComBaud(sNowComPort, nSelectComBaund, NowComParity);
            }


            textBox2.Text = Lang.CheckPLC;
            
            // Checks the PLC again at the new baud and records its firmware version in
            // SelfUpdateVersion.
            ErrCodeEnum err = plcTmp.Comms.CheckPLC(false, false);
            if (err == ErrCodeEnum.OK)
            {
                SelfUpdateVersion = plcTmp.VerInfo.FWInfo.CurSysFWVerNo;
                textBox2.Text = Lang.ConnSuccess;
            }
            else
            {
                textBox2.Text = Lang.ConnFailed;
            }
        }
        /// <summary>
        /// 获取远程文件
        /// </summary>
        /// <param name="type"></param>
        private void PLCProgamDownPLC(string type)
        {
            // type is the PLCSystem value that client_button4_Click looked up for the PLC's model.
            lb_jrtb.Text = "下载远程程序";
            SystemBuf = new byte[4];
            #region 从在线升级文件中读取数据 找程序
            // Loads the remote update list into UpdataFileInfo and stops with a message if the
            // list, its first entry or that entry's name is missing.
            RemoteLogin.DownLoadFile(OtherPath.系统OEM升级文件目录 + "UpDownLoadConfig.xml", ref UpdataFileInfo);
            if (UpdataFileInfo == null)
            {
                lb_jrtb.Text = string.Format("获取远程配置文件失败！");
                return;
            }
            else
            {
                if (UpdataFileInfo.FileInfoClassList[0] == null)
                {
                    lb_jrtb.Text = string.Format("获取远程配置文件失败！");
                    return;
                }
                else
                {
                    if (UpdataFileInfo.FileInfoClassList[0].name == null)
                    {
                        lb_jrtb.Text = string.Format("获取远程配置文件失败！");
                        return;
                    }
                    else
                    {
                        string[] strs = new string[3];
                        int index = 0;
                        for (index = 0; index < UpdataFileInfo.FileInfoClassList.Length; index++)
                        {
                            // Entry names must split on "_" into exactly three parts, with the
                            // middle part equal to type. For example "A_B_C" matches type "B".
                            strs = Regex.Split(UpdataFileInfo.FileInfoClassList[index].name, "_", RegexOptions.IgnoreCase);
                            if (strs.Length == 3)
                            {
                                if (type == strs[1])
                                {
                                    // From firmware 100 up, the third name part is compared with a
                                    // fixed text. At 105 and above, entries with that text are
                                    // skipped; from 100 to 104, only entries with it are used.
                                    if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo >= 100)
                                    {
                                        if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo >= 105)
                                        {
                                            if (strs[2] =="为美恩PLC专用")
                                                continue;
                                        }
                                        else
                                        {
                                            if (strs[2] != "为美恩PLC专用")
                                                continue;
                                        }
                                    }
                                    bool result;
                                    // The first matching entry is downloaded into SystemBuf. On
                                    // success RemoteFile is set to true and the loop ends; on
                                    // failure the method stops.
                                    result = RemoteLogin.DownloadFileBuf(UpdataFileInfo.FileInfoClassList[index].path, ref SystemBuf);
                                    if (result)
                                    {
                                        RemoteFile = true;
                                        // The CRC routine's out value is written into index, which
                                        // also serves as the loop counter.
                                        ELSAREL.Lib_CRC16_Calc.CRC16.CRC16Module(SystemBuf, SystemBuf.Length, out index);
                                    }
                                    else
                                    {
                                        lb_jrtb.Text = string.Format("下载在线列表升级文件失败");
                                        return;
                                    }
                                    break;
                                }
                            }

                        }
                        // When the loop runs out without a match, index equals the list length and
                        // "no upgrade file" is shown. Otherwise the message uses the third part of
                        // the last split name.
                        if (index == UpdataFileInfo.FileInfoClassList.Length)
                        {
                            lb_jrtb.Text = string.Format("没有可用的升级文件");
                        }
                        else
                        {
                            lb_jrtb.Text = string.Format("已执行在线更新程序命令1" + type + " " + strs[2]);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 远程升级 文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_button4_Click(object sender, EventArgs e)
        {
            // Clears RemoteFile first, so that any early return leaves remote mode without a
            // usable file.
            RemoteFile = false;
            string model = "";
            ErrCodeEnum err;
            int index=0;
            err = plcTmp.Comms.CheckPLC(false, false);
            if (err == ErrCodeEnum.OK)
            {
                // Firmware versions from 7 to 15, from 18 to 99, and 103 and up pass directly. For
                // other versions, such as 17, the fetch is refused on serial when baud entry 1 is
                // selected, or on USB when CurSoftVerMes is empty.
                if (!(plcTmp.VerInfo.FWInfo.CurSysFWVerNo >= 7
                    && (plcTmp.VerInfo.FWInfo.CurSysFWVerNo < 16 || plcTmp.VerInfo.FWInfo.CurSysFWVerNo >= 18)
                    && (plcTmp.VerInfo.FWInfo.CurSysFWVerNo < 100 || plcTmp.VerInfo.FWInfo.CurSysFWVerNo >= 103)))
                {
                    if ((Communication.Modbus.LocalCommMode == CommModeEnum.Com && cbbComSelect.SelectedIndex == 1) || (Communication.Modbus.LocalCommMode == CommModeEnum.USB && plcTmp.VerInfo.FWInfo.CurSoftVerMes == "")) 
                    {
                        lb_jrtb.Text = "当前通讯方式不支持远程";
                        return;
                    }
                }

                // Builds the model string with the same prefix rules as localDownPLCPro, so that
                // both methods compare the same text.
                if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo < 16)
                {
                    model = "MC" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }
                else
                {
                    model = "plc" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }

                if (plcTmp.VerInfo.FWInfo.CurSysFWVerNo >=120)
                {
                    if(plcTmp.VerInfo.FWInfo.CurSysFWVerNo ==922)
                        model = "HC922" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                    else
                        model = "Gsl" + plcTmp.VerInfo.FWInfo.CurSoftVerMes;
                }

                if (FuncClass.CheckModelIs_CDMH(plcTmp.VerInfo.FWInfo.CurFWVerMes))
                    model = plcTmp.VerInfo.FWInfo.CurFWVerMes;

                // Replaces model with the PLCSystem of the first table row whose ModelName is in
                // the string, and remembers that name in Model.
                for (index = 0; index < _ModelClass.Count; index++)
                {
                    if (model.Contains(_ModelClass[index].ModelName))
                    {
                        model = _ModelClass[index].PLCSystem.ToString();
                        this.Model=_ModelClass[index].ModelName;
                        break;
                    }
                }
                // If no row matched, the method stops before any download.
                if (index == _ModelClass.Count)
                {
                    lb_jrtb.Text = "没有找到匹配的升级程序";
                    return;
                }
            }
            else
            {
                lb_jrtb.Text = "正在查找PLC失败";
                return;
            }

            // At this point model holds the PLCSystem text used to pick the update entry.
            PLCProgamDownPLC(model);
        }
        /// <summary>
        /// 初始化机型表
        /// </summary>
        public static void Init_ModelClass()
        {
            //初始化机型表
            _ModelClass = new List<ModelClass>();
            // The reader takes an object by ref, so the list goes in as object and is cast back
            // afterwards.
            object modelList = _ModelClass;
            globalfunc.readPathXmlToModelClass(ref modelList, globalpathhxInfo.UpDataPath + "\\DrariTiaModel\\UpDataModel.xml", false);
            _ModelClass = (List<ModelClass>)modelList;
        }
        /// <summary>
        /// 读PLC状态信息
        /// </summary>
        /// <param name="err"></param>
        private void loadpolcstatus(ErrCodeEnum err)
        {
            if (err == ErrCodeEnum.OK)
            {
                // Splits each 16-bit number into high and low bytes. For example, CurFWSerialNo
                // 0x0203 is shown as "2.3", followed by the model pair and the system firmware
                // version.
                labLoadComState.Text = plcTmp.VerInfo.FWInfo.CurFWVerMes + " " + ((byte)(plcTmp.VerInfo.FWInfo.CurFWSerialNo >> 8)).ToString()
                    + "." + ((byte)plcTmp.VerInfo.FWInfo.CurFWSerialNo).ToString() 
                    + " " + ((byte)(plcTmp.VerInfo.FWInfo.CurFWModelNo >> 8)).ToString()
                    + "." + ((byte)plcTmp.VerInfo.FWInfo.CurFWModelNo).ToString()
                    + " " + plcTmp.VerInfo.FWInfo.CurSysFWVerNo.ToString();
            }
            else
            {
                labLoadComState.Text = Lang.ConnFailed;
            }
        }

        private void local_SelfUpdateFormbtn_jiarusj(object sender, EventArgs e)
        {
            labLoadComState.Text =  Lang.CheckPLC;
            // Reconnects USB HID without checking the link mode. The button is visible only for
            // USB and TCP.
            WinForms.SetUSBHIDForm.GetInstance().ReconnUSB();
            ErrCodeEnum err = plcTmp.Comms.CheckPLC(false, false);
            if (err == ErrCodeEnum.OK)
            {
                richTextBox1.Text += "\r\n" + Lang.ConnSuccess;
            }        
                // The status label is refreshed whether or not the check succeeded, but only
                // success is logged.
                loadpolcstatus(err);
        }

        private void localNd_timeoutValueChanged(object sender, EventArgs e)
        {
            // The control has no fractional part here, so the cast to int keeps its whole value.
            timeout = (int)nd_timeout.Value;
        }
        #endregion

        #region 事件处理函数
        /// <summary>
        /// 本地PLC本地程序升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Button2Click(object sender, EventArgs e)
        {
            // Starts the erase-then-reconnect program step.
            localDownPLCPro(null, null);
        }
        /// <summary>
        /// 本地擦除PLC升级区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Button3Click(object sender, EventArgs e)
        {
            localErasePLCUser(null, null);
        }
        /// <summary>
        /// 本地PLC驱动程序升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Button4Click(object sender, EventArgs e)
        {
            // Starts the drive download, which needs the erase step to have made button4 visible.
            localDownloadDrive(null, null);
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_cancelupdataClick(object sender, EventArgs e)
        {
            // Closes the form; GetInstance builds a new instance next time.
            localBtn_exitClick(null, null);
        }
        /// <summary>
        /// 文本框内置底
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RichTextBox1TextChanged(object sender, EventArgs e)
        {
            localRichTextBox1TextChanged(null, null);
        }
        /// <summary>
        /// 本地PLC当前程序重下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Button5Click(object sender, EventArgs e)
        {
            localResendCurPLCPro(null, null);
        }
        void SelfUpdataFormFormClosed(object sender, FormClosedEventArgs e)
        {
            localSelfUpdataFormFormClosed(null, null);
        }
        /// <summary>
        /// 本地选择PLC程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_exitClick(object sender, EventArgs e)
        {
            // btn_exit is wired here, and it opens the file picker rather than closing the form.
            localSelectPlcPro(null, null);
        }

        void RadioButton4CheckedChanged(object sender, EventArgs e)
        {
            localRadioButton4CheckedChanged(null, null);
        }
        /// <summary>
        /// 下拉框发送变化 赛豹特率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CbbComSelectSelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when code sets SelectedIndex, not only when the user picks an entry.
            localcbbComSelectSelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 载入PLC状态及PLC串口数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelfUpdataFormLoad(object sender, EventArgs e)
        {
            local_SelfUpdateFormLoad(null, null);
        }
        /// <summary>
        /// 在线下载 升级文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_selfupdataClick(object sender, EventArgs e)
        {
            // Looks up the model and fetches the remote update image.
            client_button4_Click(null, null);   
        }
        /// <summary>
        /// 加入实时通讯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_jiarusjClick(object sender, EventArgs e)
        {
            // Reconnects USB and checks the PLC again.
            local_SelfUpdateFormbtn_jiarusj(null, null);
        }

        void Nd_timeoutValueChanged(object sender, System.EventArgs e)
        {
            this.localNd_timeoutValueChanged(sender, e);
        }
        #endregion
    }
}
