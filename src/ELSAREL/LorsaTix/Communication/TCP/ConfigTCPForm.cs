/*
 * A WinForms dialog that edits a PLC's network settings, held as a short array of packed IP
 * octets, a port and a mode code. GetInstance reuses one static form, stores the PLC in a static
 * field and copies the PLC's TCPConfig into mData. On Load, mData is shown through DataToForm.
 * Read and Write exchange mData with PLC registers starting at addr. Confirm validates the fields
 * and copies mData back into TCPConfig. The mode radio buttons show or hide the panels and move
 * the port panel between containers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.Communication.TCP
{
    public class ConfigTCPForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label TCPPort_l;
        private System.Windows.Forms.Label TCPadd_l;
        private System.Windows.Forms.NumericUpDown TCPPort_nud;
        private System.Windows.Forms.TextBox TCPadd_txt;
        private System.Windows.Forms.Button Read_btn;
        private System.Windows.Forms.Button Write_btn;
        private System.Windows.Forms.GroupBox GroupMode;
        private System.Windows.Forms.RadioButton TCPClient_r;
        private System.Windows.Forms.RadioButton TCPMode_r;
        private System.Windows.Forms.GroupBox GroupTCP;
        private System.Windows.Forms.TextBox TCPServerIP_txt;
        private System.Windows.Forms.Label TCPServerIP_l;
        private System.Windows.Forms.Button Confirm_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.TextBox Netmask_txt;
        private System.Windows.Forms.Label Netmask_l;
        private System.Windows.Forms.TextBox AppearnceIP_txt;
        private System.Windows.Forms.Label AppearnceIP_l;
        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.Panel UdpTablePanel;
        private System.Windows.Forms.RadioButton UDP_r;
        private System.Windows.Forms.Panel UdpPanel;

        private static ELSAREL.LorsaTix.Common.MultiLanguage.LangConfigTCPFormStruct mLang;//当前界面的多语言参数

        //通讯端口具有全局唯一性
        private static PLC mPLC = null;//PLC对象
        private static ConfigTCPForm mForm = null;
        /// <summary>
        /// Layout used by DataToForm and FormToData: [0..1] device IP, [2] port, [3] mode code,
        /// [4..5] server IP, [6..7] second IP, [8..9] netmask. Each IP takes two shorts, with the
        /// lower-numbered octet in the low byte.
        /// </summary>
        private short[] mData;//直接对应PLC的参数数据



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the port range to 0..65535 with a starting value of 2020 and checks TCPMode_r at
        /// first. All three mode radio buttons share the same CheckedChanged and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigTCPForm));
            this.TCPPort_l = new System.Windows.Forms.Label();
            this.TCPadd_l = new System.Windows.Forms.Label();
            this.TCPPort_nud = new System.Windows.Forms.NumericUpDown();
            this.TCPadd_txt = new System.Windows.Forms.TextBox();
            this.Read_btn = new System.Windows.Forms.Button();
            this.Write_btn = new System.Windows.Forms.Button();
            this.GroupMode = new System.Windows.Forms.GroupBox();
            this.UdpTablePanel = new System.Windows.Forms.Panel();
            this.Netmask_txt = new System.Windows.Forms.TextBox();
            this.Netmask_l = new System.Windows.Forms.Label();
            this.AppearnceIP_txt = new System.Windows.Forms.TextBox();
            this.AppearnceIP_l = new System.Windows.Forms.Label();
            this.TCPClient_r = new System.Windows.Forms.RadioButton();
            this.TCPMode_r = new System.Windows.Forms.RadioButton();
            this.GroupTCP = new System.Windows.Forms.GroupBox();
            this.TCPServerIP_txt = new System.Windows.Forms.TextBox();
            this.TCPServerIP_l = new System.Windows.Forms.Label();
            this.Confirm_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.UDP_r = new System.Windows.Forms.RadioButton();
            this.UdpPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TCPPort_nud)).BeginInit();
            this.GroupMode.SuspendLayout();
            this.UdpTablePanel.SuspendLayout();
            this.GroupTCP.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.UdpPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TCPPort_l
            // 
            resources.ApplyResources(this.TCPPort_l, "TCPPort_l");
            this.TCPPort_l.Name = "TCPPort_l";
            // 
            // TCPadd_l
            // 
            resources.ApplyResources(this.TCPadd_l, "TCPadd_l");
            this.TCPadd_l.Name = "TCPadd_l";
            // 
            // TCPPort_nud
            // 
            resources.ApplyResources(this.TCPPort_nud, "TCPPort_nud");
            this.TCPPort_nud.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.TCPPort_nud.Name = "TCPPort_nud";
            this.TCPPort_nud.Value = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            // 
            // TCPadd_txt
            // 
            resources.ApplyResources(this.TCPadd_txt, "TCPadd_txt");
            this.TCPadd_txt.Name = "TCPadd_txt";
            // 
            // Read_btn
            // 
            resources.ApplyResources(this.Read_btn, "Read_btn");
            this.Read_btn.Name = "Read_btn";
            this.Read_btn.UseVisualStyleBackColor = true;
            this.Read_btn.Click += new System.EventHandler(this.Read_btn_Click);
            // 
            // Write_btn
            // 
            resources.ApplyResources(this.Write_btn, "Write_btn");
            this.Write_btn.Name = "Write_btn";
            this.Write_btn.UseVisualStyleBackColor = true;
            this.Write_btn.Click += new System.EventHandler(this.Write_btn_Click);
            // 
            // GroupMode
            // 
            this.GroupMode.Controls.Add(this.UdpPanel);
            this.GroupMode.Controls.Add(this.UDP_r);
            this.GroupMode.Controls.Add(this.TCPClient_r);
            this.GroupMode.Controls.Add(this.TCPMode_r);
            resources.ApplyResources(this.GroupMode, "GroupMode");
            this.GroupMode.Name = "GroupMode";
            this.GroupMode.TabStop = false;
            // 
            // UdpTablePanel
            // 
            this.UdpTablePanel.Controls.Add(this.TCPPort_nud);
            this.UdpTablePanel.Controls.Add(this.TCPPort_l);
            resources.ApplyResources(this.UdpTablePanel, "UdpTablePanel");
            this.UdpTablePanel.Name = "UdpTablePanel";
            // 
            // Netmask_txt
            // 
            resources.ApplyResources(this.Netmask_txt, "Netmask_txt");
            this.Netmask_txt.Name = "Netmask_txt";
            // 
            // Netmask_l
            // 
            resources.ApplyResources(this.Netmask_l, "Netmask_l");
            this.Netmask_l.Name = "Netmask_l";
            // 
            // AppearnceIP_txt
            // 
            resources.ApplyResources(this.AppearnceIP_txt, "AppearnceIP_txt");
            this.AppearnceIP_txt.Name = "AppearnceIP_txt";
            // 
            // AppearnceIP_l
            // 
            resources.ApplyResources(this.AppearnceIP_l, "AppearnceIP_l");
            this.AppearnceIP_l.Name = "AppearnceIP_l";
            // 
            // TCPClient_r
            // 
            resources.ApplyResources(this.TCPClient_r, "TCPClient_r");
            this.TCPClient_r.Name = "TCPClient_r";
            this.TCPClient_r.UseVisualStyleBackColor = true;
            this.TCPClient_r.CheckedChanged += new System.EventHandler(this.UDP_r_CheckedChanged);
            this.TCPClient_r.Click += new System.EventHandler(this.Mode_r_Click);
            // 
            // TCPMode_r
            // 
            resources.ApplyResources(this.TCPMode_r, "TCPMode_r");
            this.TCPMode_r.Checked = true;
            this.TCPMode_r.Name = "TCPMode_r";
            this.TCPMode_r.TabStop = true;
            this.TCPMode_r.UseVisualStyleBackColor = true;
            this.TCPMode_r.CheckedChanged += new System.EventHandler(this.UDP_r_CheckedChanged);
            this.TCPMode_r.Click += new System.EventHandler(this.Mode_r_Click);
            // 
            // GroupTCP
            // 
            this.GroupTCP.Controls.Add(this.TCPServerIP_txt);
            this.GroupTCP.Controls.Add(this.TCPServerIP_l);
            resources.ApplyResources(this.GroupTCP, "GroupTCP");
            this.GroupTCP.Name = "GroupTCP";
            this.GroupTCP.TabStop = false;
            // 
            // TCPServerIP_txt
            // 
            resources.ApplyResources(this.TCPServerIP_txt, "TCPServerIP_txt");
            this.TCPServerIP_txt.Name = "TCPServerIP_txt";
            // 
            // TCPServerIP_l
            // 
            resources.ApplyResources(this.TCPServerIP_l, "TCPServerIP_l");
            this.TCPServerIP_l.Name = "TCPServerIP_l";
            // 
            // Confirm_btn
            // 
            resources.ApplyResources(this.Confirm_btn, "Confirm_btn");
            this.Confirm_btn.Name = "Confirm_btn";
            this.Confirm_btn.UseVisualStyleBackColor = true;
            this.Confirm_btn.Click += new System.EventHandler(this.Confirm_btn_Click);
            // 
            // Cancel_btn
            // 
            resources.ApplyResources(this.Cancel_btn, "Cancel_btn");
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.Cancel_btn);
            this.ButtonPanel.Controls.Add(this.Read_btn);
            this.ButtonPanel.Controls.Add(this.Confirm_btn);
            this.ButtonPanel.Controls.Add(this.Write_btn);
            resources.ApplyResources(this.ButtonPanel, "ButtonPanel");
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // UDP_r
            // 
            resources.ApplyResources(this.UDP_r, "UDP_r");
            this.UDP_r.Name = "UDP_r";
            this.UDP_r.TabStop = true;
            this.UDP_r.UseVisualStyleBackColor = true;
            this.UDP_r.CheckedChanged += new System.EventHandler(this.UDP_r_CheckedChanged);
            this.UDP_r.Click += new System.EventHandler(this.Mode_r_Click);
            // 
            // UdpPanel
            // 
            this.UdpPanel.Controls.Add(this.TCPadd_l);
            this.UdpPanel.Controls.Add(this.UdpTablePanel);
            this.UdpPanel.Controls.Add(this.TCPadd_txt);
            this.UdpPanel.Controls.Add(this.Netmask_txt);
            this.UdpPanel.Controls.Add(this.AppearnceIP_l);
            this.UdpPanel.Controls.Add(this.Netmask_l);
            this.UdpPanel.Controls.Add(this.AppearnceIP_txt);
            resources.ApplyResources(this.UdpPanel, "UdpPanel");
            this.UdpPanel.Name = "UdpPanel";
            // 
            // ConfigTCPForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.GroupMode);
            this.Controls.Add(this.GroupTCP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigTCPForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ConfigTCPForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TCPPort_nud)).EndInit();
            this.GroupMode.ResumeLayout(false);
            this.GroupMode.PerformLayout();
            this.UdpTablePanel.ResumeLayout(false);
            this.UdpTablePanel.PerformLayout();
            this.GroupTCP.ResumeLayout(false);
            this.GroupTCP.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.UdpPanel.ResumeLayout(false);
            this.UdpPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The parameter hides the static field, so the field is set through the class name. Each
        /// call gives mData a fresh copy, so nothing reaches TCPConfig until Confirm.
        /// </summary>
        public static ConfigTCPForm GetInstance(PLC mPLC)//得到类的实例
        {

            if (mForm == null || mForm.IsDisposed)//指定新的外观接口
            {
                mForm = new ConfigTCPForm();
            }
            ConfigTCPForm.mPLC = mPLC;//PLC对象
            mForm.mData = new short[mPLC.Data.TCPConfig.Length];
            mPLC.Data.TCPConfig.CopyTo(mForm.mData, 0);



            return mForm;
        }

        public ConfigTCPForm()
        {

            InitializeComponent();

        }

        private void ConfigTCPForm_Load(object a_sender, EventArgs a_e)
        {
            DataToForm(mData);

        }

        public void DataToForm(short[] data)//数据转换
        {
            TCPadd_txt.Text = ((byte)data[0]) + "." + ((byte)(data[0] >> 8)) + "." + ((byte)data[1]) + "." + ((byte)(data[1] >> 8));
            // Casting through ushort maps stored negative shorts back to 32768..65535, which stays
            // inside the control's maximum.
            TCPPort_nud.Value = (ushort)data[2];
            // Code 1 selects TCPMode_r and 0 selects TCPClient_r; any other value, such as -32768,
            // selects UDP_r. Setting Checked raises CheckedChanged, which rearranges the panels.
            if (data[3] == 1)
            {
                TCPMode_r.Checked = true;
            }
            else if (data[3] == 0)
            {
                TCPClient_r.Checked = true;
            }
            else
            {
                UDP_r.Checked = true;
            }


            TCPServerIP_txt.Text = ((byte)data[4]) + "." + ((byte)(data[4] >> 8)) + "." + ((byte)data[5]) + "." + ((byte)(data[5] >> 8));

            AppearnceIP_txt.Text = ((byte)data[6]) + "." + ((byte)(data[6] >> 8)) + "." + ((byte)data[7]) + "." + ((byte)(data[7] >> 8));
            Netmask_txt.Text = ((byte)data[8]) + "." + ((byte)(data[8] >> 8)) + "." + ((byte)data[9]) + "." + ((byte)(data[9] >> 8));

        }

        /// <summary>
        /// Checks the fields in order and stops at the first bad one with a message. Shorts written
        /// for earlier fields stay in data even when a later field fails.
        /// </summary>
        public bool FormToData(short[] data)//数据转换
        {
            string ipRunn = TCPadd_txt.Text.Trim();
            string[] ipRunnArray;

            byte[] ipRunnByte = new byte[4];
            ipRunnArray = ipRunn.Split('.');
            // "192.168.1" splits into 3 parts and "1.2.3.4." into 5, so both are rejected here.
            if (ipRunnArray.Length != 4)
            {
                MessageBox.Show(TCPadd_l.Text + mLang.IPSetErr);
                return false;
            }
            for (int i = 0; i < 4; i++)//判断IP地址里面的字符
            {
                try
                {
                    // byte.Parse throws on an empty part, on text that is not a number, or on a
                    // value above 255 such as "256". The catch names the part that failed.
                    ipRunnByte[i] = byte.Parse(ipRunnArray[i]);
                }
                catch
                {
                    MessageBox.Show(TCPadd_l.Text + mLang.IPSetErr + "'" + ipRunnArray[i]);
                    return false;
                }
            }

            data[0] = (short)(((ushort)(ipRunnByte[1]) << 8) + ipRunnByte[0]);
            data[1] = (short)(((ushort)(ipRunnByte[3]) << 8) + ipRunnByte[2]);



            ipRunn = TCPServerIP_txt.Text.Trim();
            ipRunnArray = ipRunn.Split('.');
            if (ipRunnArray.Length != 4)
            {
                MessageBox.Show(TCPServerIP_l.Text + mLang.IPSetErr);
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    ipRunnByte[i] = byte.Parse(ipRunnArray[i]);
                }
                catch
                {
                    MessageBox.Show(TCPServerIP_l.Text + mLang.IPSetErr + "'" + ipRunnArray[i]);
                    return false;
                }
            }

            data[4] = (short)(((ushort)(ipRunnByte[1]) << 8) + ipRunnByte[0]);
            data[5] = (short)(((ushort)(ipRunnByte[3]) << 8) + ipRunnByte[2]);

            if (!getIpDataFromSting(ref data[6], ref data[7], AppearnceIP_txt.Text.Trim(), AppearnceIP_l.Text)) { return false; }
            if (!getIpDataFromSting(ref data[8], ref data[9], Netmask_txt.Text.Trim(), Netmask_l.Text)) { return false; }//子网掩码



            // The double cast stores ports above 32767 as negative shorts; for example, 65535
            // becomes -1.
            data[2] = (short)(ushort)TCPPort_nud.Value;
            int FFFF = 0x8000;
            if (TCPMode_r.Checked == true) //发起工作模式
            {
                data[3] = 1;

            }
            else if (TCPClient_r.Checked == true)//侦听工作模式
            {
                data[3] = 0;

            }
            else//UDP工作模式
            {
                data[3] =(short) FFFF;//UDP模式参数为32768


            }

            return true;
        }
        #region 通用函数
        /// <summary>
        /// Parses the same way as the inline blocks above. The first two octets go into ip_h and
        /// the last two into ip_l, and nothing is written unless all four parts parse.
        /// </summary>
        private bool getIpDataFromSting(ref short ip_h, ref short ip_l, string ipStr, string errBoxHead)
        {//通用的配置检查IP地址的函数
            string[] ipRunnArray;
            byte[] ipRunnByte = new byte[4];
            ipRunnArray = ipStr.Split('.');
            if (ipRunnArray.Length != 4)
            {
                MessageBox.Show(errBoxHead + mLang.IPSetErr);
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    ipRunnByte[i] = byte.Parse(ipRunnArray[i]);
                }
                catch
                {
                    MessageBox.Show(errBoxHead + mLang.IPSetErr + "'" + ipRunnArray[i]);
                    return false;
                }
            }

            ip_h = (short)(((ushort)(ipRunnByte[1]) << 8) + ipRunnByte[0]);
            ip_l = (short)(((ushort)(ipRunnByte[3]) << 8) + ipRunnByte[2]);

            return true;
        }
        #endregion

        /// <summary>
        /// The placeholder text stays in the field if the read fails, because DataToForm runs only
        /// on success. The out argument replaces mData.
        /// </summary>
        private void Read_btn_Click(object a_sender, EventArgs a_e)
        {

            this.TCPadd_txt.Text = "查询中.";

            ErrCodeEnum ret = mPLC.Comms.ReadPLCReg(addr, mData.Length, out mData);


            if (ret != ErrCodeEnum.OK)
            {
                MessageBox.Show(mLang.ReadFail);//读取失败 弹出提示内容
            }
            else DataToForm(mData);


        }

        /// <summary>
        /// Register address shared by Read and Write; the register count is mData.Length.
        /// </summary>
        private const int addr = 0x410E; //TCP-IP配置参数的寄存器地址
        /// <summary>
        /// Writes to the PLC only. TCPConfig is not updated here; only Confirm copies into it.
        /// </summary>
        private void Write_btn_Click(object sender, EventArgs e)//写入
        {
            if (!FormToData(mData)) return;

            ErrCodeEnum ret = mPLC.Comms.WritePLCReg(addr, mData.Length, mData);


            if (ret != ErrCodeEnum.OK)
            {
                MessageBox.Show(mLang.WriteFail);
            }
            else MessageBox.Show(mLang.WriteSucc);


        }

        /// <summary>
        /// On a validation failure the dialog stays open and TCPConfig is left untouched.
        /// </summary>
        private void Confirm_btn_Click(object sender, EventArgs e)//确认按键的配置  
        {
            if (FormToData(mData))
            {
                mData.CopyTo(mPLC.Data.TCPConfig, 0);
                Close();
            }

        }

        /// <summary>
        /// Closes without copying mData back, so the edits are not kept in TCPConfig.
        /// </summary>
        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switching radio buttons raises this for both the old and the new button, so it runs
        /// twice; the second run gives the same layout. Controls.Add reparents UdpTablePanel,
        /// taking it out of its previous container.
        /// </summary>
        private void UDP_r_CheckedChanged(object sender, EventArgs e)
        {
            if (TCPMode_r.Checked == true)//发起工作模式
            {
                UdpPanel.Visible = true;
                GroupTCP.Visible = false;

                // Places the port panel 20 pixels below and 4 pixels left of the netmask label,
                // inside UdpPanel.
                System.Drawing.Point loc = this.Netmask_l.Location;
                loc.Y += 20;
                loc.X -= 4;
                UdpPanel.Controls.Add(this.UdpTablePanel);
                UdpTablePanel.Location = loc;

            }
            else if (TCPClient_r.Checked == true)//侦听工作模式
            {
                UdpPanel.Visible = true;
                GroupTCP.Visible = true;

                // For this mode the port panel moves into GroupTCP under the server IP label, so
                // the port shows next to the server address.
                System.Drawing.Point loc = this.TCPServerIP_l.Location;
                loc.Y += 20;
                loc.X -= 4;
                GroupTCP.Controls.Add(this.UdpTablePanel);
                UdpTablePanel.Location = loc;


            }
            else//UDP工作模式
            {
                // Hiding both containers also hides the port panel, since it always sits inside
                // one of them.
                GroupTCP.Visible = false;
                UdpPanel.Visible = false;





            }
        }

        /// <summary>
        /// Same body as UDP_r_CheckedChanged, so it repeats the layout on every click, including a
        /// click on the button that is already checked.
        /// </summary>
        private void Mode_r_Click(object sender, EventArgs e) //当选择框改变  放在这一主要是为啦发起工作模式的时候的大小修改
        {
            if (TCPMode_r.Checked == true)//发起工作模式
            {
                UdpPanel.Visible = true;
                GroupTCP.Visible = false;

                System.Drawing.Point loc = this.Netmask_l.Location;
                loc.Y += 20;
                loc.X -= 4;
                UdpPanel.Controls.Add(this.UdpTablePanel);
                UdpTablePanel.Location = loc;

            }
            else if (TCPClient_r.Checked == true)//侦听工作模式
            {
                UdpPanel.Visible = true;
                GroupTCP.Visible = true;

                System.Drawing.Point loc = this.TCPServerIP_l.Location;
                loc.Y += 20;
                loc.X -= 4;
                GroupTCP.Controls.Add(this.UdpTablePanel);
                UdpTablePanel.Location = loc;
            }
            else//UDP工作模式
            {
                GroupTCP.Visible = false;
                UdpPanel.Visible = false;
            }


        }
    }
}
