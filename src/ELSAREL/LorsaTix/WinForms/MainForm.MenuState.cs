/*
 * Handles the main form's window, help and ladder-edit menu clicks, switches menu and toolbar
 * items on and off, and writes the status-bar panels for the active PLC, its communication mode,
 * progress and run state. Most handlers act on PLCProject.ActivePLC and return early when it is
 * null. A timer-driven poll in LookOverPLC calls CheckPLCRunStatus, which re-arms or stops that
 * timer through SetGetPLCStatusTimerEnable and reports run, stop or offline state. While the PLC
 * is offline, ladder register monitoring is paused, and it resumes when the link returns. The
 * DEBUG symbol defined here keeps the Debug.Print trace calls compiled in.
 */
#define DEBUG

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;

using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Moves focus to the MDI child next to the active one. A menu Tag of 0 steps back, and any
        /// other number steps forward. A Tag that is not a number makes int.Parse throw.
        /// </summary>
        private void window_Click(object a, EventArgs b)
        {
            bool flag;
            // Example: with three children and the second one active, Tag 0 activates the first
            // child and Tag 1 activates the third.
            if (int.Parse(((ToolStripMenuItem)a).Tag.ToString()) == 0)
                flag = true;
            else
                flag = false;

            for (int i = 0; i < MdiChildren.Length; i++)
                if (MdiChildren[i] == ActiveMdiChild)
                {
                    // At either end of the list nothing happens, so there is no wrap-around. With
                    // the first child active and Tag 0, the loop ends and no window is activated.
                    if (i > 0 && flag)
                    {
                        MdiChildren[i - 1].Activate();
                        return;
                    }
                    if (i < MdiChildren.Length - 1 && !flag)
                    {
                        MdiChildren[i + 1].Activate();
                        return;
                    }
                }
        }

        /// <summary>
        /// Switches the dock panel between docked tabs (Tag 0) and classic system MDI (any other
        /// Tag). The PLC project forms are hidden or closed before the style changes, and nothing
        /// is done when the panel already has the requested style.
        /// </summary>
        private void shouldShowAllDocuments_Click(object a, EventArgs b)
        {
            if (int.Parse(((ToolStripMenuItem)a).Tag.ToString()) == 0)
            {
                if (dockPanel1.DocumentStyle != DocumentStyle.DockingMdi)
                {
                    // Project forms are only hidden when going to DockingMdi, but they are closed
                    // when going to SystemMdi.
                    PLCProject.HidePLCProjectAllForm();
                    dockPanel1.DocumentStyle = DocumentStyle.DockingMdi;
                }
            }
            else
            {
                if (dockPanel1.DocumentStyle != DocumentStyle.SystemMdi)
                {
                    PLCProject.ClosePLCProjectAllForm();
                    dockPanel1.DocumentStyle = DocumentStyle.SystemMdi;
                }

            }
        }
        private void about_Click(object a, EventArgs b)
        {
            // The dialog is modal, and the using block disposes the form once it closes.
            using (AboutForm formAbout = new AboutForm())
            {
                formAbout.ShowDialog();
            }
        }

        private void help_Click(object a, EventArgs b)
        {
            // Help is shown only for the listed program types; for any other ProgTypeVal the click
            // does nothing.
            if (StdData.ProgTypeVal == PLCVersionEnum.LORSATIX ||
                StdData.ProgTypeVal == PLCVersionEnum.CDPLC ||
                StdData.ProgTypeVal == PLCVersionEnum.JLPLC ||
              (StdData.ProgTypeVal == PLCVersionEnum.VAPE) ||
              (StdData.ProgTypeVal == PLCVersionEnum.Lanbevex) ||
              (StdData.ProgTypeVal == PLCVersionEnum.LORROLOR))
                Help.ShowHelp(this, Application.StartupPath + @"\HelpFile\" + ELSAREL.LorsaTix.Common.MultiLanguage.Nation + @"\index.html");
        }

        /// <summary>
        /// Sets enablement for the full set of menu items. When val is false, only the items named
        /// in the first branch are turned off, and other items such as m_New or m_Open keep their
        /// state. When val is true, six items are enabled first and SetMenu_ToolBarEnable then sets
        /// the full list.
        /// </summary>
        public void SetMenu_ToolBarEnable_2(bool val, SaveModeEnum SaveMode)
        {
            if (!val)
            {
                m_offLineDebugSimulate.Enabled = false;
                m_CrossReferenceList.Enabled = false;
                m_Custom_Configures.Enabled = false;
                m_Groups.Enabled = false;
                m_Device.Enabled = false;
                m_Sales.Enabled = false;
                m_ExternalInputOutputWizard.Enabled = false;
                m_Statistics.Enabled = false;
                m_TimerControl.Enabled = val;
                m_ATask.Enabled = val;
                m_REGMonitor.Enabled = val;
                m_REGRE.Enabled = val;
                m_Other.Enabled = val;
                m_POWERLESSSave.Enabled = val;
            }
            else
            {
                m_TimerControl.Enabled = val;
                m_ATask.Enabled = val;
                m_REGMonitor.Enabled = val;
                m_REGRE.Enabled = val;
                m_Other.Enabled = val;
                m_POWERLESSSave.Enabled = val;
                // When SaveMode is NotEditable, this call turns the six items just enabled back
                // off.
                SetMenu_ToolBarEnable(val, SaveMode);
            }
        }



        /// <summary>
        /// Turns every listed menu and toolbar item on or off together. SaveModeEnum.NotEditable
        /// forces them all off, so a call with val true and NotEditable still disables everything.
        /// </summary>
        public void SetMenu_ToolBarEnable(bool val, SaveModeEnum SaveMode)
        {
            bool val1 = val;
            if(SaveMode == SaveModeEnum.NotEditable)
            {
                val1 = false;
            }
            m_New.Enabled = val1;
            m_TimerControl.Enabled = val1;
            m_ATask.Enabled = val1;
            m_Open.Enabled = val1;
            m_REGMonitor.Enabled = val1;
            m_Save.Enabled = val1;
            m_SaveAs.Enabled = val1;
            m_Download.Enabled = val1;
            m_Upload.Enabled = val1;
            m_Compile.Enabled = val1;
            m_POWERLESSSave.Enabled = val1;
            m_Simulator.Enabled = val1;
            m_find.Enabled = val1;
            m_language.Enabled = val1;
            m_VersionDesc.Enabled = val1;
            m_offLineDebugSimulate.Enabled = val1;
            m_CrossReferenceList.Enabled = val1;
            m_Custom_Configures.Enabled = val1;
            m_Groups.Enabled = val1;
            m_Device.Enabled = val1;
            m_Sales.Enabled = val1;
            m_ExternalInputOutputWizard.Enabled = val1;
            m_Statistics.Enabled = val1;
        }

        /// <summary>
        /// Enables or disables the direct children of a top menu. The exact type-name comparison
        /// skips separators and any class derived from ToolStripMenuItem, and nested submenus are
        /// not visited.
        /// </summary>
        private void SendMenu_ExpandItems_Enable(ToolStripMenuItem TopItems, bool val)
        {
            foreach (Object obj in TopItems.DropDownItems)
            {
                if (obj.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
                {
                    ((ToolStripMenuItem)obj).Enabled = val;
                }
            }
        }
        /// <summary>
        /// Same pattern for a toolbar: only items whose runtime type is exactly ToolStripButton are
        /// changed.
        /// </summary>
        private void SendToolBar_ExpandItems_Enable(System.Windows.Forms.ToolStrip ToolS, bool val)
        {
            foreach (Object obj in ToolS.Items)
            {
                if (obj.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                {
                    ((ToolStripButton)obj).Enabled = val;
                }
            }
        }

        /// <summary>
        /// 显示通信模式
        /// </summary>
        public void ShowSBarSerialInfo()
        {
            // Shows the PLC name followed by the mode name from its version selection, or the
            // no-PLC text when no PLC is active.
            if (PLCProject.ActivePLC != null)
                m_SBarSerial.Text = PLCProject.ActivePLC.Info.Name + " " + PLCProject.ActivePLC.VerInfo.SelInfo.HXShowModName;
            else
                m_SBarSerial.Text = Lang.NoSelPLC;
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        public void ShowSBarSave(string strInfo)
        {
            // strInfo is ignored when no PLC is active.
            if (PLCProject.ActivePLC != null)
                m_SBarSave.Text = strInfo;
            else
                m_SBarSave.Text = Lang.NoSelPLC;
        }

        /// <summary>
        /// 显示通信模式
        /// </summary>
        public void ShowSBarCommMode()
        {
                    // Builds the communication-mode panel text from the global Modbus mode and,
                    // for Com and MqttS, from the local link mode. Com with local Com shows the
                    // port string and station number, and local TCP shows the mode name. MqttS
                    // with a local serial link adds the remote-slave suffix. Any other combination
                    // shows an error marker or an empty panel.
                    if (PLCProject.ActivePLC != null)
                    {
                        if (Communication.Modbus.CommMode == CommModeEnum.Com)
                        {
                            if (Communication.Modbus.LocalCommMode == CommModeEnum.Com)
                                m_SBarCommMode.Text = Lang.CommMode + PLCProject.ActivePLC.CommMode.GetModeStr() + Lang.Station + PLCProject.ActivePLC.CommMode.StationNum;
                            else if (Communication.Modbus.LocalCommMode == CommModeEnum.TCP)
                                m_SBarCommMode.Text = Lang.CommMode + Communication.Modbus.LocalCommMode;
                            else
                                m_SBarCommMode.Text = Lang.CommMode + "ERR";
                        }
                        else if (Communication.Modbus.CommMode == CommModeEnum.Mqtt)
                            m_SBarCommMode.Text = Lang.CommMode + Lang.RemoteConn + ConnectPLC;
                        else if (Communication.Modbus.CommMode == CommModeEnum.MqttM)
                            m_SBarCommMode.Text = Lang.CommMode + Lang.RemoteConnM;
                        else if (Communication.Modbus.CommMode == CommModeEnum.MqttS)
                            if (Communication.Modbus.LocalCommMode == CommModeEnum.Com)
                                m_SBarCommMode.Text = Lang.CommMode + PLCProject.ActivePLC.CommMode.GetModeStr() + Lang.Station + PLCProject.ActivePLC.CommMode.StationNum + " & " + Lang.RemoteConnS;
                            else if (Communication.Modbus.LocalCommMode == CommModeEnum.TCP)
                                m_SBarCommMode.Text = Lang.CommMode + Communication.Modbus.LocalCommMode;
                            else
                                m_SBarCommMode.Text = Lang.CommMode + "Err & " + Lang.RemoteConnS;
                        else
                            m_SBarCommMode.Text = "";
                    }
                    else m_SBarCommMode.Text = "";

            // Every mode change clears the P2P panel, including when no PLC is active.
            ShowSBarP2PInfo("", Color.Black);
        }

        /// <summary>
        /// 显示服务器信息
        /// </summary>
        /// <param name="strInfo"></param>
        /// <param name="c"></param>
        public void ShowSBarP2PInfo(string strInfo, Color c)
        {
            // Can be called from any thread. A call from a background thread is sent back to the
            // UI thread through Invoke with the same arguments, and the text is written only when
            // it changes, so repeated equal updates do not repaint. Any exception, such as Invoke
            // on a disposed form, is swallowed and only traced.
            try
            {
                if (!InvokeRequired)
                {
                    if (m_SBarP2PInfo.Text != strInfo)
                    {
                        m_SBarP2PInfo.ForeColor = c;
                        m_SBarP2PInfo.Text = strInfo;
                    }
                }
                else
                {
                    ShowSBarP2PInfoCallback d = new ShowSBarP2PInfoCallback(ShowSBarP2PInfo);
                    Invoke(d, new object[] { strInfo, c });
                }
            }
            catch (Exception)
            {
                System.Diagnostics.Debug.Print("ShowSBarP2PInfo");
            }
        }


        /// <summary>
        /// 显示步数
        /// </summary>
        /// <param name="Steps"></param>
        public void ShowSBarSteps(int Steps)
        {
            // Example: 120 gives "<Steps>: 120".
            m_SBarSteps.Text = Lang.Steps + ": " + Steps;
        }
        private void businessIntroduction_item_Click(object a, EventArgs b)
        {

        }

        public void ShowSBarRowCol(int RowIndex, int ColIndex)
        {
            // The separator between row and column is a full-width space.
            m_SBarRowCol_1.Text = ELSAREL.LorsaTix.Common.MultiLanguage.LangStaticClass.Row + ": " + RowIndex.ToString() + "　" + ELSAREL.LorsaTix.Common.MultiLanguage.LangStaticClass.Col + ": " + ColIndex.ToString();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="strInfo"></param>
        public void ShowSBarInfo(string strInfo)
        {
            // The message is traced as well as shown.
            System.Diagnostics.Debug.Print("ShowSBarInfo:" + strInfo);
            m_SBarInfo.Text = strInfo;
        }

        private void showPLC_message_Click(object a, EventArgs b)
        {


        }
        /// <summary>
        /// 显示进度条
        /// </summary>
        /// <param name="Percent"></param>
        public void ShowProcessBar(int Percent)
        {
            // Called with a percentage from 0 to 100. A value of 0 shows the bar and the wait
            // cursor, and 100 hides both again. Values in between only move the bar, and a value
            // outside the ProgressBar range throws from the Value setter.
            System.Diagnostics.Debug.Print(Percent.ToString());

            if (Percent == 0)
            {

                Application.UseWaitCursor = true;
                m_ProcessBar.Visible = true;
            }

            m_ProcessBar.Value = Percent;

            // Before the main form has finished starting up, the same percentage also drives the
            // startup splash form.
            if (!IsInitOK)
                StartupForm.GetInstance().SetProgressVal(Percent);


            if (Percent == 100)
            {
                m_ProcessBar.Visible = false;
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// 显示PLC状态
        /// </summary>
        /// <param name="str"></param>
        /// <param name="c"></param>
        public void ShowSBarPLCStatus(string str, Color c)
        {
            // Thread-safe status writer with the same rules as ShowSBarP2PInfo. It reuses
            // ShowSBarP2PInfoCallback because that delegate has the same (string, Color) shape.
            try
            {
                if (!InvokeRequired)
                {
                    if (m_SBarPLCStatus.Text != str)
                    {
                        m_SBarPLCStatus.ForeColor = c;
                        m_SBarPLCStatus.Text = str;
                    }
                }
                else
                {
                    ShowSBarP2PInfoCallback d = new ShowSBarP2PInfoCallback(ShowSBarPLCStatus);
                    Invoke(d, new object[] { str, c });
                }
            }
            catch (Exception)
            {
                System.Diagnostics.Debug.Print("ShowSBarPLCStatus");
            }
        }
        /// <summary>
        /// Pausing takes effect only while ladder register monitoring is active, but resuming
        /// clears the flag unconditionally. When ActivePLC is null, the resulting exception is
        /// caught and only traced.
        /// </summary>
        private void IsPauseMonitor(bool val)
        {
            try
            {
                if (!InvokeRequired)
                {
                    if(val)
                    {
                        if(PLCProject.ActivePLC.IsMonitor(PLC.MoniEnum.Lad_Reg_Free))
                        {
                            PLCProject.ActivePLC.IsPauseMonitor = true;
                        }
                    }
                    else
                        PLCProject.ActivePLC.IsPauseMonitor = false;
                }
                else
                {
                    IsPauseMonitorCallback d = new IsPauseMonitorCallback(IsPauseMonitor);
                    Invoke(d, new object[] { val });
                }
            }
            catch (Exception)
            {
                System.Diagnostics.Debug.Print("IsPauseMonitor");
            }
        }
        /// <summary>
        /// 观察运行状态
        /// </summary>
        public void SetGetPLCStatusTimerEnable(bool t)
        {
            // The status timer is started only for a serial (Com) link. A stop request, or any
            // other mode, clears the status and P2P panels, resets the idle counter and stops the
            // timer.
            if (t && (Communication.Modbus.CommMode == CommModeEnum.Com))
            {
                m_ObservationOperationState.Start();
            }
            else
            {
                ShowSBarPLCStatus("", Color.Red);
                ShowSBarP2PInfo("", Color.Black);
                ObservationOperationStateCnt = 0;
                m_ObservationOperationState.Stop();
                ShowSBarPLCStatus("", Color.Red); ShowSBarP2PInfo("", Color.Black);
                ObservationOperationStateCnt = 0;
            }
        }
        /// <summary>
        /// 观察运行状态
        /// </summary>
        private void LookOverPLC()
        {
            // The poll keeps running while ladder register monitoring is on, or for up to 600
            // ticks without it. A download or upload in progress skips the tick.
            if (ProgressForm.IsDonwload_Upload) return;
            // Example: with monitoring off, ticks raise the counter from 0 until it reaches 600,
            // and the next tick stops the timer. With monitoring on, the counter is reset to 0 on
            // each tick.
            if (PLCProject.ActivePLC != null && (PLCProject.IsMonitor(PLC.MoniEnum.Lad_Reg_Free)
                || ObservationOperationStateCnt < 600))
            {               
                if (!PLCProject.IsMonitor(PLC.MoniEnum.Lad_Reg_Free))
                    ObservationOperationStateCnt++;
                else
                    ObservationOperationStateCnt = 0;
                // CheckPLCRunStatus also calls SetGetPLCStatusTimerEnable(true), which restarts
                // the timer on Com links and stops it on other links.
                CheckPLCRunStatus();
                // For a GBox slave device, the counter jumps to 599, so the next tick without
                // monitoring brings it to 600 and the following tick stops polling. The poll
                // therefore runs only a couple of times.
                if (PLCProject.ActivePLC != null && PLCProject.ActivePLC.CommMode.Device != null &&
                    PLCProject.ActivePLC.CommMode.Device.DeviceType == IPDeviceBase.DeviceTypeEnum.GBox_Slave)
                    if (ObservationOperationStateCnt < 599)
                        ObservationOperationStateCnt = 599;
                // A non-serial link sets the counter to 600, so the next tick stops the timer
                // unless monitoring is on.
                if (Communication.Modbus.CommMode != CommModeEnum.Com)
                    ObservationOperationStateCnt = 600;
            }
            else
            {
                SetGetPLCStatusTimerEnable(false);
            }
        }

        /// <summary>
        /// Reads the online and run state of the active PLC and shows it in the status panel. It
        /// returns true when the PLC answered and false when it is offline or no PLC is active.
        /// </summary>
        private bool CheckPLCRunStatus()
        {
            SetGetPLCStatusTimerEnable(true);
            if (PLCProject.ActivePLC != null)
            {
                bool bLinked;
                // Any error code other than OK counts as offline. bLinked is read only after a
                // successful check.
                if (PLCProject.ActivePLC.CheckIsOnLine(out bLinked) != ErrCodeEnum.OK)
                {
                    ShowSBarPLCStatus(Lang.Offline, Color.Red);
                    if (PLCProject.ActivePLC != null && !PLCProject.ActivePLC.IsPauseMonitor)
                        IsPauseMonitor(true);
                    return false;
                }
                else
                {
                    if (bLinked)
                    {
                        short ScanCycleTime;
                        // Register 16411 is read as a short and divided by 10 for display.
                        // Example: a raw value of 25 is shown as "2.5", and 5 is shown as "0.5"
                        // because of the "#0.0" format.
                        PLCProject.ActivePLC.Comms.ReadPLCReg(16411, out ScanCycleTime);
                        float scanCyc = ((float)ScanCycleTime / 10);
                        ShowSBarPLCStatus(Lang.Run + " " + Lang.ScanCyc + ": " + scanCyc.ToString("#0.0") + Lang.minimum, Color.Green);
                    }
                    else
                        ShowSBarPLCStatus(Lang.Stop, Color.Blue);
                    // Monitoring resumes only when the PLC is back online and no download or
                    // upload is running on it.
                    if (PLCProject.ActivePLC != null && PLCProject.ActivePLC.IsPauseMonitor && !PLCProject.ActivePLC.IsDonwload_Upload)
                        IsPauseMonitor(false);
                    return true;
                }

            }
            else
            {
                // With no active PLC, the status panel is cleared.
                ShowSBarPLCStatus("", Color.Green);
                return false;
            }
        }
        /// <summary>
        /// 显示插入/覆盖
        /// </summary>
        private void m_SBarInsert_Click(object a, EventArgs b)
        {
            // Clicking flips between overwrite and insert. Any text other than the overwrite label
            // switches to overwrite.
            if (m_SBarInsert.Text == Lang.OVR)
                m_SBarInsert.Text = Lang.Ins;
            else
                m_SBarInsert.Text = Lang.OVR;
        }

        public static bool IsInsertMode()
        {
            // Reads the shared main form instance, so insert mode is a single global setting. Any
            // panel text other than the insert label counts as overwrite.
            return (GetInstance().m_SBarInsert.Text == Lang.Ins);
        }




        #region 梯形图编辑相关

        /// <summary>快捷键菜单 第一次插入指令时的 弹出式菜单</summary>
        private void m_LAD_Insert1_Click(object a, EventArgs b)
        {
        }

        /// <summary>剪切快捷键菜单消息</summary>
        private void m_LAD_Cut_Click(object a, EventArgs b)
        {
        }

        /// <summary>让梯形图插入一块元件</summary>
        private void m_LAD_InsertOne_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            // Each ladder command below acts on the ladder form of the active PLC, after the null
            // guard.
            PLCProject.ActivePLC.thisLadFrm.InsertOneNode();
        }

        /// <summary>让梯形图插入一行</summary>
        private void m_LAD_InsertOneLine_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.InsertOneRow);
        }

        /// <summary>让梯形图删除一行</summary>
        private void m_LAD_DelLine_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.DelOneRow);
        }
        /// <summary>公共方法 由PLC编辑梯形图菜单图标的函数调用</summary>
        private void InsertNode(string inst)
        {
            // Caller must ensure ActivePLC is not null. The selected cells are copied into an
            // array first, so the loop works on a fixed list even while nodes are being edited.
            DataGridViewCell[] dataGridViewCells = new DataGridViewCell[PLCProject.ActivePLC.thisLadFrm.DG.SelectedCells.Count];
            PLCProject.ActivePLC.thisLadFrm.DG.SelectedCells.CopyTo(dataGridViewCells, 0);
            for (Int32 i = 0; i < dataGridViewCells.Length; i++)
            {
                // A cell that already holds a node keeps its operand and takes the new
                // instruction. Example: inserting "-|/|-" on a cell that holds an operand X0 edits
                // it to "-|/|- " followed by that operand.
                if (PLCProject.ActivePLC.LadFrm_Lad.LadNodes[dataGridViewCells[i].RowIndex, dataGridViewCells[i].ColumnIndex].IsExistLadNode())
                {
                    PLCProject.ActivePLC.LadFrm_Lad.LadNodes[dataGridViewCells[i].RowIndex, dataGridViewCells[i].ColumnIndex].EditLadNode(inst
                        + " " + PLCProject.ActivePLC.LadFrm_Lad.LadNodes[dataGridViewCells[i].RowIndex, dataGridViewCells[i].ColumnIndex].GetStrOperand());
                }
                else if (dataGridViewCells.Length == 1)
                    PLCProject.ActivePLC.thisLadFrm.ShowListInst(inst + " ");
            }
            // One refresh after the loop repaints every edited cell.
            PLCProject.ActivePLC.thisLadFrm.DG.Refresh();

        }
        /// <summary>显示菜单 点击"添加触点"菜单 选择剪切次菜单项 执行此程序</summary>
        public void AddInst(object sender, EventArgs e, string inst)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode(inst);
        }
        /// <summary>让梯形图插入-| |-</summary>
        private void m_LAD_AddNO_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-| |-");
        }

        /// <summary>让梯形图插入-|NEG|-</summary>
        private void m_LAD_AddNONEG_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-|NEG|-");
        }

        /// <summary>让梯形图插入-|/|-</summary>
        private void m_LAD_AddNC_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-|/|-");
        }

        /// <summary>让梯形图插入-(  )-</summary>
        private void m_LAD_AddOutC_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-( )-");
        }

        /// <summary>让梯形图插入-(/)-</summary>
        private void m_LAD_AddOutN_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-(/)-");
        }

        /// <summary>让梯形图插入-(P)-</summary>
        private void m_LAD_AddOutP_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-(P)-");
        }
        /// <summary>让梯形图插入-(N)-</summary>
        private void m_LAD_AddOutN_1_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            InsertNode("-(N)-");
        }

        /// <summary>显示菜单 点击"添加盒"菜单 选择剪切,次菜单项 执行此程序</summary>
        public void AddBOX(object sender, EventArgs e)
        {
                        if (PLCProject.ActivePLC == null) return;

            // Runs the same handler as the "add box" menu item, then brings the project tree's
            // fourth tab forward.
            m_LAD_AddBOX_Click(sender, e);
            PrjTreeForm.GetInstance(false).Tab4Shows();
        }

        /// <summary>显示菜单 点击"添加线"菜单 选择剪切_次菜单项 执行此程序</summary>
        public void AddLine(object sender, EventArgs e)
        {
                        if (PLCProject.ActivePLC == null) return;
            // Line drawing and line deletion are mutually exclusive modes. Checking one clears the
            // other, and unchecking returns the ladder editor to EditLadEnum.None.
            m_LAD_AddLine.Checked = !m_LAD_AddLine.Checked;
            if (m_LAD_AddLine.Checked)
            {
                PLCProject.ActivePLC.thisLadFrm.EditLad = EditLadEnum.EditLine;
                m_LAD_DelNode.Checked = false;
            }
            else
            {
                PLCProject.ActivePLC.thisLadFrm.EditLad = EditLadEnum.None;
            }
        }
        /// <summary>显示菜单 点击"删除节点"菜单 选择剪切_次菜单项 执行此程序</summary>
        public void DelNode(object sender, EventArgs e)
        {
                        if (PLCProject.ActivePLC == null) return;
            // Mirror of AddLine: it sets DeleteLine mode and unchecks the add-line item.
            m_LAD_DelNode.Checked = !m_LAD_DelNode.Checked;
            if (m_LAD_DelNode.Checked)
            {
                PLCProject.ActivePLC.thisLadFrm.EditLad = EditLadEnum.DeleteLine;
                m_LAD_AddLine.Checked = false;
            }
            else
            {
                PLCProject.ActivePLC.thisLadFrm.EditLad = EditLadEnum.None;
            }
        }

        /// <summary>选中"对齐连线"</summary>
        private void m_LAD_AlignLine_Click(object a, EventArgs b)
        {
                        if (PLCProject.ActivePLC == null) return;
            // Both flags are passed as true to the ladder form's multi-line connect routine.
            PLCProject.ActivePLC.thisLadFrm.EditMultiConnectLines(true, true);
        }
        #endregion
    }
}
