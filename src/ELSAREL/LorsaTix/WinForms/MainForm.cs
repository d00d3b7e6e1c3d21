/*
 * The main window of a PLC programming tool, obtained through the lazy singleton GetInstance. On
 * load it trims ribbon items according to product and region flags and sets the icon and file
 * filters. It then calls InitBeforeLoad, which restores a backed-up project, opens a startup
 * project or creates a default PLC, and afterwards it restores the saved window size. Closing
 * persists window geometry, lets PLCProject save or veto the close, marks the backup as cleanly
 * closed outside debug paths, and saves the dock layout. GetContentFromPersistString later maps
 * that saved layout back onto live windows.
 */
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Communication.TCP;
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared language strings for this form; only the OVR entry is read here, for the status
        /// bar at the end of MainForm_Load.
        /// </summary>
        public static MultiLanguage.LangMainFormStruct Lang;

        public static bool LoginStatus = false;
        public static string ConnectPLC; //用于RemoteAssistance类

        /// <summary>
        /// Built in the constructor and handed to LoadFromXml, so each persisted pane name can be
        /// resolved back into a live window.
        /// </summary>
        DeserializeDockContent deserializeDockContent;
        /// <summary>
        /// Null until InitBeforeLoad creates it, and it is not started there; FormClosing aborts it
        /// only in the branch where an active PLC passes the save check.
        /// </summary>
        MyThread TimerPLCToPC;

        int searchRefreshFlag = 0;

        private static int timerCount;
        private static bool timerFlag;
        private static bool refreshFlag;

        private int initFlag = 0;

        private IDockContent FindEditor;
        /// <summary>
        /// Closed at the very end of FormClosing if it exists and is not yet disposed.
        /// </summary>
        private TDownForm DownForm;


        #region 构造函数 

        // 构造函数，创建MainForm类的唯一实例(静态方法)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private MainForm()
        { 
            this.TimerPLCToPC = null;
            this.components = null;
            // The delegate is created before InitializeComponent so it is ready whenever a layout
            // load is requested.
            this.deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);

            InitializeComponent();
            // The theme can only be set after InitializeComponent has created dockPanel1.
            this.dockPanel1.Theme = new LorsaTixTheme(this.dockPanel1);
            // While this timer runs, LookOverPLC is called about once per second.
            this.m_ObservationOperationState.Interval = 1000;
            this.m_ObservationOperationState.Tick += delegate { LookOverPLC(); };
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MainForm GetInstance()
        {
            // A disposed form is replaced as well as a missing one, so a call after the window was
            // closed yields a fresh MainForm rather than a dead one.
            if ((staticForm == null) || staticForm.IsDisposed)
            {
                staticForm = new MainForm();
            }
            return staticForm;
        }

        #endregion

        #region 系统初始化
        static MainForm staticForm = null;

        /// <summary>
        /// False while InitBeforeLoad runs and set to true only at its last line; MainForm_Load
        /// restores the window size only when it is true.
        /// </summary>
        public static bool IsInitOK = false;
        /// <summary>
        /// True only for the duration of opening the startup project, so other code can tell that
        /// open apart from a user-initiated one.
        /// </summary>
        public static bool IsStartFile = false;



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitBeforeLoad()
        {
            IsInitOK = false;

            TimerPLCToPC = new MyThread(new MyThread.ThreadEventHandler(timerPLCToPC_Tick), 500);
            //TimerPLCToPC初始化时并未启动，要启动的话只需调用TimerPLCToPC.Start()
                        
            // PLCProject初始化
            PLCProject.InitPLCProject(); 

            // 初始化最近打开文件
            InitRecRecentPrjPath();

            // Set when a backup was restored; while it stays false, the startup-file or
            // new-project branch below runs instead.
            bool IsRestore1 = false;
            // The backup file is always read, but the result is used only when the executable is
            // not on a debug path.
            ErrCodeEnum err = PLCProject.BackupInfo.ReadFromFile(false);
            if (!Sys.PathIsDebug(Application.ExecutablePath))
            {
                if (err == ErrCodeEnum.OK)
                {
                    IsRestore1 = PLCProject.Restore();
                }
                // A clean-close flag from the last session is reset and written back at once. If
                // this session ends without FormClosing setting it true again, the next start sees
                // it false.
                if (PLCProject.BackupInfo.IsSuccessClose)
                {
                    PLCProject.BackupInfo.IsSuccessClose = false;
                    PLCProject.BackupInfo.WriteToFile(false);
                }
            }

            // Tracks whether the new-project branch already called SetUSBHID, so that the call
            // below is skipped and every path calls it exactly once.
            bool IsNewPLC = false;

            if (!IsRestore1)
            {
                // A startup path takes precedence over creating a new project. If the path is
                // non-empty but the file is missing, nothing is opened or created here.
                if (Sys.StartUpOpenPLCProject != "")
                {
                    if (File.Exists(Sys.StartUpOpenPLCProject))
                    {
                        // IsStartFile is raised around the Open call and cleared afterwards
                        // whatever Open returns. When Open returns false, ShowProcessBar(100) is
                        // called.
                        IsStartFile = true;

                        //打开工程
                        if (!PLCProject.Open(Sys.StartUpOpenPLCProject, false, false)) MainForm.GetInstance().ShowProcessBar(100);
                        IsStartFile = false;
                    }
                }                
                else
                {
                    //新建工程
                    bool IsNewForm = false;

                    if (!IsNewForm)
                    {
                        // Marks that SetUSBHID has already run for this path.
                        IsNewPLC = true;
                        SetUSBHIDForm.GetInstance().SetUSBHID();
                        PLCProject.AddDefaultPLC();
                    }
                  
                    // An empty save path marks the project as never saved, so SavePLCProject will
                    // prompt with the dialog and ChangeText will show no path.
                    PLCProject.PrjSavePath = "";
                }
            }

            if (!IsNewPLC)
            {
                SetUSBHIDForm.GetInstance().SetUSBHID();
            }

            IsInitOK = true;
        }

        #endregion

        #region 窗口界面设置

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The ladder and G-code preview colours are read before any ladder or preview is drawn
            // and before the colour windows snapshot them for Cancel.
            NewFolder2.LadColorForm.init();
            NewFolder2.GcodeColorForm.init();

            // Swaps the two switch buttons between the W2R tab and the PLC tab, inserting them at
            // index 5 and index 1; these inserts need the tabs to still hold at least 5 and 1
            // items after the removals.
            this.RibbonTabW2R.Items.Remove(switchButton1);
            this.PLCTab.Items.Remove(switchButton2);
            this.RibbonTabW2R.Items.Insert(5, switchButton2);
            this.PLCTab.Items.Insert(1, switchButton1);

            this.RibbonTabView.Items.Remove(viewOptionButton);
            this.RibbonTabDebug.Items.Remove(m2Button);

            // NoRemote hides the remote-assistance panel together with the PLC edit and EtherCAT
            // configuration items.
            if (Sys.NoRemote)
            {
                this.RibbonTab.Panels.Remove(this.remoteAssistancePanel);
                this.PLCToolPanel.Items.Remove(this.PLCEditItem);
                this.PLCToolPanel.Items.Remove(this.EthercatConfigItem);
            }

            // The Tag marks which link item means USB HID (true) and which means TCP (false). TCP
            // is checked by default only when Nation equals the StrID_WEBSITE_BELVAREL string.
            lnUsbHid.Tag = true;
            lntcp.Tag = false;
            if (MultiLanguage.Nation == MultiLanguage.StrTable.GetString(StrID.StrID_WEBSITE_BELVAREL))
            {
                this.RibbonTabView.Items.Remove(viewOptionButton);
                lnUsbHid.Checked = false;
                lntcp.Checked = true;
            }
            else
            {
                lnUsbHid.Checked = true;
                lntcp.Checked = false;
            }

            //设置图标
            if (File.Exists(Sys.CUR_PATH + "\\" + MultiLanguage.StrTable.GetString(StrID.Project_ICO)))
            {
                 
                // The icon file name comes from the string table and is resolved under
                // Sys.CUR_PATH; if the file is missing, the form gets no icon.
                Icon Icon1 = new Icon(Sys.CUR_PATH + "\\" + MultiLanguage.StrTable.GetString(StrID.Project_ICO));
                this.Icon = Icon1;
            }
            else this.Icon = null;

            if (File.Exists(Sys.CUR_PATH + "\\" + MultiLanguage.StrTable.GetString(StrID.Project_MengBan)))
            {
                // The orb image follows the same rule: it is loaded from CUR_PATH when present,
                // otherwise it is null.
                HHMenuIconRibbon.OrbImage = Image.FromFile(Sys.CUR_PATH + "\\" + MultiLanguage.StrTable.GetString(StrID.Project_MengBan));
            }
            else HHMenuIconRibbon.OrbImage = null;

            // CDPLC and VAPE builds open only SGP files, while their save dialog also offers GYSQ.
            if (Sys.GetPLCVersion() == PLCVersionEnum.CDPLC || Sys.GetPLCVersion() == PLCVersionEnum.VAPE)
            {
                openFileDialog.DefaultExt = "SGP";
                openFileDialog.Filter = "SGP项目文件(*.SGP)|*.SGP";
                saveFileDialog.DefaultExt = "SGP";
                saveFileDialog.Filter = "SGP项目文件(*.SGP)|*.SGP|高压水枪项目文件(*.GYSQ)|*.GYSQ";
            }
            if (Sys.GetPLCVersion() == PLCVersionEnum.ZNPLC)
            {
                this.RibbonTabView.Items.Remove(viewOptionButton);
            }

            if (Sys.GetPLCVersion() == PLCVersionEnum.JLPLC)
            {
                // JLPLC drops the same remote and PLC-tool items as NoRemote, plus m2PanelButton
                // and viewOptionButton.
                this.RibbonTabView.Items.Remove(viewOptionButton);
                this.RibbonTabView.Items.Remove(m2PanelButton);
                this.RibbonTab.Panels.Remove(this.remoteAssistancePanel);
                this.PLCToolPanel.Items.Remove(this.PLCEditItem);
                this.PLCToolPanel.Items.Remove(this.EthercatConfigItem);
            }

            this.viewPanel.Items.Remove(nbiButton3);

            if(Sys.PrecisionVersion())
            {

            }
            else
            {
                // The monitor panel is kept only when PrecisionVersion returns true.
                this.ToolsTab.Panels.Remove(this.monitorPanel);
            }

            if (!Sys.WemosVersion())
                 this.ToolsTab.Panels.Remove(this.fastWebUsbPanel);
            

            this.Text = Sys.ProductName;

            // Project initialisation runs after the ribbon is trimmed and before the startup form
            // is closed, so the startup form stays up while a project is restored or opened.
            InitBeforeLoad();

            StartupForm.GetInstance().Close();


            if (IsInitOK)
            {
                if (Settings.Default.WindowStateMax == true)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                }

                this.Width = Properties.Settings.Default.AppWidth;
                this.Height = Properties.Settings.Default.AppHeight;

                // Stored sizes below 180 in width or 50 in height fall back to defaults; for
                // example, a stored width of 0 becomes 1400 and a height of 0 becomes 760.
                if (this.Width < 180) this.Width = 1400;
                if (this.Height < 50) this.Height = 760;
            }

            // Enabled whether or not initialisation succeeded.
            timerFindFile.Enabled = true;
            StatusChineseString.Text = Lang.OVR;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ChangeText()
        {
            // With a null or empty path the title is just the product name; with a path such as
            // C:\a.SGP it becomes the product name followed by "--C:\a.SGP".
            string FilePath = PLCProject.PrjSavePath;
            if (FilePath != null)
                if (FilePath != "") FilePath = "--" + FilePath;
            this.Text = Sys.ProductName + FilePath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The EtherCAT configuration window and the curve window are closed before the save
            // check, so they stay closed even if the close is then cancelled.
            EthercatProClass.CloseConfigEthercatForm();
            CurveForm.Destroy();
            // The size is stored only when the window is not maximized, so a maximized session
            // keeps the previous normal size. Settings are saved before the save check, which
            // means a cancelled close still persists them.
            if (!(WindowState == FormWindowState.Maximized))
            {
                Settings.Default.AppWidth = this.Width;
                Settings.Default.AppHeight = this.Height;
                Settings.Default.WindowStateMax = false;

            }
            else
            {
                Settings.Default.WindowStateMax = true;
            }

            Settings.Default.Save();

            #region 关闭PLC相关操作

            if (PLCProject.ActivePLC != null)
            {
                // A false result cancels the close and returns early, so the TCP socket and
                // DownForm are left open.
                if (PLCProject.CheckNeedSaveAndSave())
                {
                    //中断网络连接
                    RemoteAssistance.GetInstance().DisconnectRemote();

                    // 修改通讯类型
                    Modbus.CommMode = CommModeEnum.Com;

                    TerminalForm.StopPLCRun();

                    //把Backup设为关闭成功
                    if (!Sys.PathIsDebug(Application.ExecutablePath))
                    {
                        // Writing a clean close here lets the next InitBeforeLoad tell a normal
                        // exit from a crash.
                        PLCProject.BackupInfo.IsSuccessClose = true;
                        PLCProject.BackupInfo.WriteToFile(false);
                    }

                    // The thread abort, project close and layout save happen only in this branch;
                    // with no active PLC, the dock layout is not saved.
                    TimerPLCToPC.Abort(); // 先结束
                    PLCProject.ClosePLCProject();
                    SaveDockPanelStyle();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                //中断网络连接
                RemoteAssistance.GetInstance().DisconnectRemote();

                // 修改通讯类型
                Modbus.CommMode = CommModeEnum.Com;

                TerminalForm.StopPLCRun();

                //把Backup设为关闭成功
                if (!Sys.PathIsDebug(Application.ExecutablePath))
                {
                    PLCProject.BackupInfo.IsSuccessClose = true;
                    PLCProject.BackupInfo.WriteToFile(false);
                }
            }
            #endregion

            // 关闭TCP客户端
            TCPForm.ClientSocket.SocketClose();

            if (DownForm != null && !DownForm.IsDisposed)
            {
                DownForm.Close();
            }
        }

        #endregion

        #region 屏幕布局文件

        //加载布局文件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadDockPanelStyle()
        {
            // Returns true only when the layout file exists and loads. Any exception during the
            // load deletes the file and returns false, so later starts find no layout file.
            if (System.IO.File.Exists(Sys.FilenameDockSet))
            {
                try
                {
                    dockPanel1.LoadFromXml(Sys.FilenameDockSet, deserializeDockContent);
                    return true;
                }
                catch (System.Exception)
                {
                    System.IO.File.Delete(Sys.FilenameDockSet);
                    return false;
                }
            }
            else return false;
        }

        //保存布局文件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveDockPanelStyle()
        {
            // Overwrites the layout file with the current arrangement; LoadDockPanelStyle reads it
            // back.
            dockPanel1.SaveAsXml(Sys.FilenameDockSet);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private IDockContent GetContentFromPersistString(string persistString)
        {
            // Each persisted string is compared with the runtime type name of a candidate window,
            // and the first match returns that instance, with null for no match.
            // PLCProject.ActivePLC must be set, because the first comparison dereferences it.
            if (persistString == PLCProject.ActivePLC.thisLadFrm.GetType().ToString())
                return PLCProject.ActivePLC.thisLadFrm;
            else if (persistString == PLCProject.ActivePLC.InitRegValFrm.GetType().ToString()) // 初始化寄存器
                return PLCProject.ActivePLC.InitRegValFrm;
            else if (persistString == PLCProject.ActivePLC.FreeMoniFrm.GetType().ToString())
                return PLCProject.ActivePLC.FreeMoniFrm;
            else if (persistString == PLCProject.ActivePLC.MoniFrm.GetType().ToString())
                return PLCProject.ActivePLC.MoniFrm;
            else if (persistString == PLCProject.ActivePLC.SetPLCCommentFrm.GetType().ToString())
                return PLCProject.ActivePLC.SetPLCCommentFrm;
            else if (persistString == PLCProject.ActivePLC.RegShowCommentFrm.GetType().ToString())
                return PLCProject.ActivePLC.RegShowCommentFrm;
            else if (persistString == OutPutForm.GetInstance().GetType().ToString())
                return OutPutForm.GetInstance();
            else if (persistString == PrjTreeForm.GetInstance(false).GetType().ToString())
                return PrjTreeForm.GetInstance(false);
            else if (persistString == InstClassForm.GetInstance().GetType().ToString())
                return InstClassForm.GetInstance();
            else
            {
                return null;
            }
        }

        #endregion

        #region 主界面布局操作
                
        // 显示当前活动窗口
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowNewActivePLC()
        {
            // The status bar is refreshed in every case, but windows are shown only when at least
            // one PLC exists and one is active.
            ShowSBarSerialInfo();
            if (PLCProject.MultiPLC.Count > 0 && PLCProject.ActivePLC != null)
            {
                OutPutFormShow();

                //避免自动关闭方式导致的显示问题
                OutPutForm.GetInstance().Hide();

                PrjTreeFormShow(true);

                // After the output window is shown and hidden and the project tree is shown, the
                // ladder editor of the active PLC is opened.
                PLCProject.ActivePLC.OpenOneForm(TreeNodeEnum.LadEdit);
            }
        }

        #endregion

        #region PLC工程操作

        #region 新建的PLC窗口
       
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NewProjectItem_Click(object sender, EventArgs e)
        {
            PLCProject.CreateNewPLCProject();
        }

        #endregion

        #region 打开的PLC窗口        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenProjectItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // When Open returns false, ShowProcessBar(100) is called.
                if (!PLCProject.Open(openFileDialog.FileName, false, false)) MainForm.GetInstance().ShowProcessBar(100);
            }
            saveFileDialog.FileName = ""; //为了记忆上次的记录
        }

        #endregion

        #region 保存的PLC窗口
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SavePLCItem_Click(object sender, EventArgs e)
        {
            SavePLCProject(SaveModeEnum.Editable);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SavePLCProject(SaveModeEnum SaveMode)
        {
            bool isSave = false;
            // Returns false with no active PLC, and also when the dialog is cancelled. Otherwise
            // it returns true once PLCProject.Save has been called, with no dialog if a save path
            // already exists.
            if (PLCProject.ActivePLC == null) return false;

            if (PLCProject.PrjSavePath == "")
            {
                // An unsaved project offers the PLC's own name as the default file name.
                saveFileDialog.FileName = PLCProject.ActivePLC.Info.Name;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    PLCProject.Save(saveFileDialog.FileName, SaveMode, false, false);
                    isSave = true;
                }
                saveFileDialog.FileName = ""; //为了记忆上次的记录               
            }
            else
            {
                PLCProject.Save(PLCProject.PrjSavePath, SaveMode, false, false);
                isSave = true;
            }
            return isSave;
        }
        #endregion

        #region 另存为
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveAsPLCItem_Click(object sender, EventArgs e)
        {
            if (PLCProject.ActivePLC == null) return;
            // The default name is the PLC name when the project is unsaved, otherwise the current
            // file name without its extension. Save As always uses Editable mode.
            if (PLCProject.PrjSavePath == "")
                saveFileDialog.FileName = PLCProject.ActivePLC.Info.Name;
            else
                saveFileDialog.FileName = Path.GetFileNameWithoutExtension(PLCProject.PrjSavePath);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                PLCProject.Save(saveFileDialog.FileName, SaveModeEnum.Editable, false, false);
            }
            saveFileDialog.FileName = ""; //为了记忆上次的记录

        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddOnePLC()
        {
            // The first PLC creates a whole new project, while later ones are added to the current
            // project.
            if (PLCProject.MultiPLC.Count == 0)
                PLCProject.CreateNewPLCProject();
            else PLCProject.AddPLC();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddPLCItem_Click(object sender, EventArgs e)
        {
            AddOnePLC();
        }

        #endregion

    }
}
