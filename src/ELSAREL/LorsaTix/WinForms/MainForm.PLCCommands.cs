/*
 * Handles the main window's menu, ribbon and toolbar commands for the PLC project. Each handler
 * works on the static PLCProject, mostly on PLCProject.ActivePLC, and opens, shows, hides or
 * toggles a related form. Many handlers return early when no PLC is active, and commands that talk
 * to the device must first pass IsActivePLCOnline. Dockable windows reopen in their last dock
 * state or in a default side of dockPanel1. Ribbon check marks follow the PLC state through
 * Menu_ToolBarEnable_Check and the SetLad/SetRegMonitorBtnCheckState methods.
 */
namespace ELSAREL.LorsaTix.WinForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Reflection;

    using ELSAREL.LorsaTix.PLCforms;
    using static ELSAREL.LorsaTix.PLCforms.PLC;
    using ELSAREL.LorsaTix.Common;

    using ICSharpCode.TextEditor.Util;
    using ELSAREL.LorsaTix.NewFolder2;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class MainForm : Form
    {
        #region Fields & Properties
        #endregion

        #region Construction & Destruction

        #endregion

        #region Private Methods

        /// <summary>
        /// 删除当前的PLC, 右键 》删除PLC
        /// </summary>
        public static void DelOnePLC()
        {
            // Nothing is deleted when the project holds no PLC, whether the list is null or empty.
            // The confirmation text is Lang.NeedDel followed by the active PLC's name.
            if ((PLCProject.MultiPLC == null) || (PLCProject.MultiPLC.Count == 0)) return;
            if (MessageBox.Show(Lang.NeedDel + PLCProject.ActivePLC.Info.Name, Lang.Hint,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Only the active PLC is removed, and only after the user confirms with OK. Cancel
                // leaves the project unchanged.
                PLCProject.DeletePLC(PLCProject.ActivePLC);
            }
        }

        /// <summary>
        /// The ribbon/menu entry point for DelOnePLC; it adds nothing beyond the shared static
        /// routine.
        /// </summary>
        private void DelOnePLC_Click(object sender, EventArgs e)
        {
            DelOnePLC();
        }

        /// <summary>
        /// 右键》编辑PLC串口
        /// </summary>
        public static void EditPLCSerial()
        {
            // Opens SerialSelForm for the active PLC. Its settings are written back through
            // DllIniFile only when the dialog ends with OK.
            if (PLCProject.ActivePLC == null) return;
            if (SerialSelForm.GetInstance(PLCProject.ActivePLC).ShowDialog() == DialogResult.OK)
                PLCProject.ActivePLC.DllIniFile();
        }

        private void EditPLCSerial_Click(object sender, EventArgs e)
        {
            // This handler saves the project rather than showing the serial dialog. It proposes
            // the active PLC's name as the file name and saves with SaveModeEnum.NotEditable.
            if (PLCProject.ActivePLC == null) return;
            saveFileDialog.FileName = PLCProject.ActivePLC.Info.Name;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                PLCProject.Save(saveFileDialog.FileName,SaveModeEnum.NotEditable,false,false);
            }
            // Clears the shared dialog's file name, so the next use of saveFileDialog does not
            // start with this PLC's name filled in.
            saveFileDialog.FileName = "";
        }

        /// <summary>
        /// 工具栏》打开文件
        /// </summary>
        private void OpenPLC_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // When Open returns false, the progress bar is moved to 100. The Button_Click
                // handler for recent files follows the same pattern.
                if(!PLCProject.Open(openFileDialog.FileName,false,false))
                    GetInstance().ShowProcessBar(100);
            }
            // Resets the shared openFileDialog so the next open starts without a preset file name.
            openFileDialog.FileName = "";
        }

        /// <summary>
        /// 打印设置页
        /// </summary>
        private void PrintPaper_Click(object sender, EventArgs e)
        {
            Printer.SetupThePrinting();
        }

        /// <summary>
        /// 右键》打印项目
        /// </summary> 
        private void PrintSet_Click(object sender, EventArgs e)
        {
            string errInfo;
            // The print preview form opens only when PrintInit succeeds. The errInfo it produces
            // is then passed to PrinterForm.
            if (PLCProject.PrintInit(out errInfo))
                PrinterForm.GetInstance(errInfo).ShowDialog(this);
        }

        /// <summary>
        /// 项目》退出
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重新计算“近期文件”菜单
        /// </summary>
        public void InitRecRecentPrjPath()
        {
            string tmpStr; // 字符串
            int rankId = 1;
            // The recent-files menu is rebuilt from scratch on each call, so stale entries never
            // remain.
            this.m_RecentFiles.DropDownItems.Clear();

            ArrayList myRecentPrjPath = PLCProject.Config.XCPPrjPath;

            // Walks the stored path list from last to first while rankId counts up from 1. For a
            // list [a, b, c] the menu shows "1. c", "2. b", "3. a", so the last stored path is
            // listed first.
            for (int i = myRecentPrjPath.Count - 1; i >= 0; i--, rankId++)
            {
                tmpStr = myRecentPrjPath[i].ToString();

                RibbonButton one_Button = new RibbonButton(rankId.ToString() + ". " + tmpStr);

                one_Button.Click += new EventHandler(Button_Click);
                //11.4 添加文件列表右键选择与打开文件的功能
                one_Button.Tag = (object)tmpStr;
                this.m_RecentFiles.DropDownItems.Add(one_Button);
            }
        }

        /// <summary>
        /// 相应单击》近期文件》中的按钮
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            // Opens the project whose path was stored in the clicked button's Tag by
            // InitRecRecentPrjPath.
            if(!PLCProject.Open(((RibbonButton)sender).Tag.ToString(),false,false))
                GetInstance().ShowProcessBar(100);
        }

        /// <summary>
        /// 编辑》删除
        /// </summary>
        private void ribbonButtonDel_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;

            // Deletes the selection in the active PLC's ladder form through EditLad_Inst with
            // EditOptEnum.Del.
            PLCProject.ActivePLC.thisLadFrm.EditLad_Inst(EditOptEnum.Del);
        }

        /// <summary>
        /// 工具》程序转换
        /// </summary>
        private void ribbonButtonConvert_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // The result depends on which document is active. A function block form or a CNC edit
            // form runs its own conversion and the method returns. Any other document uses the
            // XCPExChange window.
            IDockContent frm = GetInstance().dockPanel1.ActiveDocument;
            if (frm is FuncBlockForm)
            {
                ((FuncBlockForm)frm).toolStripButton3_Click(null, null);
                return;
            }
            else if (frm is EditCNCForm)
            {
                ((EditCNCForm)frm).toolStripButton6_Click(null, null);
                return;
            }

            // GetInstance(true, …) is used here. ribbonButtonHighFormula_Click asks the same class
            // for GetInstance(false, …).
            XCPExChange xcpExchg = XCPExChange.GetInstance(true, PLCProject.ActivePLC);
            // ExchangeXCP runs only when the window is first shown. If the window is already
            // visible it is only brought to the front and no new exchange starts.
            if (!xcpExchg.Visible)
            {
                xcpExchg.Show(this);
                xcpExchg.ExchangeXCP();
            }
            else
                xcpExchg.Activate();
        }

        /// <summary>
        /// 工具》 编辑器公式计算器
        /// </summary>
        private void ribbonButtonHighFormula_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // The window is shown if hidden, otherwise activated. No exchange is started here.
            Form frm = XCPExChange.GetInstance(false, PLCProject.ActivePLC);
            if (!frm.Visible)
                frm.Show(this);
            else
                frm.Activate();
        }

        /// <summary>
        /// 工具》查找步
        /// </summary> 
        private void ribbonButtonSearchChar_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // SearchStepsForm is shown when hidden and activated when already visible.
            // SearchStepsForm is shown only when a PLC is active.
            Form frm = SearchStepsForm.GetInstance();
            if (!frm.Visible)
                frm.Show(this);
            else
                frm.Activate();
        }

        /// <summary>
        /// Sets the enabled state of ribbonButton46 and ribbonButton47 directly from the two flags.
        /// </summary>
        public void  SetToolBtnBack_ForwardEanble(bool back,bool forward)
        {
            ribbonButton46.Enabled = back;
            ribbonButton47.Enabled = forward;
        }

        /// <summary>
        /// 视图》梯图》后退
        /// </summary> 
        private void ribbonButton3_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC != null)
            {
                // The ladder form is activated before LadNavigation.Back, so the step happens in
                // the visible ladder view. Nothing happens when no PLC is active.
                PLCProject.ActivePLC.thisLadFrm.Activate();
                PLCProject.ActivePLC.thisLadFrm.LadNavigation.Back();
            }
        }
        /// <summary>
        /// 视图》梯图》 前进
        /// </summary>
        private void ribbonButton4_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC != null)
            {
                // Same order as the back button: activate the ladder form, then step forward
                // through LadNavigation.
                PLCProject.ActivePLC.thisLadFrm.Activate();
                PLCProject.ActivePLC.thisLadFrm.LadNavigation.Forward();
            }
        }

        /// <summary>
        /// 项目栏》停靠项目窗口
        /// </summary>
        private void ribbonButtonShowProject2_Click(object sender, EventArgs e)
        {
            // Passes false for PrjTreeForm's GetInstance argument through PrjTreeFormShow.
            PrjTreeFormShow(false);
        }

        /// <summary>
        /// 主窗体 》 显示或隐藏第三个TAB--InstClassForm
        /// </summary>
        private void ribbonButtonShowProject3_Click(object sender, EventArgs e)
        {
            // The three tab buttons each call a different TabNShowsHide method on the PrjTreeForm
            // instance obtained with GetInstance(false).
            PrjTreeForm.GetInstance(false).Tab4ShowsHide();  
        }

        /// <summary>
        /// 项目栏》输出窗口
        /// </summary>
        private void ribbonButtonOutPut_Click(object sender, EventArgs e)
        {
            OutPutFormShow();
        }

        /// <summary>
        /// 项目栏》显示/隐藏第一个Tab
        /// </summary>
        private void ribbonButtonShowProject1_Click(object sender, EventArgs e)
        {
            PrjTreeForm.GetInstance(false).Tab2ShowsHide(); 
        }

        /// <summary>
        /// 项目栏》显示/隐藏第二个Tab
        /// </summary>
        private void ribbonButtonShowInst_Click(object sender, EventArgs e)
        {
            PrjTreeForm.GetInstance(false).Tab3ShowsHide();  
        }

        /// <summary>
        /// 显示/隐藏OutPut窗口
        /// </summary>
        public void OutPutFormShow()
        {
            DockState ds = OutPutForm.GetInstance().DockState;
            // Unknown and Hidden both mean there is no usable previous placement. Otherwise the
            // window is reshown in the dock state it already had, so a user's chosen placement is
            // kept.
            if (ds != DockState.Unknown && ds != DockState.Hidden)
                OutPutForm.GetInstance().Show(dockPanel1, ds);
            else
            {
                // A value below 1 is taken by the docking library as a fraction, so the output
                // window takes 35% of the panel height when docked at the bottom for the first
                // time.
                dockPanel1.DockBottomPortion = 0.35;
                OutPutForm.GetInstance().Show(dockPanel1, DockState.DockBottom);
            }
        }

        /// <summary>
        /// 显示/隐藏第一个Tab
        /// </summary>
        public void PrjTreeFormShow(bool New)
        {
            // The New flag is passed to GetInstance on each of the calls in this method. When
            // there is no usable dock state the tree docks on the left.
            DockState ds = PrjTreeForm.GetInstance(New).DockState;
            if (ds != DockState.Unknown && ds != DockState.Hidden)
            {
                PrjTreeForm.GetInstance(New).Show(dockPanel1, ds);
            }
            else
            {
                PrjTreeForm.GetInstance(New).Show(dockPanel1, DockState.DockLeft);
            }
        }

        /// <summary>
        /// 显示/隐藏指令库表格
        /// </summary>
        public void InstClassFormShow()
        {
            // Same rule as the output window, but the fallback placement is the right side and no
            // size is set.
            DockState ds = InstClassForm.GetInstance().DockState;
            if (ds != DockState.Unknown && ds != DockState.Hidden)
                InstClassForm.GetInstance().Show(dockPanel1, ds);
            else
                InstClassForm.GetInstance().Show(dockPanel1, DockState.DockRight);
        }
        /// <summary>
        /// 程序 在PLC中显示 /隐藏 （梯图）注释 
        /// </summary>
        private void ribbonButtonShowComment_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // Toggles the register comment window. A visible window is only hidden, not closed.
            // Otherwise it is opened through OpenOneForm with TreeNodeEnum.ShowRegComment.
            if (PLCProject.ActivePLC.RegShowCommentFrm.Visible)
            {
                PLCProject.ActivePLC.RegShowCommentFrm.Hide();
            }
            else
            {
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.ShowRegComment);
            }
        }

        /// <summary>
        /// 视图》显示/隐藏程序注释
        /// </summary>
        private void ribbonButtonShowNote_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null)
                return;
            // Only the flag in the PLC's Info is flipped here. Menu_ToolBarEnable_Check then
            // pushes it to the ladder drawing and the menu check mark.
            PLCProject.ActivePLC.Info.IsShowComment = !PLCProject.ActivePLC.Info.IsShowComment;

            Menu_ToolBarEnable_Check();
        }

        /// <summary>
        /// 当切换PLC时，菜单控件显示应发生变化
        /// </summary>
        public void Menu_ToolBarEnable_Check()
        {
            if (PLCProject.ActivePLC != null)
            {
                // The ladder form may not exist yet, so the drawing flag is copied only when
                // thisLadFrm is set. The menu check follows Info either way.
                if (PLCProject.ActivePLC.thisLadFrm != null)
                {
                    PLCProject.ActivePLC.thisLadFrm.Draw.IsShowComment = PLCProject.ActivePLC.Info.IsShowComment;
                }
                m_ShowComment.Checked = PLCProject.ActivePLC.Info.IsShowComment;
            }
            else
            {
                // With no active PLC, the comment check mark is cleared.
                m_ShowComment.Checked = false;
            }
        }

        /// <summary>
        /// 视图》状态栏
        /// </summary>
        private void ribbonButtonStateBar_Click(object sender, EventArgs e)
        {
            // Flips the status strip's visibility on each click.
            statusStrip1.Visible = !statusStrip1.Visible;
        }

        /// <summary>
        /// 视图》编辑状态
        /// </summary>
        private void XCP_View(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // If the ladder form is hidden, or CurDGVisible is false, it is opened in LadEdit.
            // Otherwise it is hidden. XCP_View_Click mirrors this with the CurDGVisible test
            // inverted and InstEdit, so each button switches to its own view or hides the form.
            if (!PLCProject.ActivePLC.thisLadFrm.CurDGVisible
                || !PLCProject.ActivePLC.thisLadFrm.Visible)
            {
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.LadEdit);
            }
            else
            {
                PLCProject.ActivePLC.thisLadFrm.Hide();
            }
        }

        /// <summary>
        /// 视图>IL 
        /// </summary>
        private void XCP_View_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // Opens InstEdit when CurDGVisible is true or the form is hidden. This is the inverse
            // of XCP_View's test.
            if (PLCProject.ActivePLC.thisLadFrm.CurDGVisible
                || !PLCProject.ActivePLC.thisLadFrm.Visible)
            {
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.InstEdit);
            }
            else
            {
                PLCProject.ActivePLC.thisLadFrm.Hide();
            }
        }

        /// <summary>
        /// 线圈监控
        /// </summary>
        private void ribbonButtonRegMoni_Click(object sender, EventArgs e)
        {
            // IsActivePLCOnline is checked first and gets the Lang.RegMonitor text. Once that
            // passes, the register monitor form is toggled: hidden if visible, opened through
            // OpenOneForm if not.
            if (!IsActivePLCOnline(Lang.RegMonitor)) return;
            if(PLCProject.ActivePLC.MoniFrm.Visible)
            {
                PLCProject.ActivePLC.MoniFrm.Hide();

            }
            else
            {
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.RegMoni);
            }
        }

        /// <summary>
        /// 自由元件监控
        /// </summary>
        private void FreeMoniBtn_Click(object sender, EventArgs e)
        {
            // The free monitor form is toggled in the same way as the register monitor, behind the
            // same online check.
            if (!IsActivePLCOnline(Lang.FreeMonitor)) return;
            if(PLCProject.ActivePLC.FreeMoniFrm.Visible)
            {
                PLCProject.ActivePLC.FreeMoniFrm.Hide();
            }
            else
            {
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.FreeMoni);
            }
        }

        /// <summary>
        /// PLC查看各种状态
        /// </summary>
        private void infotoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsActivePLCOnline(Lang.ShowPLCInfo)) return;
            // The clicked menu item's Tag must hold an integer string. It is parsed and cast to
            // PLCInfoShowEnum to pick the page. A non-numeric Tag makes int.Parse throw
            // FormatException.
            PLCInfoBaseForm pif = PLCInfoBaseForm.GetInstance(PLCProject.ActivePLC, (PLCInfoShowEnum)int.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
            pif.Show();
        }

        //19.8.9 增加PLC》工具》运行/停止
        private void MenuPLCRun_Click(object sender, EventArgs e)
        {
            if (!IsActivePLCOnline(Lang.Run)) return;
            // The result of RunPLC is passed to CommFunc.ShowMsg. Toolbar_ShowChkMark then
            // refreshes the toolbar check marks.
            CommFunc.ShowMsg(PLCProject.ActivePLC.Comms.RunPLC());
            Toolbar_ShowChkMark();
        }

        private void MenuPLCStop_Click(object sender, EventArgs e)
        {
            if (!IsActivePLCOnline(Lang.Stop)) return;
            // Same sequence as Run: online check, StopPLC, report the result, refresh the check
            // marks.
            CommFunc.ShowMsg(PLCProject.ActivePLC.Comms.StopPLC());
            Toolbar_ShowChkMark();
        }

        /// <summary>
        /// PLC》PLC在线》程序+组态
        /// </summary>
        private void DownloadPrgCfg_Click(object sender, EventArgs e)
        {
            // Expects PLCProject.ActivePLC to be set. Both DownUpConf flags are written before the
            // dialog opens, and DownUploadConfigForm(true) then runs a download of program plus
            // configuration.
            PLCProject.ActivePLC.DownUpConf.DownloadExe = true; //载入程序到PLC
            PLCProject.ActivePLC.DownUpConf.DownloadProFile = true; //载入组态到PLC
            new ELSAREL.LorsaTix.NewFolder2.DownUploadConfigForm(true).ShowDialog();
        }
        /// <summary>
        /// PLC》PLC在线》组态至PLC
        /// </summary>
        private void DownloadCfg_Click(object sender, EventArgs e)
        {
            // Same dialog as DownloadPrgCfg_Click, but DownloadExe is false, so only the
            // configuration is sent.
            PLCProject.ActivePLC.DownUpConf.DownloadExe = false;//不载入程序到PLC
            PLCProject.ActivePLC.DownUpConf.DownloadProFile = true;
            new ELSAREL.LorsaTix.NewFolder2.DownUploadConfigForm(true).ShowDialog();
        }

        /// <summary>
        /// PLC》PLC在线》从PLC上传
        /// </summary>
        private void UploadConfigs_Click(object sender, EventArgs e)
        {
            // The form receives false here, and the flags in DownUpConf are not changed before it
            // opens.
            new ELSAREL.LorsaTix.NewFolder2.DownUploadConfigForm(false).ShowDialog();
        }

        //走停状态下才能操作的一些菜单功能
        public void SetLadMonitorBtnCheckState(bool value)
        {
            // Turning the check mark on always applies. Turning it off applies only when
            // PLCProject.IsMonitor(MoniEnum.Lad) reports no ladder monitoring, so the button stays
            // checked while monitoring continues.
            if (value)
            {
                m_LadMoni.Checked = value;
            }
            else
            {
                if (!PLCProject.IsMonitor(MoniEnum.Lad))
                {
                    m_LadMoni.Checked = value;
                }
            }
        }

        //走停状态下才能操作的一些菜单功能
        public void SetRegMonitorBtnCheckState(bool value)
        {
            if (value)
            {
                m_RegMoni.Checked = value;
            }
            else
            {
                // Same rule for the register monitor button, tested with MoniEnum.Reg.
                if (!PLCProject.IsMonitor(MoniEnum.Reg))
                {
                    m_RegMoni.Checked = value;
                }
            }
        }

        /// <summary>
        /// 梯图监控
        /// </summary>
        private void ribbonButtonLadMoni_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // The online check is skipped when CheckBtnState returns true. Tracing the branches:
            // fhd true flips LadFrm_Lad.IsMonitor, so false becomes true and true becomes false.
            // fhd false always sets it to true, but only after the online check passes.
            bool fhd = CheckBtnState(sender);
            if (!fhd && !IsActivePLCOnline(Lang.ProcessLadMonitor))
                return;
            // The ladder editor is opened before IsMonitor is changed, so the flag is set on a
            // form that is shown.
            PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.LadEdit);
            if (fhd && !PLCProject.ActivePLC.LadFrm_Lad.IsMonitor)
                PLCProject.ActivePLC.LadFrm_Lad.IsMonitor = fhd;
            else if (fhd && PLCProject.ActivePLC.LadFrm_Lad.IsMonitor)
            {
                PLCProject.ActivePLC.LadFrm_Lad.IsMonitor = !fhd;
            }
            else if (!fhd)
            {
                PLCProject.ActivePLC.LadFrm_Lad.IsMonitor = !fhd;
            }
        }

        /// <summary>
        /// 寄存器监控
        /// </summary>
        private void RegMoniBtn_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // Same branch logic as the ladder monitor, applied to MoniFrm. fhd true toggles
            // IsMonitor, and fhd false forces it to true after the online check.
            bool fhd = CheckBtnState(sender);
            if (!fhd && !IsActivePLCOnline(Lang.ProcessRegMonitor))
                return;
            PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.RegMoni);
            if (fhd && !PLCProject.ActivePLC.MoniFrm.IsMonitor)
                PLCProject.ActivePLC.MoniFrm.IsMonitor = fhd;
            else if (fhd && PLCProject.ActivePLC.MoniFrm.IsMonitor)
            {
                PLCProject.ActivePLC.MoniFrm.IsMonitor = !fhd;
            }
            else if (!fhd)
            {
                PLCProject.ActivePLC.MoniFrm.IsMonitor = !fhd;
            }
        }

        //保存梯图为IL
        private void KE_Btn_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // The conversion order depends on CurDGVisible. When it is true, the ladder goes to IL
            // and back, then gets the extra checks below. Otherwise IL goes to ladder and back.
            // Any step that returns false ends the method quietly.
            if (PLCProject.ActivePLC.thisLadFrm.CurDGVisible)
            {
                if (!PLCProject.ActivePLC.thisLadFrm.LadToInstList())
                    return;  //将当前梯图转换为IL
                if (!PLCProject.ActivePLC.thisLadFrm.InstListToLad(true))
                    return;  //将当前IL转换为梯图
                CommFunc.ShowStatusMsg(Lang.ConvComplete);
                // Stops silently when CheckCoil reports anything other than OK. The coil check
                // itself is the only feedback.
                ELSAREL.LorsaTix.Common.ErrCodeEnum errCodeCoil = PLCProject.ActivePLC.thisLadFrm.CheckCoil();
                if (errCodeCoil != ErrCodeEnum.OK)
                {
                    return;
                }
                bool LadWork = false;
                int ErrNum;
                int ErrAdr;
                List<ErrLadNodeInfo> errLadNodes = new List<ErrLadNodeInfo>();
                // Internal code is built from the ladder. Only when this returns OK does the
                // virtual run through DllWork take place.
                ELSAREL.LorsaTix.Common.ErrCodeEnum err = PLCProject.ActivePLC.LadFrm_Lad.CreateInternalCode(errLadNodes);

                if (err != ELSAREL.LorsaTix.Common.ErrCodeEnum.OK)
                {
                    MessageBox.Show(MultiLanguage.ErrString(err), Lang.ConvError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The virtual run uses CommFunc.WorkMem and the project name with ".xhj"
                    // appended. Its start argument is 0. It returns whether the run worked and
                    // gives back an error number and an address.
                    LadWork = DllWork.VirtualLad(CommFunc.WorkMem, out ErrAdr, out ErrNum, 0, CommFunc.PrjName + ".xhj");
                    // InitMem is called right after VirtualLad, whether or not the run worked,
                    // before its result is looked at.
                    DllWork.InitMem();
                    if (LadWork)
                    {
                        if (ErrNum != 0)
                        {
                            // A non-zero ErrNum is narrowed to UInt16 and cast to ErrCodeEnum to
                            // find its message. For example, ErrNum 5 shows the text for
                            // ErrCodeEnum value 5.
                            MessageBox.Show(MultiLanguage.ErrString((ErrCodeEnum)(UInt16)ErrNum), Lang.ConvError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // If VirtualLad itself fails, the user gets the GramCheck error message,
                        // not the ErrNum.
                        MessageBox.Show(MultiLanguage.ErrString(ErrCodeEnum.GramCheck), Lang.ConvError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                //将当前IL转换为梯图
                if (!PLCProject.ActivePLC.thisLadFrm.InstListToLad(true)) return;
                //将当前梯图转换为IL
                if (!PLCProject.ActivePLC.thisLadFrm.LadToInstList()) return;
                // In the IL-first path there is no coil check or virtual run. The status message
                // appears once both conversions succeed.
                CommFunc.ShowStatusMsg(Lang.ConvComplete);
            }
        }

        /// <summary>
        /// PLC设置》PLC型号设置
        /// </summary>
        private void ribbonButtonPLCSerial_Click(object sender, EventArgs e)
        {
            // Each PLC setting button opens PLCConfigForm for the active PLC and differs only in
            // the ConfigPageEnum page shown first.
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.Serial).ShowDialog();
        }

        /// <summary>
        /// PLC设置》密码设置
        /// </summary>
        private void ribbonButtonPLCPsw_Click(object sender, EventArgs e)
        {
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.Psw).ShowDialog();
        }

        /// <summary>
        /// PLC设置》波特率设置
        /// </summary>
        private void ribbonButtonPLCBD_Click(object sender, EventArgs e)
        {
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.BD).ShowDialog();
        }
        /// <summary>
        /// PLC设置》CAN设置
        /// </summary>
        private void ribbonButtonPLCCAN_Click(object sender, EventArgs e)
        {
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.CAN).ShowDialog();
        }

        /// <summary>
        /// PLC设置》自由寄存器初始值
        /// </summary>
        private void ribbonButtonRegVal_Click(object sender, EventArgs e)
        {
            // The register initial values are edited in their own form, opened through OpenOneForm
            // instead of PLCConfigForm.
            PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.SetRegInitVal);
        }

        /// <summary>
        /// PLC设置》保持区设置
        /// </summary>
        private void ribbonButtonPLCHoldMem_Click(object sender, EventArgs e)
        {
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.HoldMem).ShowDialog();
        }

        /// <summary>
        /// PLC设置》模拟量设置
        /// </summary>
        private void AnaSetBtn_Click(object sender, EventArgs e)
        {
            PLCConfigForm.GetInstance(PLCProject.ActivePLC, ConfigPageEnum.Module).ShowDialog();
        }

        /// <summary>
        /// PLC在线》初始化
        /// </summary>
        private void PLCInitBtn_Click(object sender, EventArgs e)
        {
            if (!IsActivePLCOnline(Lang.PLCInit)) return;
            // Success or failure of InitializePLC is judged only by ErrCodeEnum.OK. Any other code
            // shows the failure message.
            if (PLCProject.ActivePLC.Comms.InitializePLC() == ErrCodeEnum.OK)
            {
                MessageBox.Show(Lang.PLCInitSuccess, Lang.PLCInit,
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Lang.PLCInitFailure, Lang.PLCInit,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 工程栏》工具》
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 功能块窗口添加FB库中的功能块
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The function block tree in PrjTreeForm is reloaded only when the library dialog ends
            // with OK.
            if (FuncBlockLstForm.GetInstance(PLCProject.ActivePLC).ShowDialog() == DialogResult.OK)
                PrjTreeForm.LoadFuncBlockLst(PLCProject.ActivePLC);
        }

        /// <summary>
        /// 585调试工具中设置485/232串口
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The port setup dialog is opened modally and its result is not checked.
            SetComPortForm.GetInstance().ShowDialog();
        }

        /// <summary>
        ///编程帮助
        /// </summary>
        private void ribbonButton11_Click(object sender, EventArgs e)
        {
            // The menu check and InstructionInput.HelpEnable are flipped independently. They stay
            // in step only while they start out equal.
            m_ProgramHelp.Checked = !m_ProgramHelp.Checked;
            InstructionInput.HelpEnable = !InstructionInput.HelpEnable;
        }
        #endregion
        /// <summary>
        /// 层叠窗口
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Arranges the MDI child windows in cascade.
            LayoutMdi(MdiLayout.Cascade);
        }
        /// <summary>
        /// 平铺窗口
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // Tiles the MDI child windows horizontally. toolStripButton14_Click does the same with
            // vertical tiling.
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// 垂直平铺窗口
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
    }
} 
