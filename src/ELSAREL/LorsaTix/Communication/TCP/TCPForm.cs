/*
 * Dialog for choosing the IP address and port of the TCP link to a PLC, testing it and saving the
 * address to the settings. Load switches Modbus to TCP, creates a fresh PLC object in the static
 * m_PLC, then stops the main form's status timer and pauses monitoring; FormClosing restarts both.
 * OK connects through the static ClientSocket when needed, then calls CheckPLCConnection, which
 * shows the firmware version and passes it to GlobalData.TcpComm. GetInstance returns one reusable
 * form, so the last applied address survives between openings.
 */
using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.Properties;

namespace ELSAREL.LorsaTix.Communication.TCP
{
    public class TCPForm : Form
    {
        private static TCPForm m_Instance = null;
        /// <summary>
        /// Static and never closed by the form, so an open link outlives the dialog; Load and OK
        /// test it with IsOpening before reconnecting.
        /// </summary>
        public static ClientSocketClass ClientSocket = new ClientSocketClass();
        /// <summary>
        /// Set in TCPForm_Load; CheckPLCConnection dereferences it, so it can only run after Load.
        /// </summary>
        private static PLC m_PLC = null;

        /// <summary>
        /// Last applied address; an empty IP tells Load that the saved settings have not been read
        /// yet.
        /// </summary>
        private string m_ConfigIP = "";
        private int m_ConfigPort = 0;
        private int m_Countdown = 0;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCPForm));
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxIP = new System.Windows.Forms.TextBox();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numTcpOutTimeSet = new System.Windows.Forms.NumericUpDown();
            this.checkTcpOutTimeSet = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTcpOutTimeSet)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            resources.ApplyResources(this.ButtonOK, "ButtonOK");
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TextBoxIP
            // 
            resources.ApplyResources(this.TextBoxIP, "TextBoxIP");
            this.TextBoxIP.Name = "TextBoxIP";
            // 
            // nudPort
            // 
            resources.ApplyResources(this.nudPort, "nudPort");
            this.nudPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPort.Name = "nudPort";
            this.nudPort.Value = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numTcpOutTimeSet
            // 
            this.numTcpOutTimeSet.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.numTcpOutTimeSet, "numTcpOutTimeSet");
            this.numTcpOutTimeSet.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTcpOutTimeSet.Name = "numTcpOutTimeSet";
            this.numTcpOutTimeSet.ValueChanged += new System.EventHandler(this.numTcpOutTimeSet_ValueChanged);
            // 
            // checkTcpOutTimeSet
            // 
            resources.ApplyResources(this.checkTcpOutTimeSet, "checkTcpOutTimeSet");
            this.checkTcpOutTimeSet.Name = "checkTcpOutTimeSet";
            this.checkTcpOutTimeSet.UseVisualStyleBackColor = true;
            this.checkTcpOutTimeSet.CheckedChanged += new System.EventHandler(this.checkTcpOutTimeSet_CheckedChanged);
            // 
            // TCPForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numTcpOutTimeSet);
            this.Controls.Add(this.checkTcpOutTimeSet);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudPort);
            this.Controls.Add(this.TextBoxIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCPForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCPForm_FormClosing);
            this.Load += new System.EventHandler(this.TCPForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTcpOutTimeSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBoxIP;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numTcpOutTimeSet;
        private System.Windows.Forms.CheckBox checkTcpOutTimeSet;

        public static TCPForm GetInstance()
        {
            // A disposed form can't be shown again, so a new one is made; otherwise the same form
            // and its remembered address are reused.
            if (null == m_Instance || m_Instance.IsDisposed)
            {
                m_Instance = new TCPForm();
            }
            return m_Instance;
        }

        public TCPForm()
        {
            this.components = null;
            this.m_ConfigIP = "";
            this.m_Countdown = 0;
            this.InitializeComponent();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the connect and check run, which blocks repeated
            // clicks.
            this.ButtonOK.Enabled = false;
            this.label2.Text = "";
            this.label1.Text = "";
            bool flag = false;
            int num = (int)this.nudPort.Value;
            // With the same address and an open socket, only the PLC is rechecked, and flag turns
            // true on success, which skips the reconnect.
            if (this.TextBoxIP.Text == this.m_ConfigIP && num == this.m_ConfigPort)
            {
                if (TCPForm.ClientSocket.IsOpening())
                {
                    flag = this.CheckPLCConnection();
                }
            }
            else
            {
                this.m_ConfigIP = this.TextBoxIP.Text;
                this.m_ConfigPort = num;
            }
            if (!flag)
            {
                if (TCPForm.ClientSocket.Conn(this.m_ConfigIP, this.m_ConfigPort))
                {
                    // The result is not needed here, because CheckPLCConnection has already
                    // written success or the error into the labels.
                    this.CheckPLCConnection();
                }
                else
                {
                    this.label2.Text = MultiLanguage.PLCSelfUpdata.ConnFailed;
                    this.label1.Text = "";
                }
            }
            // The address is saved whether or not the connection worked; the ushort cast fits
            // because nudPort stops at 65535.
            Settings.Default.IP = this.m_ConfigIP;
            Settings.Default.Port = (ushort)this.m_ConfigPort;
            Settings.Default.Save();
            this.ButtonOK.Enabled = true;
        }

        private bool CheckPLCConnection()
        {
            // Any code other than OK goes to the error branch, which shows ErrString's text and
            // returns false.
            ErrCodeEnum errCode = TCPForm.m_PLC.Comms.CheckPLC(false, false);
            if (errCode == ErrCodeEnum.OK)
            {
                if (PLCProject._ActivePLC != null) PLCProject._ActivePLC.VerInfo.FWInfo.CurFWModelNo = TCPForm.m_PLC.VerInfo.FWInfo.CurFWModelNo;
                this.label2.Text = MultiLanguage.LangSetComPortForm.ConnectPLCSucc;
                // Each word is shown as its high byte, a dot and its low byte; for example, a
                // serial number of 0x0103 appears as "1.3".
                this.label1.Text = TCPForm.m_PLC.VerInfo.FWInfo.CurFWVerMes
                    + "," + ((byte)(TCPForm.m_PLC.VerInfo.FWInfo.CurFWSerialNo >> 8)).ToString()
                    + "." + ((byte)TCPForm.m_PLC.VerInfo.FWInfo.CurFWSerialNo).ToString()
                    + "," + ((byte)(TCPForm.m_PLC.VerInfo.FWInfo.CurFWModelNo >> 8)).ToString()
                    + "." + ((byte)TCPForm.m_PLC.VerInfo.FWInfo.CurFWModelNo).ToString()
                    + "," + TCPForm.m_PLC.VerInfo.FWInfo.CurSysFWVerNo.ToString();
                GlobalData.TcpComm.SetPLCVerLabels(TCPForm.m_PLC.VerInfo);
                return true;
            }
            this.label2.Text = MultiLanguage.ErrString(errCode);
            this.label1.Text = "";
            return false;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TCPForm_Load(object sender, EventArgs e)
        {
            GlobalData.TcpComm.m_TCPFormOpened = true;
            GlobalData.TcpComm.m_TCPFormClosing = false;
            this.checkTcpOutTimeSet.Checked = GlobalData.TcpComm.SetTCPOutTime;
            this.numTcpOutTimeSet.Enabled = checkTcpOutTimeSet.Checked;
            // TCPOutTime must fall within the control's range (maximum 10000), or setting Value
            // throws; the ValueChanged handler then writes the same value back.
            this.numTcpOutTimeSet.Value = GlobalData.TcpComm.TCPOutTime;

            this.label2.Text = "";
            this.label1.Text = "";
            Modbus.LocalCommMode = CommModeEnum.TCP;
            MainForm.GetInstance().ShowSBarCommMode();
            TCPForm.m_PLC = new PLC("32");
            MainForm.GetInstance().SetGetPLCStatusTimerEnable(false);
            PLCProject.PauseMoni();
            // The saved settings are read only on the first load of this instance; later openings
            // keep the last address that OK applied.
            if (string.IsNullOrEmpty(this.m_ConfigIP))
            {
                this.m_ConfigIP = Settings.Default.IP;
                this.m_ConfigPort = Settings.Default.Port;
            }
            this.TextBoxIP.Text = this.m_ConfigIP;
            this.nudPort.Value = this.m_ConfigPort;
            bool flag = false;
            if (TCPForm.ClientSocket.IsOpening())
            {
                flag = this.CheckPLCConnection();
            }
            // Without a working link, the fields are filled from the active PLC's TCPConfig
            // without connecting; since m_ConfigIP keeps the older value, a changed address makes
            // OK reconnect.
            if (!flag)
            {
                if (PLCProject.ActivePLC.Data.TCPConfig != null)
                {
                    this.label2.Text = "";
                    this.label1.Text = "";
                    short[] tCPConfig = PLCProject.ActivePLC.Data.TCPConfig;
                    this.TextBoxIP.Text = ((byte)tCPConfig[0]).ToString() + "." + ((byte)(tCPConfig[0] >> 8)).ToString() + "." + ((byte)tCPConfig[1]).ToString() + "." + ((byte)(tCPConfig[1] >> 8)).ToString();
                    // Element 2 is read as unsigned, so ports above 32767 still fit nudPort.
                    this.nudPort.Value = (ushort)tCPConfig[2];
                }
            }
        }

        private void checkTcpOutTimeSet_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox both enables the timeout field and tells TcpComm whether to use the
            // custom timeout at all.
            GlobalData.TcpComm.SetTCPOutTime = this.checkTcpOutTimeSet.Checked;
            this.numTcpOutTimeSet.Enabled = this.checkTcpOutTimeSet.Checked;
        }

        private void numTcpOutTimeSet_ValueChanged(object sender, EventArgs e)
        {
            GlobalData.TcpComm.TCPOutTime = (int)this.numTcpOutTimeSet.Value;
        }

        private void TCPForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalData.TcpComm.m_TCPFormOpened = false;
            // This undoes the pause and the timer stop from Load; the socket stays open after the
            // dialog closes.
            PLCProject.ResumeMoni();
            MainForm.GetInstance().SetGetPLCStatusTimerEnable(true);
        }
    }
}
