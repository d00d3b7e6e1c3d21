/*
 * Handles MainForm's ribbon, menu and keyboard commands by opening the matching dialogs and forms
 * for the active PLC, running update, login and USB checks, and switching the interface language.
 * The keyboard handler routes shortcuts to the same click handlers the menus use, so both paths
 * behave the same. The hover handlers share one tooltip label, which the mouse-move handler places
 * and the leave and up handlers hide. The dock-panel handlers track which register monitor window
 * is in front.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.NewFolder2;
using DataDrawing;
using WeifenLuo.WinFormsUI.Docking;
using CanOpen;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class MainForm : Form
    {
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut is tested in its own if rather than else-if, and each one marks the
            // key as handled so the focused control does not also act on it.
            if (e.Control && e.KeyCode == Keys.N)
            {
                e.Handled = true;
                this.ribbonOrbMenuItem1_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.O)
            {
                e.Handled = true;
                this.ribbonOrbMenuItem2_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.S)
            {
                e.Handled = true;
                this.ribbonOrbMenuItem4_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                this.Find_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.G)
            {
                e.Handled = true;
                // GoTo_Click is passed null for both sender and args, so it must not read either
                // one.
                this.GoTo_Click(null, null);
            }

            // F4 is checked without any modifier, so Ctrl+F4 or Shift+F4 also switch to USB mode.
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                // The mode is set and the status bar refreshed before reconnecting, so the status
                // bar shows USB even when the connection then fails.
                Modbus.LocalCommMode = CommModeEnum.USB;
                ShowSBarCommMode();
                SetUSBHIDForm.GetInstance().ReconnUSB();
                if (!SetUSBHIDForm.GetInstance().IsConnection)
                {
                    MessageBox.Show("USB通讯失败！");
                }
                else
                {
                    this.ShowSBarSave("USB通讯已连接！");
                }
            }
        }

        private void RegLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
    		 // Login runs on a new thread, so the menu returns at once and the UI stays
    		 // responsive.
    		 var _ator = new Thread(RemoteLogin.GetInstance(false).BackgroundLogin);
            _ator.Start();
        }

        private void CheckForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A true result here is treated as a network transfer error, and the update check
            // stops.
            if (UpdateInfo.GetInstance().CheckUpdateInfo())
            {
                MessageBox.Show("网络传输异常！");
                return;
            }
            if (UpdateInfo.GetInstance().NoRemote)
            {
               
                // Unlike the login menu item, this call runs on the UI thread, so LoginStatus is
                // read only after the login attempt has returned.
                RemoteLogin.GetInstance(false).BackgroundLogin();
                if (!LoginStatus)
                {                    
                    MessageBox.Show("请重连PLC再登录！");
                    return;
                }
            }
            // A result of 0 reports that the check failed and 1 reports that this is the newest
            // version; any other value shows no message here.
            int ss = NetHelper.GetInstance().CheckUpdate();
            if (ss == 0)
            {
                MessageBox.Show(Lang.CheckFailed);
            }
            else if (ss == 1)
            {
                MessageBox.Show(Lang.IsNewestVer);
            }
        }

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {

            {
                // The page address is built by appending the file name straight onto RemoteAddr,
                // so RemoteAddr must end with a separator.
                Process.Start("IEXPLORE.EXE", UpdateInfo.GetInstance().RemoteAddr + "VERSION.html");
            }
        }


        private void OnCanOpenMenu(object sender, EventArgs e)
        {
            CanOpen.CanOpen.GetInstance(PLCProject.ActivePLC, false).ShowDialog();

        }
        
        /// <summary>
        /// 采集管理菜单，显示一个采集管理form对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataDraw_Click(object sender, EventArgs e)
        {
            // Each click creates a new window; DataDrawFrm points only to the latest one, while
            // DataDrawFrmList keeps every window opened.
            DataDraw form = new DataDraw(PLCProject.ActivePLC);
            PLCProject.ActivePLC.DataDrawFrm = form;
            PLCProject.ActivePLC.DataDrawFrmList.Add(form); 
            form.Show();

        }

        private void Initialization_Click(object sender, EventArgs e)
        {
            ErrCodeEnum errcode;
            var tResult = MessageBox.Show(Lang.Initialization_PLC, Lang.Prompt, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            // Anything other than OK, including closing the dialog, cancels before any command is
            // sent to the PLC.
            if (tResult != DialogResult.OK) return;
            errcode = PLCProject.ActivePLC.Comms.InitializePLC();
            if (errcode == ErrCodeEnum.OK)
            {
                // On success the user is told the PLC must be powered on again.
                MessageBox.Show(Lang.Initialization_PLC_Succ + "\n" + Lang.Power_PLC_Again);
            }
            else
            {
                MessageBox.Show(Lang.Initialization_PLC_Fail);
            }
        }


        /// <summary>
        /// 调用USB驱动程序的类启动USB下载到PLC设备的进程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void USB_Link2PLC_Click(object sender, EventArgs e)
        {
            new USB_DownConfigForm(PLCProject.ActivePLC).ShowDialog();
        }

        private void InformationLibrary_Click(object sender, EventArgs e)
        {

        }

        private void USBDiagnosisInfor(object sender, EventArgs e)
        {
            int istep = 0;
            int iAddress, iNumber;
            int ires = 0;
            // The final true argument and the out values come back from the debugger; only
            // iAddress is used, and only for the error text.
            ires = SysRegDebugger.GetInstance().ReadSysRegForDebug(UpdateInfo.GetInstance().DebugSysReg, out iAddress, out istep, out iNumber, true);
            // Any non-zero result counts as failure, for example 1 or -1, and the status text then
            // shows the address that was read.
            if (ires != 0)
            {
                m_SBarP2PInfo.Text = "error= sys_reg not exist. " + iAddress.ToString();
            }
            else
            {
                m_SBarP2PInfo.Text = "USB Communication is Normal";
            }
        }


        /// <summary>
        /// 悬浮按钮时弹出帮助信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void elementButton_MouseMove(object sender, MouseEventArgs e)
        {
            this.toolTipLabel.Text = ((RibbonButton)sender).ToolTip;

            Point p = e.Location;
            // Shifting 15 pixels right and down from the reported point, so (100, 40) becomes
            // (115, 55), keeps the label from sitting under the cursor.
            p.X += 15;
            p.Y += 15;
            toolTipLabel.Location = p;
            toolTipLabel.Show();
            // BringToFront keeps the label above the ribbon controls it overlaps.
            toolTipLabel.BringToFront();
        }
        /// <summary>
        /// 鼠标离开时隐藏帮助信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void elementButton_MouseLeave(object sender, MouseEventArgs e)
        {
            this.toolTipLabel.Visible = false;
        }
        private void elementButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.toolTipLabel.Visible = false;
        }

        /// <summary>
        /// USB通讯参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void USBParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetUSBHIDForm.GetInstance().ShowDialog();
        }

        /// <summary>
        /// 网络参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ELSAREL.LorsaTix.Communication.TCP.TCPForm.GetInstance().ShowDialog();
        }

        /// <summary>
        /// 切换简体中文字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CH_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The check state is saved before the prompt so it can be put back if the user
            // cancels.
            bool bChinese = this.m_Chinese.Checked;
            string strChinese = "使用简体中文界面吗？";
            DialogResult tResult = MessageBox.Show(strChinese, Lang.Prompt, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (tResult == DialogResult.OK)
            {
                MultiLanguage.SetLanguage("中文简体");               
                this.m_Chinese.Checked = true;
                this.m_English.Checked = false;
            }
            else
            {
                this.m_Chinese.Checked = bChinese;
                // On cancel the two boxes are set as opposites: if Chinese was unchecked, English
                // ends up checked.
                this.m_English.Checked = bChinese == true ? false : true;
            }
        }

        /// <summary>
        /// 切换 English字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EN_ToolStripButton_Click(object sender, EventArgs e)
        {
            // Here bChinese holds the English box's state from before the prompt, not the Chinese
            // one.
            bool bChinese = this.m_English.Checked;
            string strChinese = "使用英文界面吗？";//You want to use English?
            DialogResult tResult = MessageBox.Show(strChinese, Lang.Prompt, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (tResult == DialogResult.OK)
            {
                MultiLanguage.SetLanguage("en-US");
                this.m_English.Checked = true;
                this.m_Chinese.Checked = false;
            }
            else
            {
                this.m_English.Checked = bChinese;
                // The Chinese box is set to the opposite of the restored English state, so exactly
                // one language stays checked.
                this.m_Chinese.Checked = bChinese == true ? false : true;
            }
        }

        private void m_GPIOTDownForm_Click(object sender, EventArgs e)
        {
            // A single instance is reused; a fresh one is created only when none exists yet or the
            // old one has been disposed, which happens after a modeless form is closed.
            if (DownForm == null || DownForm.IsDisposed)
            {
                DownForm = new TDownForm();
            }
            DownForm.Show();
            // Focus brings an already open instance forward instead of opening a second one.
            DownForm.Focus();
        }
        /// <summary>
        /// 配色方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LadColorScheme_Click(object sender, EventArgs e)
        {
            LadColorForm form = new LadColorForm();
            // The color dialog is modal, so the ribbon is blocked until it closes.
            form.ShowDialog();
        }
        /// <summary>
        /// 切换活动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dockPanel1_ActiveContentChanged(object sender, EventArgs e)
        {
            var ic = this.dockPanel1.ActiveContent;
            if (ic != null)
            {
                Type tic = ic.GetType();
                // The type must match RegMonitorForm exactly, so a subclass of it would not be
                // matched here.
                if (tic.Equals(typeof(RegMonitorForm)))
                {
                    RegMonitorForm regMonitorForm = (RegMonitorForm)ic;
                    // The active monitor window is registered on its own PLC, so MoniFrm follows
                    // whichever monitor tab was last brought forward.
                    regMonitorForm.thisPLC.MoniFrm = regMonitorForm;
                    if (regMonitorForm.IsMonitor)
                        regMonitorForm.IsMonitor = true;
                }
            }
        }
        /// <summary>
        /// 变量监视窗口是否活动
        /// </summary>
        /// <param name="rmf"></param>
        /// <returns></returns>
        public bool RegMonitorFormIsActive(RegMonitorForm rmf)
        {
            // A window docked as a document counts as active only when it is the panel's active
            // document; any other dock state, such as floating or auto-hide, returns true without
            // checking.
            if (rmf.DockState == DockState.Document)
            {
                if (this.dockPanel1.ActiveDocument == rmf)
                    return true;
            }
            else
                return true;
            return false;
        }
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only during an explicit dispose, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
