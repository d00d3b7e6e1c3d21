/*
 * Shows a tree of PLC series and modules read from the shared INI file and applies the chosen
 * module to a PLC's selection info. GetInstance keeps one form and sets the static S_PLC that the
 * handlers and UpdataPLSF act on. Load pauses monitoring and creates a polling worker; Shown
 * attaches the static SerialTreeRoot built by UpDataSerialList and starts the worker, which writes
 * the connected PLC's firmware and matching module to lblNowPlcModel. OK on a module leaf calls
 * UpdataPLSF with the old and new selection, stores the new one and closes, and FormClosing stops
 * the worker and resumes monitoring. SelectPLCVerInfo and PLC_ChangeVerInfo reuse the same tree
 * without the form, picking a selection from the live PLC or from a known series name.
 */
namespace ELSAREL.LorsaTix.WinForms
{
    using ELSAREL.LorsaTix.Common;
    using ELSAREL.LorsaTix.PLCforms;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class SerialSelForm : Form
    {
        /// <summary>
        /// Both buttons' DialogResult values set by InitializeComponent are reset to None in the
        /// constructor, so closing is driven by the click handlers.
        /// </summary>
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shared reader of the series/module INI file, opened once by the static constructor and
        /// used by UpDataSerialList.
        /// </summary>
        private static IniClass HCurFile;
        private Label lblNowPlcModel;
        private Label lblPLCModel;
        private Label lblSerialNow;
        private static MultiLanguage.LangSerialSelFormStruct LngRes;
        private GroupBox pnlSerial;
        /// <summary>
        /// Close guard checked in SerialSelForm_FormClosing: set at the start of btnOk_Click and
        /// cleared only once a module is accepted or by btnCancel_Click.
        /// </summary>
        private bool S_CS_Clk;
        /// <summary>
        /// Single live instance handed out by GetInstance and cleared to null in FormClosing once a
        /// close is allowed.
        /// </summary>
        public static SerialSelForm _SerialSelForm;
        /// <summary>
        /// PLC the form acts on, replaced on every GetInstance call; UpdataPLSF reads it too, so
        /// SelectPLCVerInfo swaps it in temporarily.
        /// </summary>
        private static PLC S_PLC;
        /// <summary>
        /// Polling worker created in Load, started in Shown and stopped on cancel and on close.
        /// </summary>
        private MyThread Th_SerialTrd;
        private TreeView trvSerial;
        private bool use_PLSF;
        /// <summary>
        /// Tree of series and modules built once per process and shared by every form instance and
        /// the static selection methods.
        /// </summary>
        private static TreeNode SerialTreeRoot;
        /// <summary>
        /// 屏幕内容发生改变的不一定需要更新plsf文件
        /// </summary>
        public static bool NeedUpdatePLSF = false;

        /// <summary>
        /// Opens the INI file with GB2312 encoding; the same encoding is used wherever these INI
        /// files are read.
        /// </summary>
        static SerialSelForm()
        {
            LngRes = MultiLanguage.LangSerialSelForm;
            HCurFile = new IniClass(Program.LorsaTixDllIniPath, Encoding.GetEncoding("GB2312"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SerialSelForm));
            this.trvSerial = new TreeView();
            this.lblNowPlcModel = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lblSerialNow = new Label();
            this.lblPLCModel = new Label();
            this.SuspendLayout();
            this.trvSerial.FullRowSelect = true;
            resources.ApplyResources(this.trvSerial, Resource.FormPLCSetting.trvSerial);
            this.trvSerial.Name = Resource.FormPLCSetting.trvSerial;
            this.trvSerial.TabStop = false;
            this.trvSerial.NodeMouseClick += this.trvSerial_NodeMouseClick;
            this.trvSerial.DoubleClick += this.btnOk_Click;
            resources.ApplyResources(this.lblNowPlcModel, Resource.FormPLCSetting.lblNowPlcModel);
            this.lblNowPlcModel.ForeColor = Color.Red;
            this.lblNowPlcModel.Name = Resource.FormPLCSetting.lblNowPlcModel;
            this.btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOk, Resource.Common.OK);
            this.btnOk.Name = Resource.Common.OK;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, Resource.Common.Cancel);
            this.btnCancel.Name = Resource.Common.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += this.btnCancel_Click;
            resources.ApplyResources(this.lblSerialNow, Resource.FormPLCSetting.lblSerialNow);
            this.lblSerialNow.ForeColor = Color.Blue;
            this.lblSerialNow.Name = Resource.FormPLCSetting.lblSerialNow;
            resources.ApplyResources(this.lblPLCModel, Resource.FormMonitor.lblPLCModel);
            this.lblPLCModel.Name = Resource.FormMonitor.lblPLCModel;
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, Resource.FormPLCSetting.thisTitle);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ScrollBar;
            this.Controls.Add(this.lblPLCModel);
            this.Controls.Add(this.lblSerialNow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblNowPlcModel);
            this.Controls.Add(this.trvSerial);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resource.FormPLCSetting.thisTitle;
            this.ShowInTaskbar = false;
            this.FormClosing += this.SerialSelForm_FormClosing;
            this.Load += this.SerialSelForm_Load;
            this.Shown += this.SerialSelForm_Shown;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reuses the existing form unless none exists or it was disposed, and always rebinds S_PLC
        /// to mPLC, so the caller's PLC is the one later edited even when the form is reused.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SerialSelForm GetInstance(PLC mPLC)
        {
            if ((_SerialSelForm == null) || _SerialSelForm.IsDisposed)
            {
                _SerialSelForm = new SerialSelForm();
            }
            S_PLC = mPLC;
            return _SerialSelForm;
        }

        /// <summary>
        /// Signature of RenewListCursor, used to marshal that call onto the form's UI thread
        /// through Invoke.
        /// </summary>
        private delegate void InvokeRenewNowState(string str, TreeNode node);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SerialSelForm()
        {
            this.components = null;
            this.S_CS_Clk = false;
            Th_SerialTrd = null;
            this.use_PLSF = false;
            this.InitializeComponent();
            // Mono sets a button's DialogResult on the form, and so runs FormClosing, before its
            // Click handler: btnOk_Click closes the dialog itself once a model is chosen, and
            // Cancel closes after btnCancel_Click has cleared S_CS_Clk.
            this.btnOk.DialogResult = DialogResult.None;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SerialSelForm_Load(object sender, EventArgs e)
        {
            // Monitoring stays paused while the dialog is open; SerialSelForm_FormClosing resumes
            // it on an allowed close.
            PLCProject.PauseMoni();
            // The worker is only created here; it starts in SerialSelForm_Shown after the tree has
            // been attached, since SerialTrd_Work reads trvSerial.Nodes[0].
            Th_SerialTrd = new MyThread(new MyThread.ThreadEventHandler(this.SerialTrd_Work), 250);

            if (S_PLC.VerInfo.SelInfo.HXShowModName == null)
                this.lblSerialNow.Text = "";
            else
                this.lblSerialNow.Text = LngRes.SelPLCModelNow + S_PLC.VerInfo.SelInfo.HXShowModName;
        }

        /// <summary>
        /// Looks up the series and module entry with the given numbers by scanning the INI file in
        /// order, using a fresh reader rather than the shared HCurFile. It returns at the first
        /// entry whose SrlNo and ModNo both match, e.g. HXSrlNo 2 and HXModNo 3 stop at the first
        /// module with ModNo 3 inside a series with SrlNo 2. When nothing matches, the returned
        /// struct holds the fields of the last series and module read; when NUM is 0 only SystemMin
        /// and SystemMax are filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PLCSelStruct GetSerialModelInfo(int HXSrlNo, int HXModNo)
        {
            IniClass iniFiles = new IniClass(Program.LorsaTixDllIniPath, Encoding.GetEncoding("GB2312"));
            int SrlNum = 0;
            int ModNum = 0;
            string str;
            string str2;
            string modName;
            string showModName;

            PLCSelStruct pLCSelStruct = new PLCSelStruct();

            //系统支持的总串口数目
            SrlNum = iniFiles.ReadIntValue("SerialModel", "NUM");
            pLCSelStruct.SystemMin = (short)iniFiles.ReadIntValue("SerialModel", "MinItem");
            pLCSelStruct.SystemMax = (short)iniFiles.ReadIntValue("SerialModel", "MaxItem");

            for (int i = 0; i < SrlNum; i++)
            {
                // Series sections are numbered from 1: SerialModel1, SerialModel2 and so on.
                string SrlIndexStr = "SerialModel" + (i + 1).ToString();
                str = iniFiles.ReadStrValue(SrlIndexStr, "Title");
                str2 = iniFiles.ReadStrValue(SrlIndexStr, "ShowTitle");
                pLCSelStruct.HXSrlName = str;
                pLCSelStruct.HXShowSrlName = str2;
                pLCSelStruct.HXSrlNo = (short)iniFiles.ReadIntValue(SrlIndexStr, "SrlNo");
                pLCSelStruct.plcChip = iniFiles.ReadStrValue(SrlIndexStr, "plcChip");
                pLCSelStruct.HXSrlMin = (short)iniFiles.ReadIntValue(SrlIndexStr, "MinItem");
                pLCSelStruct.HXSrlMax = (short)iniFiles.ReadIntValue(SrlIndexStr, "MaxItem");
                pLCSelStruct.SuitSys = iniFiles.ReadStrValue(SrlIndexStr, "SuitSys");

                ModNum = iniFiles.ReadIntValue(SrlIndexStr, "NUM");

                for (int j = 0; j < ModNum; j++)
                {
                    // Module sections are named from the series Title, not its section name: a
                    // series titled S has modules SMod1, SMod2 and so on.
                    string ModIndexStr = str + "Mod" + (j + 1).ToString();
                    modName = iniFiles.ReadStrValue(ModIndexStr, "Title");
                    showModName = iniFiles.ReadStrValue(ModIndexStr, "ShowTitle");

                    pLCSelStruct.HXModName = modName;
                    pLCSelStruct.HXShowModName = showModName;
                    pLCSelStruct.HXModNo = (short)iniFiles.ReadIntValue(ModIndexStr, "ModNo");

                    // Series fields are set before the module loop, so a match returns the series
                    // and module fields together.
                    if ((pLCSelStruct.HXModNo == HXModNo) && (pLCSelStruct.HXSrlNo == HXSrlNo))
                    {
                        return pLCSelStruct;
                    }
                }
            }

            return pLCSelStruct;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpDataSerialList()
        {
            int SrlNum = 0;
            int ModNum = 0;
            int i;
            int j;

            if (SerialTreeRoot != null)
            {
                SerialTreeRoot.ExpandAll();
            }
            else
            {
                string str;
                string str2;
                string modName;
                string showModName;
                // One struct is reused for every module; assigning it to a Tag stores a boxed
                // copy, so each leaf keeps the values current at the time it was added.
                PLCSelStruct selInfo = default(PLCSelStruct);
                TreeNode TmNo;
                TreeNode TmNo2;

                SerialTreeRoot = new TreeNode("支持字段设置");
                SrlNum = HCurFile.ReadIntValue("SerialModel", "NUM");
                selInfo.SystemMin = (short)HCurFile.ReadIntValue("SerialModel", "MinItem");
                selInfo.SystemMax = (short)HCurFile.ReadIntValue("SerialModel", "MaxItem");
                for (i = 0; i < SrlNum; i++)
                {
                    string SrlIndexStr = "SerialModel" + (i + 1).ToString();
                    str = HCurFile.ReadStrValue(SrlIndexStr, "Title");
                    str2 = HCurFile.ReadStrValue(SrlIndexStr, "ShowTitle");
                    selInfo.HXSrlName = str;
                    selInfo.HXSrlNo = (short)HCurFile.ReadIntValue(SrlIndexStr, "SrlNo");
                    selInfo.plcChip = HCurFile.ReadStrValue(SrlIndexStr, "plcChip");
                    selInfo.HXSrlMin = (short)HCurFile.ReadIntValue(SrlIndexStr, "MinItem");
                    selInfo.HXSrlMax = (short)HCurFile.ReadIntValue(SrlIndexStr, "MaxItem");
                    selInfo.SuitSys = HCurFile.ReadStrValue(SrlIndexStr, "SuitSys");

                    TmNo = null;
                    string SerialName = str2;
                    // Series with the same ShowTitle are merged: a later section's modules are
                    // appended under the node already created for that label.
                    foreach (TreeNode Nde in SerialTreeRoot.Nodes)
                    {
                        if (Nde.Text == SerialName)
                        {
                            TmNo = Nde;
                            break;
                        }
                    }
                    if (TmNo == null)
                    {
                        // Series nodes get no Tag, so code that casts Tag to PLCSelStruct only
                        // ever does so on module leaves.
                        TmNo = SerialTreeRoot.Nodes.Add(SrlIndexStr, SerialName); //节点的Name为SerialModel序号
                    }
                    ModNum = HCurFile.ReadIntValue(SrlIndexStr, "NUM");

                    for (j = 0; j < ModNum; j++)
                    {
                        string ModIndexStr = str + "Mod" + (j + 1).ToString();
                        modName = HCurFile.ReadStrValue(ModIndexStr, "Title");
                        showModName = HCurFile.ReadStrValue(ModIndexStr, "ShowTitle");
                        selInfo.HXModName = modName;
                        selInfo.HXShowModName = showModName;
                        selInfo.HXModNo = (short)HCurFile.ReadIntValue(ModIndexStr, "ModNo");
                        selInfo.PLCName = HCurFile.ReadStrValue(ModIndexStr, "PLCName");
                        string ModName = showModName;
                        TmNo2 = TmNo.Nodes.Add(ModIndexStr, ModName); // 加入模块节点
                        TmNo2.Tag = selInfo;
                    }
                    TmNo.ExpandAll();
                }
                SerialTreeRoot.ExpandAll();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SelectPLCVerInfo(PLC mPLC)
        {
            UpDataSerialList();

            if (mPLC.Comms.GetPLCVerInfo(out mPLC.VerInfo.FWInfo) == ErrCodeEnum.OK)//通讯成功
            {//根据读取到的PLC状态更新主机信息选择
                TreeNode Nde;
                bool flg;
                int i, j;
                // Decides which version text is searched for PLCName: the firmware message when
                // this check passes, else the software message.
                flg = FuncClass.CheckModelIs_CDMH(mPLC.VerInfo.FWInfo.CurFWVerMes);
                for (i = 0; i < SerialTreeRoot.Nodes.Count; i++)
                {
                    Nde = SerialTreeRoot.Nodes[i];
                    for (j = 0; j < Nde.Nodes.Count; j++)
                    {
                        string name = ((PLCSelStruct)Nde.Nodes[j].Tag).PLCName;
                        bool Isfind = false;
                        if (flg)//航天类型
                        {
                            if ((name != null) && mPLC.VerInfo.FWInfo.CurFWVerMes.Contains(name) && (name != ""))
                                Isfind = true;
                        }
                        else
                        {
                            if ((name != null) && mPLC.VerInfo.FWInfo.CurSoftVerMes.Contains(name) && (name != ""))
                                Isfind = true;
                        }

                        if (Isfind)
                        {
                            // UpdataPLSF works on the static S_PLC, so mPLC is swapped in for the
                            // call and the previous value restored afterwards.
                            PLC savedPLC = S_PLC;
                            S_PLC = mPLC;
                            // Runs before SelInfo is overwritten because UpdataPLSF compares the
                            // current selection with the new one.
                            UpdataPLSF(mPLC.VerInfo.SelInfo, (PLCSelStruct)Nde.Nodes[j].Tag);
                            S_PLC = savedPLC;
                            mPLC.VerInfo.SelInfo = (PLCSelStruct)Nde.Nodes[j].Tag;
                            MainForm.GetInstance().ShowSBarSerialInfo();
                            if (PLCProject.ActivePLC != null)
                                PLCProject.ActivePLC.DllIniFile();  //PLCProject版本需要重加载comms_ini文件暂时先通过这里进行重新加载                            
                            return true;
                        }
                    }
                }
            }

            TreeNode selNode = null;
            for (int i = 0; (i < SerialTreeRoot.Nodes.Count) && (selNode == null); i++)
            {
                TreeNode fNde = SerialTreeRoot.Nodes[i];
                for (int j = 0; j < fNde.Nodes.Count; j++)
                {
                    string str = ((PLCSelStruct)fNde.Nodes[j].Tag).HXModName;
                    if ((str == "PLC无模块") || (str == "HX3U-60MR") || (str == "FX3U-60MR") || (str == "FX3U-128MR"))
                    {
                        selNode = fNde.Nodes[j];
                        break;
                    }
                }
            }
            if (selNode == null)
                selNode = SerialTreeRoot.Nodes[0].Nodes[0];
            mPLC.VerInfo.SelInfo = (PLCSelStruct)selNode.Tag;
            MainForm.GetInstance().ShowSBarSerialInfo();
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.DllIniFile();  //PLCProject版本需要重加载comms_ini文件暂时先通过这里进行重新加载
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PLC_ChangeVerInfo(PLC mPLC)
        {
            UpDataSerialList();

            if ((mPLC.VerInfo.SelInfo.HXSrlName == null) || (mPLC.VerInfo.SelInfo.HXShowModName == null))
                return false;

            TreeNode Nde;
            // Starting value used when the series name is not recognised: the first module of the
            // first series.
            PLCSelStruct BootModInfo = (PLCSelStruct)SerialTreeRoot.Nodes[0].Nodes[0].Tag;

            string PLC_Srl_Name = mPLC.VerInfo.SelInfo.HXSrlName;
            string PLC_Mod_Name = mPLC.VerInfo.SelInfo.HXShowModName;
            string findSrlName = "";
            string mainSrlName = "";
            string subSrlName = "";
            string relaySrlName = "";
            string transistorSrlName = "";
            string otherSrlName = "";
            // Each edition sets its early-exit names and the five target series titles that
            // recognised names map to.
            if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.CDPLC || Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.VAPE)
            {
                if (PLC_Srl_Name.Contains("HXA3") || PLC_Srl_Name.Contains("HXG0"))
                    return true;
                mainSrlName = "HXA3-R00XX1(T/H/TB)(U)C-A";
                subSrlName = "HXG0-R00N1H/TB/T-A";
                relaySrlName = "CDXR-32MR/TC-D";
                transistorSrlName = "CDXR-32MT/TC-D";
                otherSrlName = "OtherPLC";
            }
            else if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.CZWorks)
            {
                if (PLC_Srl_Name.Contains("HXE1-S1") || PLC_Srl_Name.Contains("HXE2-S1") || PLC_Srl_Name.Contains("HXE3-R08"))
                    return true;
                mainSrlName = "HXA1-R03I3-A";
                subSrlName = "HXE1-S1-A";
                relaySrlName = "CZ890-32MR/TC-D";
                transistorSrlName = "CZ890-32MT/TC-D";
                otherSrlName = "OtherPLC";
            }
            else if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.ZNPLC)
            {
                if (PLC_Srl_Name.Contains("HXS3") || PLC_Srl_Name.Contains("HXS1"))
                    return true;
                mainSrlName = "HXS3-S1";
                subSrlName = "HXS1-16MR/TCV4-ZN";
                relaySrlName = "ZN3-16MR/TC-D";
                transistorSrlName = "ZN3-16MT/TC-D";
                otherSrlName = "OtherPLC";
            }
            else if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.JLPLC)
            {
                if (PLC_Srl_Name.Contains("JS-16M"))
                    return true;
                mainSrlName = "JS-16M";
                subSrlName = "JS-16M";
                relaySrlName = "JS-16M";
                transistorSrlName = "JS-16M";
                otherSrlName = "JS-16M";
            }
            else
            {
                if (PLC_Srl_Name.Contains("HXA3") || PLC_Srl_Name.Contains("HXG0"))
                    return true;
                mainSrlName = "HXA3-R00XX1(T/H/TB)(U)C-A";
                subSrlName = "HXG0-R00N1H/TB/T-A";
                relaySrlName = "CDXR-32MR/TC-D";
                transistorSrlName = "CDXR-32MT/TC-D";
                otherSrlName = "OtherPLC";
            }

            // Each recognised series name falls into one of five groups (main, sub, relay,
            // transistor, other), and the group picks the target title of the running edition.
            bool knownSerial = true;
            if ((PLC_Srl_Name == "HXA3-R00XX1(T/H/TB)(U)C-A") || (PLC_Srl_Name == "HXA3-R00XX-C") || (PLC_Srl_Name == "HXS3-S1") || (PLC_Srl_Name == "HXA1-R03I3-A"))
                findSrlName = mainSrlName;
            else if ((PLC_Srl_Name == "HXG0-R00N1H/TB/T-A") || (PLC_Srl_Name == "HXG0-R00N1H/TB/T") || (PLC_Srl_Name == "HXS1-16MR/TCV4-ZN") || (PLC_Srl_Name == "HXE1-S1-A") || (PLC_Srl_Name == "HXE2-S1-A"))
                findSrlName = subSrlName;
            else if ((PLC_Srl_Name == "CDXR-32MR/TC-D") || (PLC_Srl_Name == "CDXR-32MR/TC") || (PLC_Srl_Name == "ZN3-16MR/TC-D") || (PLC_Srl_Name == "CZ890-32MR/TC-D"))
                findSrlName = relaySrlName;
            else if ((PLC_Srl_Name == "CDXR-32MT/TC-D") || (PLC_Srl_Name == "CDXR-32MT/TC") || (PLC_Srl_Name == "ZN3-16MT/TC-D") || (PLC_Srl_Name == "CZ890-32MT/TC-D") || (PLC_Srl_Name == "JS-16M"))
                findSrlName = transistorSrlName;
            else if ((PLC_Srl_Name == "OtherPLC") || (PLC_Srl_Name == "HXA0-R00N1(T/H)/TB-C(RG)") || (PLC_Srl_Name == "OtherPLC")
                || (PLC_Srl_Name == "OtherPLC") || (PLC_Srl_Name == "HXA0-R00N1(T/H)/TB-C(RGM)"))
                findSrlName = otherSrlName;
            else
                knownSerial = false;

            if (knownSerial)
            {
                for (int i = 0; i < SerialTreeRoot.Nodes.Count; i++)
                {
                    Nde = SerialTreeRoot.Nodes[i];
                    bool Finded = false;
                    for (int j = 0; j < Nde.Nodes.Count; j++)
                    {
                        // BootModInfo is overwritten by each leaf visited, so the value left after
                        // the loops is the leaf where the scan stopped.
                        BootModInfo = (PLCSelStruct)Nde.Nodes[j].Tag;
                        if (findSrlName == BootModInfo.HXSrlName)
                        {
                            Finded = true;
                            if ((PLC_Mod_Name != null) && (PLC_Mod_Name.Length > 2))
                            {
                                if (BootModInfo.HXShowModName != null)
                                {
                                    // Matches on the last two characters of the module name; for a
                                    // name ending in MT, the first module of the target series
                                    // whose display name contains MT is chosen. If none contains
                                    // them, the last module of that series is kept.
                                    string Que_type = PLC_Mod_Name.Substring(PLC_Mod_Name.Length - 2);
                                    if (BootModInfo.HXShowModName.Contains(Que_type))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Stops after the first series node holding the target title, even when no
                    // module suffix matched inside it.
                    if (Finded)
                    {
                        break;
                    }
                }
            }

            mPLC.VerInfo.SelInfo = BootModInfo;
            MainForm.GetInstance().ShowSBarSerialInfo();
            if (PLCProject.ActivePLC != null)
                PLCProject.ActivePLC.DllIniFile();  //PLCProject版本需要重加载comms_ini文件暂时先通过这里进行重新加载
            return false;
        }

        /// <summary>
        /// 点击确定按钮的时候处理项目版本变化导致的串口/模块型号发生改变
        /// 需要更新plsf文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.S_CS_Clk = true;

            if (trvSerial.SelectedNode == null)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // Only a leaf (module) node is accepted. Clicking OK on a series node leaves the dialog
            // open.
            if (trvSerial.SelectedNode.Nodes.Count == 0)
            {
                PLCSelStruct test = (PLCSelStruct)trvSerial.SelectedNode.Tag;
                // Compares the current selection with the new one before SelInfo is replaced, so
                // it must run first.
                UpdataPLSF(S_PLC.VerInfo.SelInfo, test);
                S_PLC.VerInfo.SelInfo = (PLCSelStruct)trvSerial.SelectedNode.Tag;
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.SerialInfo, true);
                MainForm.GetInstance().ShowSBarSerialInfo();
                // Cleared before the dialog result is set so the FormClosing check lets this close
                // through.
                this.S_CS_Clk = false;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        //只有串口组态发生变化的时候才需要更新PLSF文件
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdataPLSF(PLCSelStruct oldPLCSel, PLCSelStruct PLCSel)
        {
            bool oldIsCDorHX;
            bool newIsCDorHX;
            PLC Actp;

            if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.CZWorks)
            {
                oldIsCDorHX = oldPLCSel.HXSrlName == "HXA1-R03I3-A" || oldPLCSel.HXSrlName == "HXE1-S1-A" || oldPLCSel.HXSrlName == "HXE2-S1-A";
                newIsCDorHX = PLCSel.HXSrlName == "HXA1-R03I3-A" || PLCSel.HXSrlName == "HXE1-S1-A" || PLCSel.HXSrlName == "HXE2-S1-A";
                NeedUpdatePLSF = (oldIsCDorHX ^ newIsCDorHX);
            }
            else if (Program.GetLorsaTixEnum_HXSoftTypes() == PLCVersionEnum.ZNPLC)
            {
                oldIsCDorHX = oldPLCSel.HXSrlName == "HXS3-S1" || oldPLCSel.HXSrlName == "HXS1-16MR/TCV4-ZN";
                newIsCDorHX = PLCSel.HXSrlName == "HXS3-S1" || PLCSel.HXSrlName == "HXS1-16MR/TCV4-ZN";
                NeedUpdatePLSF = (oldIsCDorHX ^ newIsCDorHX);
            }
            else//CD或HX
            {
                oldIsCDorHX = oldPLCSel.HXSrlName == "HXA3-R00XX1(T/H/TB)(U)C-A" || oldPLCSel.HXSrlName == "HXG0-R00N1H/TB/T-A";
                newIsCDorHX = PLCSel.HXSrlName == "HXA3-R00XX1(T/H/TB)(U)C-A" || PLCSel.HXSrlName == "HXG0-R00N1H/TB/T-A";
                NeedUpdatePLSF = (oldIsCDorHX ^ newIsCDorHX);
            }
            if (!NeedUpdatePLSF)
                return;

            // The flag is consumed here, so it is true only between the XOR test and this line.
            NeedUpdatePLSF = false;

            Actp = S_PLC;
            if ((Actp == null) || (Actp.thisLadFrm == null))
                return;

            // The ladder grid and the text instruction list are mutually exclusive here: only the
            // view that is visible is rewritten.
            if (Actp.thisLadFrm.CurDGVisible)
            {
                bool UpdateFlag;
                UpdateFlag = false;
                for (int i = 0; i < Actp.LadFrm_Lad.RowCount; i++)
                {
                    // Only column 11 of each ladder row is checked for a pulse instruction; the
                    // grid is refreshed once, and only if a row changed.
                    if ((Actp.LadFrm_Lad.LadNodes[i, 11].Operator == "PLSY") || (Actp.LadFrm_Lad.LadNodes[i, 11].Operator == "DPLSY")) //只有脉冲才需要更新plsf文件 
                    {
                        UpdateFlag = true;
                        Actp.LadFrm_Lad.LadNodes[i, 11].Operand_PLSF();
                    }
                }
                if (UpdateFlag)
                {
                    Actp.LadFrm_Lad.DG.Refresh();
                }
            }
            else
            {
                string str1;
                string str2;
                string str3;
                bool bl;

                str1 = "";
                str2 = "";
                str3 = Actp.LadFrm_List.txtInstList.Text;
                bl = false;
                for (int i = 0; i < Actp.LadFrm_List.txtInstList.Lines.Length; i++)
                {
                    str1 = Actp.LadFrm_List.txtInstList.Lines[i];

                    // A pulse line must have exactly four tab-separated fields; its third and
                    // fourth fields are swapped, e.g. PLSY a b c becomes PLSY a c b.
                    string[] inpara = str1.Split('\t');
                    if ((inpara.Length == 4) && ((inpara[0] == "PLSY") || (inpara[0] == "DPLSY")))
                    {//只有脉冲才需要更新plsf文件 
                        str2 = inpara[0] + "\t" + inpara[1] + "\t" + inpara[3] + "\t" + inpara[2];
                        // Replace acts on every occurrence of the line's text in the copy, and the
                        // rebuilt text is assigned to the control once after the loop.
                        str3 = str3.Replace(str1, str2);
                        bl = true;
                    }
                }
                if (bl)
                    Actp.LadFrm_List.txtInstList.Text = str3;
            }
        }

        /// <summary>
        /// Stops the worker and clears the close guard; the cancel result set by the second Click
        /// handler then lets the close pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the worker is stopped here; the close itself follows from the DialogResult
            // Cancel set after this handler.
            Th_SerialTrd.Stop();

            this.S_CS_Clk = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SerialSelForm_FormClosing(object sender, FormClosingEventArgs e)//窗体关闭前事件
        {
            // While S_CS_Clk is set only a close with no reason (a dialog result under .NET) is
            // refused; the close box, Close() and shutdown always close. Stopping the thread,
            // clearing the singleton and resuming monitoring happen only on a close that is allowed.
            e.Cancel = this.S_CS_Clk && (e.CloseReason == CloseReason.None);
            if (!e.Cancel)
            {
                Th_SerialTrd.Stop();
                // Clearing the singleton makes the next GetInstance call create a new form.
                _SerialSelForm = null;
                PLCProject.ResumeMoni();
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs once per display: the shared root is detached first so it is never added twice,
        /// then attached to this form's tree before the worker starts reading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SerialSelForm_Shown(object sender, EventArgs e)  //窗体已经显示
        {
            if (SerialTreeRoot != null)
                trvSerial.Nodes.Remove(SerialTreeRoot);
            UpDataSerialList();
            trvSerial.Nodes.Add(SerialTreeRoot);

            Th_SerialTrd.Start();
        }

        /// <summary>
        /// Polls the PLC through S_PLC. If the PLC does not answer, the label shows the
        /// not-connected text. Otherwise it shows the firmware message, plus the display name of
        /// the first leaf whose non-empty PLCName appears in the version text, chosen as in
        /// SelectPLCVerInfo. The tree selection is never changed because node is passed as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SerialTrd_Work()
        {
            TreeNode Nde;
            string str = LngRes.NoConnectPLCNow;

            if (S_PLC.Comms.GetPLCVerInfo(out S_PLC.VerInfo.FWInfo) == ErrCodeEnum.OK)//连接成功
            {
                str = LngRes.PLCModelNow + S_PLC.VerInfo.FWInfo.CurFWVerMes;
                bool flg = FuncClass.CheckModelIs_CDMH(S_PLC.VerInfo.FWInfo.CurFWVerMes);
                // Reads through trvSerial.Nodes[0], which is SerialTreeRoot once
                // SerialSelForm_Shown has attached it.
                for (int i = 0; i < trvSerial.Nodes[0].Nodes.Count; i++)
                {
                    Nde = trvSerial.Nodes[0].Nodes[i];
                    for (int j = 0; j < Nde.Nodes.Count; j++)
                    {
                        string name = ((PLCSelStruct)Nde.Nodes[j].Tag).PLCName;
                        bool Isfind = false;
                        if (flg)//航天类型
                        {
                            if ((name != null) && S_PLC.VerInfo.FWInfo.CurFWVerMes.Contains(name) && (name != ""))
                                Isfind = true;
                        }
                        else
                        {
                            if ((name != null) && S_PLC.VerInfo.FWInfo.CurSoftVerMes.Contains(name) && (name != ""))
                                Isfind = true;
                        }

                        if (Isfind)
                        {
                            str = LngRes.PLCModelNow + S_PLC.VerInfo.FWInfo.CurFWVerMes + "\r\n" + LngRes.CorrModel + ((PLCSelStruct)Nde.Nodes[j].Tag).HXShowModName;
                            RenewListCursor(str, null);
                            return;
                        }
                    }
                }
            }


            RenewListCursor(str, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RenewListCursor(string str, TreeNode node)
        {
            try
            {
                if (!this.InvokeRequired)//是否需要封送，如果这个控件是在另一个线程中创建的，则为 true；否则为 false。
                {
                    this.lblNowPlcModel.Text = str;
                    if (node != null)
                    {
                        this.trvSerial.Focus();
                        this.trvSerial.SelectedNode = node;
                        TreeChangeInfo((PLCSelStruct)node.Tag);
                    }
                }
                else
                {
                    InvokeRenewNowState method = new InvokeRenewNowState(this.RenewListCursor);
                    base.Invoke(method, new object[] { str, node });
                }
            }
            catch (Exception)
            {
                Debug.Print("We are close!");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void trvSerial_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.trvSerial.SelectedNode = e.Node;
            if (e.Node.Tag != null)
                TreeChangeInfo((PLCSelStruct)e.Node.Tag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TreeChangeInfo(PLCSelStruct InfoStr)
        {
            string path = Program.ModuleInfoFolder + InfoStr.HXSrlName + @"\" + InfoStr.HXModName + ".ini";

            if (File.Exists(path))
            {
                IniClass iniFiles2 = new IniClass(path, Encoding.GetEncoding("GB2312"));
                this.lblPLCModel.Text = LngRes.ModelInfo + InfoStr.HXShowModName 
                    + @"：" + iniFiles2.ReadLangStrValue(MultiLanguage.Nation, "MDLTITLE");
            }
            else
                this.lblPLCModel.Text = "";
        }
    }
}
