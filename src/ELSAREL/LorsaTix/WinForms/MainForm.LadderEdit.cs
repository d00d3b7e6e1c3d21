/*
 * Part of the main window that handles the ladder editor's commands, file and print commands,
 * communication-mode switching, PLC monitoring and a periodic backup timer. Most handlers return
 * early when PLCProject.ActivePLC is null and otherwise pass the work to that PLC's ladder form
 * (thisLadFrm) or its ladder data (LadFrm_Lad). The backup timer keeps timerFlag, refreshFlag and
 * timerCount across ticks, so a backup runs only after enough ticks have passed since a change was
 * seen. The mode handlers keep the menu items consistent with Modbus.CommMode and call
 * ButtonChecked and ShowSBarCommMode to refresh the status bar.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;

using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.PLCforms;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.Communication;


namespace ELSAREL.LorsaTix.WinForms
{
    public partial class MainForm : Form
    {
#pragma warning disable 612
        /// <summary>
        /// Each of the three multi-line handlers calls EditMultiConnectLines with a different pair
        /// of flags: (true, false), (false, true) or (false, false).
        /// </summary>
        void EditMultiLinesUnCon_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null)
                return;

            PLCProject.ActivePLC.thisLadFrm.EditMultiConnectLines(true,false);
        }
        void EditMultiLinesUpDown_Click(object a,EventArgs b)
        {
            if (PLCProject.ActivePLC == null)
                return;

            PLCProject.ActivePLC.thisLadFrm.EditMultiConnectLines(false,true);
        }
        void EditMultiLines_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null)
                return;

            PLCProject.ActivePLC.thisLadFrm.EditMultiConnectLines(false, false);
        }

        void 常开ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null) return;

            // The row comes from the grid's current cell, and the column is always the last column
            // of the ladder data, so the element is written at the right-hand end of the selected
            // row.
            Int32 Row = PLCProject.ActivePLC.thisLadFrm.DG.CurrentCell.RowIndex;
            Int32 Col = PLCProject.ActivePLC.LadFrm_Lad.ColCount - 1;
            String STR = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].GetStrInstList();
            String opStr = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].Operator;
            // An "LD" cell first tries to rewrite the row from its own instruction-list text, and
            // falls back to the fixed element only when EditConnectNowRow returns false. Any other
            // operator goes straight to the fixed element, so STR is read but not used.
            switch (opStr)
            {
                case "LD":
                    if (!PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(STR, Row, Col))
                        PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.oZ2CWLrluZ(), Row, Col);
                    break;
                default:
                    PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.oZ2CWLrluZ(), Row, Col);
                    break;
            }
        }

        /// <summary>
        /// Follows the same LD-first, fallback-second pattern as the handler above, but with the
        /// string from TJyWiZHCsz.
        /// </summary>
        void 上升沿ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null) return;

            Int32 Row = PLCProject.ActivePLC.thisLadFrm.DG.CurrentCell.RowIndex;
            Int32 Col = PLCProject.ActivePLC.LadFrm_Lad.ColCount - 1;
            String STR = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].GetStrInstList();
            String opStr = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].Operator;
            switch (opStr)
            {
                case "LD":
                    if (!PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(STR, Row, Col))
                        PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.TJyWiZHCsz(), Row, Col);
                    break;
                default:
                    PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.TJyWiZHCsz(), Row, Col);
                    break;
            }
        }

        /// <summary>
        /// Follows the same pattern, with the fallback string from BZxWVVSRpn.
        /// </summary>
        void 下升沿ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null) return;

            Int32 Row = PLCProject.ActivePLC.thisLadFrm.DG.CurrentCell.RowIndex;
            Int32 Col = PLCProject.ActivePLC.LadFrm_Lad.ColCount - 1;
            String STR = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].GetStrInstList();
            String opStr = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].Operator;
            switch (opStr)
            {
                case "LD":
                    if (!PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(STR, Row, Col))
                        PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.BZxWVVSRpn(), Row, Col);
                    break;
                default:
                    PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.BZxWVVSRpn(), Row, Col);
                    break;
            }
        }

        /// <summary>
        /// Follows the same pattern, with the fallback string from hbSWqO1SIR.
        /// </summary>
        void 计数器ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null)
                return;

            Int32 Row = PLCProject.ActivePLC.thisLadFrm.DG.CurrentCell.RowIndex;
            Int32 Col = PLCProject.ActivePLC.LadFrm_Lad.ColCount - 1;
            String STR = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].GetStrInstList();
            String opStr = PLCProject.ActivePLC.LadFrm_Lad[Row, Col].Operator;
            switch (opStr)
            {
                case "LD":
                    if (!PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(STR, Row, Col))
                        PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.hbSWqO1SIR(), Row, Col);
                    break;
                default:
                    PLCProject.ActivePLC.LadFrm_Lad.EditConnectNowRow(JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.hbSWqO1SIR(), Row, Col);
                    break;
            }
        }

        void 定时器ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null) return;
        }

        /// <summary>
        /// Picks the cast by comparing the runtime type name with two strings, and treats any other
        /// sender as a ToolStripMenuItem.
        /// </summary>
        bool IsButtonChecked(object a)
        {
            if (a.GetType().ToString() == JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.qhoWj6Q9L3())
            {
                return((System.Windows.Forms.ToolStripButton)a).Checked;
            }
            else if (a.GetType().ToString() == JQ6NxbwBgbHIQ2dZ1sp.od0PEF5UCZBirm48jl7.vhoW15z1FE())
            {
                return((System.Windows.Forms.RibbonButton)a).Checked;
            }
            else
            {
                return((System.Windows.Forms.ToolStripMenuItem)a).Checked;
            }
        }

        /// <summary>
        /// 设置回退按钮与前进按钮的状态
        /// </summary>
        public void ToolBtnReUndoEnabled()
        {
            // With no active PLC, or no ladder form, both buttons are disabled. Otherwise each
            // button depends on ReUndo.IsEnd().
            if (PLCProject.ActivePLC == null)
            {
                m_Undo.Enabled = false;
                m_Redo.Enabled = false;
            }
            else
                if (PLCProject.ActivePLC.thisLadFrm != null)
                {
                    // IsEnd() returning 1 disables only Redo, and -1 disables only Undo. Any other
                    // value, for example 0, enables both.
                    if (PLCProject.ActivePLC.thisLadFrm.ReUndo.IsEnd() == 1)
                        m_Redo.Enabled = false;  //表示指针指向队列最后面
                    else
                        m_Redo.Enabled = true;

                    if (PLCProject.ActivePLC.thisLadFrm.ReUndo.IsEnd() == -1)
                        m_Undo.Enabled = false;
                    else
                        m_Undo.Enabled = true;
                }
                else
                {
                    m_Redo.Enabled = false;
                    m_Undo.Enabled = false;
                } 
        }


        public void ChooseLad_Inst(bool Lad_Inst)
        {
  
        }


        /// <summary>
        /// 判断活动的PLC是否联机，同时设置监视按键状态
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public Boolean IsActivePLCOnline(String str)
        {
            if (PLCProject.ActivePLC == null)
            {
                return false;
            }
            // Start_PLC_Monitor decides whether the PLC counts as online. When it returns false,
            // an empty str shows the generic offline message, and a non-empty str is appended to
            // the "can't do this while offline" message, so the caller can name the blocked
            // action.
            if (!Start_PLC_Monitor())
            {
                if (str == "")
                    MessageBox.Show(Lang.OfflineNow);
                else
                    MessageBox.Show(Lang.CantWhenOffline + str);
                return false;
            }
            return true;
        }


        void NetButton_Monitor_Click(object a, EventArgs b)
        {
            // Toggles monitoring on whether the TimerPLCToPC thread is alive. Before starting, the
            // pause flag is cleared so a monitor paused by CloseStatus_Monitor_ComPort runs again.
            if (!TimerPLCToPC.Thd.IsAlive)
            {
                if (PLCProject.ActivePLC != null)
                    PLCProject.ActivePLC.IsPauseMonitor = false;
                Start_PLC_Monitor();
            }
            else
            {
                CloseStatus_Monitor_ComPort();
            }
        }

        /// <summary>
        /// 暂时关闭与下位机的通信
        /// </summary>
        public void CloseStatus_Monitor_ComPort()
        {
            // Steps run in this order: stop the status-polling timer, mark the active PLC as
            // paused, wait 50 ms, then stop the COM service thread only if it is still running.
            SetGetPLCStatusTimerEnable(false);

            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.IsPauseMonitor = true;

            Thread.Sleep(50);

            if (COMService.GetInstance().thrRunning())
                COMService.GetInstance().stopthr();
            Debug.Write(COMService.GetInstance().thrRunning());
        }

        void statusLabel9_MouseEnter(object a, EventArgs b)
        {
            // The hand cursor appears only while the communication-mode label has text.
            if (m_SBarCommMode.Text != "")
                this.Cursor = Cursors.Hand;
        }

        void statusLabel9_MouseLeave(object a, EventArgs b)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the periodic backup. timer1 is disabled for the whole body and re-enabled only
        /// on the last line, so an exception in between leaves it disabled.
        /// </summary>
        void timer1_Tick(object a, EventArgs b)
        {
            timer1.Enabled = false;

            // The "Ready" text is shown again once the counter passes 10, that is on the eleventh
            // tick, and the counter then restarts from zero.
            sbarSaveTickCount++;

            if (sbarSaveTickCount > 10)
            {
                ShowSBarSave(Lang.Ready);
                sbarSaveTickCount = 0;
            }

            if (PLCProject.IsNeedSave())
            {
                ShowSBarSave(Lang.Ready);
            }

            //设置立即保存标志,此处为程序清理标志,
            if(!timerFlag)
                if (PLCProject.IsNeedBackup(PrjChangeEnum.ProgramEdit))
                {
                    PLCProject.SetNeedBackup(PrjChangeEnum.ProgramEdit, false);
                    timerFlag = true;
                }

            // refreshFlag latches any other pending backup request in the same way, and
            // ClearNeedBackup resets the project's flags.
            if(!refreshFlag)
            {
                if (PLCProject.IsNeedBackup())
                {                    
                    PLCProject.ClearNeedBackup();
                    refreshFlag = true;
                }
            }
            
            ////执行保存操作
            if (timerFlag || refreshFlag)
            {             
                // timerCount counts ticks since the first latched change, shared by both flags.
                timerCount++;

                #region 保存处理
                // && binds tighter than ||, so a program edit waits Backup_LadTime ticks and
                // another change waits Backup_ConfigTime ticks. For example, with Backup_LadTime 5
                // and only timerFlag set, the backup runs on the fifth counted tick, and then all
                // three variables reset.
                if (timerFlag == true && timerCount >= PLCProject.Config.Ini.Backup_LadTime || refreshFlag == true && timerCount >= PLCProject.Config.Ini.Backup_ConfigTime)
                {
                    PLCProject.Backup();
                    PLCProject.BackupInfo.WriteToFile(false);

                    timerCount = 0;
                    timerFlag = false;
                    refreshFlag = false;
                }
#endregion
            }

            timer1.Enabled = true;
        }
        void VerifiedDevice_ItemUpdate_Click(object a, EventArgs b)
        {
            PLCSelfUpdate.GetInstance().ShowDialog();
        }

        public void ribbonOrbMenuItem1_Click(object sender, EventArgs e)
        {
            PLCProject.CreateNewPLCProject();
        }

        public void ribbonOrbMenuItem2_Click(object sender, EventArgs e)
        {
            // When Open returns false the progress bar is set to 100 after the dialog closes. The
            // save dialog's file name is cleared on every path.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!PLCProject.Open(openFileDialog.FileName, false, false))
                    GetInstance().ShowProcessBar(100);
            }
            saveFileDialog.FileName = "";
        }

      

        void VerifiedDevice_CloseFile_Click(object a, EventArgs b)
        {
            // When CheckNeedSaveAndSave returns false the project stays open.
            if (!PLCProject.CheckNeedSaveAndSave()) return;
            PLCProject.ClosePLCProject();
        }

        public  void ribbonOrbMenuItem4_Click(object sender, EventArgs e)
        {
            SavePLCProject(SaveModeEnum.Editable);
        }

        void VerifiedDevice_FileSaveAs_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC == null) return;
            // A project with no saved path suggests the PLC's name. Otherwise the current file's
            // name without its extension is suggested, so a saved "Line1.prj" offers "Line1".
            if (PLCProject.PrjSavePath == "")
                saveFileDialog.FileName = PLCProject.ActivePLC.Info.Name;
            else
                saveFileDialog.FileName = Path.GetFileNameWithoutExtension(PLCProject.PrjSavePath);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                PLCProject.Save(saveFileDialog.FileName, SaveModeEnum.Editable, false, false);
            }
            saveFileDialog.FileName = "";
        }

        void VerifiedDevice_AddPLC_Click(object a, EventArgs b)
        {
            AddOnePLC();
        }

        void VerifiedDevice_DelPLC_Click(object a, EventArgs b)
        {
            DelOnePLC();
        }

        void VerifiedDevice_EditSerial_Click(object a, EventArgs b)
        {
            EditPLCSerial();
        }

        void VerifiedDevice_PrintView_Click(object a,EventArgs b)
        {
            String ErrInfo;
            // ErrInfo from PrintInit is passed to the print form only when PrintInit returns true.
            if (PLCProject.PrintInit(out ErrInfo))
                PrinterForm.GetInstance(ErrInfo).ShowDialog(this);
        }

        void VerifiedDevice_PrintSetting_Click(object a,EventArgs b)
        {
            Printer.SetupThePrinting();
        }

        void VerifiedDevice_Exit_Click(object a, EventArgs b)
        {
            Close();
        }

        /// <summary>
        /// Paste, Copy, Cut, Undo and Redo all go through EditLad_Inst with the matching
        /// EditOptEnum value, so the ladder form decides how each one applies in the current view.
        /// </summary>
        void RungEdit_Paste(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Paste);

        }

        void RungEdit_Copy(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Copy);
        }

        void RungEdit_Cut(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Cut);
        }

        void RungEdit_Undo(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Undo);
        }

        void RungEdit_Redo(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Redo);
        }

        void RungEdit_Wrap_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.AutoSizeRowColumns(true);
        }

        void ZoomIn_Click(object a, EventArgs b)
        {
            // Zoom passes a factor of 1.1 to zoom in and 0.9 to zoom out.
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.ZoomIn_Out(1.1);
        }

        void ZoomOut_Click(object a, EventArgs b)
        {
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.thisLadFrm.ZoomIn_Out(0.9);

        }

        void Mode_Lad_Click(object a, EventArgs b)
        {
            ToLad();
        }


        public void ToLad()
        {
            if (PLCProject.ActivePLC == null) return;
            // CurDGVisible true means the ladder grid is already shown, so there is nothing to
            // convert. The buttons change only when InstListToLad reports success.
            if (PLCProject.ActivePLC.thisLadFrm.CurDGVisible)
                return;

            if (PLCProject.ActivePLC.thisLadFrm.InstListToLad(false))
            {
                EditRung(true);
            }
        }

        void Mode_Inst_Click(object a, EventArgs b)
        {
            ToInst();
        }

        public void ToInst()
        {
            if (PLCProject.ActivePLC == null) return;
            // This is the mirror of ToLad: it returns early when the grid is hidden, and the
            // buttons change only when LadToInstList succeeds.
            if (!PLCProject.ActivePLC.thisLadFrm.CurDGVisible)
                return;

            if (PLCProject.ActivePLC.thisLadFrm.LadToInstList())
            {
                EditRung(false);
            }
        }

        /// <summary>
        /// 区分梯形图和指令表的按钮状态变化
        /// </summary>
        /// <param name="a"></param>
        void EditRung(Boolean a)
        {
            // Zoom is available only in ladder mode, and the ladder and instruction-list mode
            // items are always checked opposite to each other.
            m_ZoomIn.Enabled = a;
            m_ZoomOut.Enabled = a;
            m_LadMode.Checked = a;
            m_InstMode.Checked = !a;
        }
        void VerifiedDevice_NetMode_Click(object a, EventArgs b)
        {
            // Selecting COM mode enables the login and the network and USB parameter items, and
            // disables registration login and remote assistance.
            m_NetLogin.Enabled = true;
            m_NetworkParameter.Enabled = true;
            m_USBParameter.Enabled = true;
            m_RegLogin.Enabled = false;
            m_RemoteAssistance.Enabled = false;


            // Both branches switch to Com, but only a logged-in session reloads the project tree.
            // When the mode is already Com, only the menu states change.
            if (LoginStatus && Modbus.CommMode != CommModeEnum.Com)
            {
                Modbus.CommMode = CommModeEnum.Com;
                PrjTreeForm.LoadTreeVPrj();
                ShowSBarCommMode();
            }
            else if (Modbus.CommMode != CommModeEnum.Com)
            {
                Modbus.CommMode = CommModeEnum.Com;
                ShowSBarCommMode();
            }

            m_ComMode.Checked = true;
            m_MqttMode.Checked = false;
        }

        public void ButtonChecked(int code)
        {
            // Called from other threads, the call is sent to the UI thread through the
            // SetMisoNetButton delegate and then runs again there with the same code.
            if (InvokeRequired)
            {
                SetMisoNetButton method = new SetMisoNetButton(ButtonChecked);
                Invoke(method, code);
            }
            else
            {
                // Code 0 switches to MQTT and disables network parameters. Codes 1 and 2 turn
                // remote assistance on and off. Codes 3 and 4 turn network parameters on and off.
                // Any other code only refreshes the status bar.
                if (code == 0)
                {
                    Modbus.CommMode = CommModeEnum.Mqtt;
                    m_NetworkParameter.Enabled = false;
                }
                else if (code == 1)
                {
                    m_RemoteAssistance.Enabled = true;
                }
                else if (code == 2)
                {
                    m_RemoteAssistance.Enabled = false;
                }
                else if (code == 3)
                {
                    m_NetworkParameter.Enabled = true;
                }
                else if (code == 4)
                {
                    m_NetworkParameter.Enabled = false;
                }

                ShowSBarCommMode();
            }
        }

        void VerifiedDevice_NetCom_Click(object a, EventArgs b)
        {
            m_ComMode.Checked = false;
            m_MqttMode.Checked = true;
            m_NetworkParameter.Enabled = false;
            m_USBParameter.Enabled = false;
            m_NetLogin.Enabled = false;
            m_RegLogin.Enabled = true;

            // When logged in and still in Com mode, ButtonChecked(0) switches to MQTT before the
            // tree reloads. The second ButtonChecked(0) runs in every case, so the mode is MQTT
            // when this handler returns.
            if (LoginStatus && Modbus.CommMode == CommModeEnum.Com)
            {
                m_RemoteAssistance.Enabled = true;
                ButtonChecked(0);
                PrjTreeForm.LoadTreeVPrj();
            }

            ButtonChecked(0);

        }

        /// <summary>
        /// 登录远程协助
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void VerifiedDevice_NetLogin_Click(object a, EventArgs b)
        {
            RemoteLogin.GetInstance(false).ShowDialog();
        }

        void VerifiedDevice_Remote_Click(object a, EventArgs b)
        {
            RemoteAssistance.GetInstance().ShowDialog();
        }

        void dockPanel1_Layout(object sender, LayoutEventArgs e)
        {
            // FindEditor holds the last active document, set by dockPanel1_ActiveDocumentChanged.
            // Each layout pass reactivates it so the docking panel keeps that document in front.
            if (FindEditor == null) return;
            if (FindEditor.DockHandler != null)
            {
                FindEditor.DockHandler.Activate();
            }
        }

        private void dockPanel1_ActiveDocumentChanged(object sender, EventArgs e)
        {
            FindEditor = dockPanel1.ActiveDocument;
        }

    }
}
