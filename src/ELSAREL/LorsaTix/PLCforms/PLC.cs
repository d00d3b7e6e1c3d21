/*
 * Keeps the whole working state of one PLC project: its editor and monitor windows, register
 * comments and monitor lists, communication settings and the configuration data downloaded to the
 * controller. Save and Open run a fixed series of nested serializable structs, and each struct
 * writes or reads one file under PlcPaths.PLCProPath plus Info.Name, so Info.Name must be set
 * before either call. Open reads the project information first, because the version selection and
 * save mode it restores decide what DllIniFile loads and whether the ladder file is read. Windows
 * are created and reused through OpenOneForm and released through CloseAllForm, and monitoring
 * state is switched through IsMonitor, SetMonitor and IsPauseMonitor. ClearHoldMem and
 * PLCDownData.InitDataFromPLC read and write controller registers and coils through Comms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using TextEditorControl_dome;
using CanOpen;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using ELSAREL.LorsaTix.NewFolder2.CFun;
using System.Collections;


namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// One instance per project. Its fields are public, and the nested file structs below and the
    /// forms built with this instance read and write them directly, so most state changes happen
    /// outside this class's own methods.
    /// </summary>
    public class PLC
    {
        /// <summary>
        /// Language string table for this class, read once by the static constructor. It supplies
        /// the default project comment, the status-bar texts in ClearHoldMem and the text passed to
        /// IsActivePLCOnline before register monitoring opens.
        /// </summary>
        private static ELSAREL.LorsaTix.Common.MultiLanguage.LangPLCStruct lP;

        static PLC()
        {
            lP = ELSAREL.LorsaTix.Common.MultiLanguage.LangPLC;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PLC"/> class.
        /// </summary>
        /// <param name="mName">Name of the m.</param>
        public PLC(string mName)
        {
            // Form fields are nulled and lists created first, then the dependent objects are
            // built. thisRegInfo, MoniFrm and RegShowCommentFrm stay null here and are filled
            // later by DllIniFile, so code that uses them must run after DllIniFile.
            DataDrawFrm = null;
            DataDrawFrmList = new List<DataDrawing.DataDraw>();

            thisLadFrm = null;

            MoniFrm = null;
            MoniFrmList = new List<RegMonitorForm>();

            FreeMoniFrm = null;

            RegShowCommentFrm = null;
            InitRegValFrm = null;
            SetPLCCommentFrm = null;

            LadFrm_Lad = null;
            LadFrm_List = null;

            FuncBlocks = null;
            Comms = null;

            thisRegMoni = null;
            thisRegInfo = null;
            FreeMoniList = new List<RegMoniStruct>();
            RegValueList = new List<string>();
            RegCommentReUndo = null;

            IsOnLine = false;

            GcodeList = new GcodeBlockList();
            RegInitFrm = null;
            AxisConfigFrm = null;
            AxisGroupConfigFrm = null;
            Data = new PLCDownData();


            // FuncVarList and FuncVarStruList start empty. FuncGlobalVarList is the object whose
            // form CloseAllForm closes; Save and Open use new FuncGlobalVar instances for the
            // file.
            this.FuncVarList = new List<FuncVar>();
            this.FuncVarStruList = new List<FuncVar>();
            this.FuncGlobalVarList = new FuncGlobalVar();


            // mName becomes Info.Name, and every file struct joins Info.Name to
            // PlcPaths.PLCProPath to locate its file. tmpPath is a folder named after the project
            // under "_tmp" in the application start-up folder.
            tmpPath = Application.StartupPath + @"\_tmp\" + mName;
            Info.Name = mName;
            Info.CreateDate = DateTime.Now;
            // The default comment is built from language strings, with the creation time placed
            // after lP.CreateDate and blank lines (two CRLFs) between the parts.
            Info.Comment = lP.PLCInfo
                + lP.CreateDate
                + DateTime.Now.ToString()
                + "\r\n\r\n"
                + lP.CreatePerson
                + "\r\n\r\n"
                + lP.PrjComment 
                + "\r\n\r\n"
                + lP.Notice
                + "\r\n";

            // The ladder model, the instruction list and the ladder form are all built here, so
            // thisLadFrm is not null after construction. DllIniFile calls thisLadFrm.txtInst.Init,
            // and the ladder file structs use thisLadFrm.CurDGVisible and LadFrm_List.txtInstList,
            // so these must exist before those run.
            LadFrm_Lad = new Lad(LadConst.LadCountX_New, 1);
            LadFrm_List = new InstList(this);
            thisLadFrm = new LadForm(this);

            
            // Comms carries every controller read and write in this class, including ClearHoldMem,
            // CheckIsOnLine, OpenAllForm's CheckPLC call and PLCDownData.InitDataFromPLC.
            FuncBlocks = new FuncBlockLst();
            Comms = new PLCComms(this);

            // thisRegMoni is created here and its timer is stopped by ClosePLC. thisRegInfo is not
            // created here; ClearHoldMem and the comment readers dereference it, so they depend on
            // DllIniFile having run.
            thisRegMoni = new RegMoni(this);

            // Data is a struct field, so InitData fills the field itself with defaults for the
            // serial ports, the controller-read buffers, ten expansion modules, TCP and axis data.
            Data.InitData();
            
            // These three forms exist from construction and stay hidden until OpenOneForm shows
            // them. PauseMonitor and CancelPause dereference FreeMoniFrm without a null test, so
            // they rely on it until CloseAllForm clears the field.
            FreeMoniFrm = new FreeMonitorForm(this);
            InitRegValFrm = new InitRegValForm(this);
            SetPLCCommentFrm = new SetPLCCommentForm(this);

            // Communication mode, user configuration and download/upload settings get their
            // defaults last. Open later replaces DownUpConf from file only for project versions
            // above 2.1.
            CommMode.InitComMode();
            UserConfList.Init();
            DownUpConf.Init();

        }



        /// <summary>
        /// Saves the specified save mode.
        /// </summary>
        /// <param name="SaveMode">The save mode.</param>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum Save(SaveModeEnum SaveMode, bool IsBinXML)
        {
            // Every writer runs even after an earlier one fails. CheckErr reports each failure as
            // it happens, and returnErr keeps the last non-OK code. Example: if both the comment
            // file and the monitor file fail, the method returns the monitor file's code.
            ErrCodeEnum err;
            ErrCodeEnum returnErr = ErrCodeEnum.OK;

            // The whole project folder is deleted before any file is written. A failure later in
            // the save leaves only the files written so far, and PLCProject.Save then keeps the
            // project file as it was.
            if (Directory.Exists(PlcPaths.PLCProPath + Info.Name))
                Directory.Delete(PlcPaths.PLCProPath + Info.Name, true);

            // The writer structs are fresh instances that take their data from this PLC rather
            // than from their own fields. PLCDownData.WriteToFile serializes mPLC.Data, not the
            // new DownInfo.
            LORSATIXProMess HXMess = new LORSATIXProMess();
            PLCProEditLadIns EditLadIns = new PLCProEditLadIns();
            PLCDownData DownInfo = new PLCDownData();
            PLCRegPstl RegComment = new PLCRegPstl();
            RegMoniListStruct RegMoni = new RegMoniListStruct();
            InstConfDataSave FuncBlock = new InstConfDataSave();
            UserConfListStruct Canopen = new UserConfListStruct();
            GcodeBlockList GcodeBlock = new GcodeBlockList();

            err = HXMess.WriteToFile(this, SaveMode, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            // The ladder or instruction source is written only in Editable mode, so a NotEditable
            // save leaves no ladder file. Open and OpenOld read that file only when the stored
            // Info.SaveMode is Editable.
            if (SaveMode == SaveModeEnum.Editable)
            {
                err = EditLadIns.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
                if (err != ErrCodeEnum.OK) returnErr = err;
            }

            // In NotEditable mode this step also builds the controller files and stores their
            // bytes in Data before writing. See PLCDownData.WriteToFile.
            err = DownInfo.WriteToFile(this, SaveMode, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = RegComment.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = RegMoni.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = FuncBlock.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = Canopen.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = DownUpConf.WriteToFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;


            // The G-code list and the global variables are written through new instances. Their
            // results go neither to CheckErr nor into returnErr.
            err = GcodeBlock.WriteToFile(this, IsBinXML);
            FuncGlobalVar groubvar = new FuncGlobalVar();
            groubvar.WriteToFile(this, IsBinXML);
            return returnErr;
        }

        /// <summary>
        /// Opens the specified is bin XML.
        /// </summary>
        /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum Open(bool IsBinXML)
        {
            // Reads the files in the same order Save writes them and, like Save, keeps going after
            // a failure and returns the last non-OK code. The Debug.Print lines log
            // MainForm.stopwatch after each step and are compiled only into debug builds.
            ErrCodeEnum err;
            ErrCodeEnum returnErr = ErrCodeEnum.OK;

            LORSATIXProMess HXMess = new LORSATIXProMess();
            PLCProEditLadIns EditLadIns = new PLCProEditLadIns();
            PLCDownData DownInfo = new PLCDownData();
            PLCRegPstl RegComment = new PLCRegPstl();
            RegMoniListStruct RegMoni = new RegMoniListStruct();
            InstConfDataSave FuncBlock = new InstConfDataSave();
            UserConfListStruct Canopen = new UserConfListStruct();

            // Project information is read first because it restores VerInfo, Info.SaveMode and the
            // function blocks. SerialSelForm.PLC_ChangeVerInfo, DllIniFile and the SaveMode test
            // below all use those values.
            err = HXMess.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            Debug.Print("打开工程:读PLC信息 " + MainForm.stopwatch.ElapsedMilliseconds.ToString());

            SerialSelForm.PLC_ChangeVerInfo(this);

            // DllIniFile must come before the comment file: on its first call it creates
            // thisRegInfo, and PLCRegPstl.ReadFromFile clears and fills thisRegInfo.RegComment.
            DllIniFile();

            Debug.Print("打开工程:读PLC文件信息 " + MainForm.stopwatch.ElapsedMilliseconds.ToString());

            if (Info.SaveMode == SaveModeEnum.Editable)
            {
                err = EditLadIns.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
                if (err != ErrCodeEnum.OK) returnErr = err;
            }

            Debug.Print("打开工程:读编辑文件 " + MainForm.stopwatch.ElapsedMilliseconds.ToString());

            err = DownInfo.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            Debug.Print("打开工程:读下载信息 " + MainForm.stopwatch.ElapsedMilliseconds.ToString());

            err = RegComment.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            Debug.Print("打开工程:读寄存器注释 " + MainForm.stopwatch.ElapsedMilliseconds.ToString());

            err = RegMoni.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            err = FuncBlock.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            // The CANopen read result is not checked, so its outcome does not change the returned
            // code.
            err = Canopen.ReadFromFile(this, IsBinXML);

            // PLCProject.HXFileVer is the project file version. At 2.1 or lower, DownUpConf is
            // reset by Init instead of read. Example: 2.1 gives Init, and 2.2 reads the file.
            if (PLCProject.HXFileVer > 2.1)
            {
                err = DownUpConf.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
                if (err != ErrCodeEnum.OK) returnErr = err;
            }
            else
            {
                DownUpConf.Init();
            }


            // GcodeList is filled in place, while Save wrote through a new GcodeBlockList. Neither
            // this result nor the global variable read is merged into returnErr.
            err = GcodeList.ReadFromFile(this, IsBinXML);
            FuncGlobalVar groubvar = new FuncGlobalVar();
            groubvar.ReadFromFile(this, IsBinXML);
            return returnErr;
        }

        /// <summary>
        /// Opens the old.
        /// </summary>
        /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum OpenOld(bool IsBinXML)
        {
            // Reads the older project layout: the information file through SeriablePLCInfo, the
            // ladder file through SeriableLadNodes_InstList and the comments through
            // SeriableRegComment. Download data, monitor lists and the other files are not read
            // here, so they keep their constructor values.
            ErrCodeEnum err;
            ErrCodeEnum returnErr = ErrCodeEnum.OK;

            SeriablePLCInfo PLCinfo = new SeriablePLCInfo();
            SeriableLadNodes_InstList LadNodes = new SeriableLadNodes_InstList();
            PLCDownData DownInfo = new PLCDownData();
            SeriableRegComment RegComment = new SeriableRegComment();
            InstConfDataSave FuncBlock = new InstConfDataSave();

            // SeriablePLCInfo restores VerInfo.SelInfo, Info, CommMode and the function blocks.
            // DllIniFile right after it uses the restored chip and model names.
            err = PLCinfo.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            DllIniFile();

            if (Info.SaveMode == SaveModeEnum.Editable)
            {
                err = LadNodes.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
                if (err != ErrCodeEnum.OK) returnErr = err;
            }

            err = RegComment.ReadFromFile(this, IsBinXML); MainForm.GetInstance().CheckErr(err);
            if (err != ErrCodeEnum.OK) returnErr = err;

            return returnErr;
        }

        private void ConvertOldRegComment(string regType)
        {//老的注释转换为新的格式
            int startaddr = 0;
            string newRegName = "";
            RegCommentStruct RegCommentLine = new RegCommentStruct();
            for (int i = 0; i < 4000; i++)
            {//最多支持4000，具体的要看寄存器数量
                RegCommentLine.Comment = newRegName;
                if (newRegName == "") break;
                switch (regType)
                {
                    case "X":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.X;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + Convert.ToString(startaddr, 8);
                        break;
                    case "Y":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.Y;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + Convert.ToString(startaddr, 8);
                        break;
                    case "MDLYG":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.M;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + startaddr.ToString();
                        break;
                    case "BP":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.S;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + startaddr.ToString();
                        break;
                    case "DS":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.T;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + startaddr.ToString();
                        break;
                    case "JS":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.C;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + startaddr.ToString();
                        break;
                    case "TXJDY":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.SM;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = "MDL" + (8000 + startaddr).ToString();
                        break;
                    case "D":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.D;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = regType + startaddr.ToString();
                        break;
                    case "TXJDZ":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.SD;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = "D" + (8000 + startaddr).ToString();
                        break;
                    case "JMD":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.FD;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = "D" + startaddr.ToString();
                        break;
                    case "TXJMDZ":
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.SFD;
                        RegCommentLine.StartAddr = startaddr;
                        RegCommentLine.ShowRegName = "D" + (8000 + startaddr).ToString();
                        break;
                    case "TXJD":
                        RegCommentLine.StartAddr = 8000 + startaddr;
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.D;
                        RegCommentLine.ShowRegName = "D" + startaddr.ToString();
                        break;
                    case "TXJDH":
                        RegCommentLine.StartAddr = 8000 * 2 + 900 + startaddr;
                        RegCommentLine.InternalRegType = InternalRegTypeEnum.D;
                        RegCommentLine.ShowRegName = "D" + startaddr.ToString();
                        break;
                }
                thisRegInfo.RegComment.Add(RegCommentLine);
            }

        }


        private bool bIsDonwload_Upload = false;

        /// <summary>
        /// 上位机或下位机正在下载或下载参数,用来屏蔽下载、上传的相关操作
        /// </summary>
        /// <value><c>true</c> if this instance is donwload_ upload; otherwise, <c>false</c>.</value>
        public bool IsDonwload_Upload
        {
            get { return this.bIsDonwload_Upload; }
            set { this.bIsDonwload_Upload = value; }
        }

        /// <summary>
        /// Determines whether the specified monitor kind is monitoring.
        /// </summary>
        /// <param name="Moni">The monitor kind.</param>
        /// <returns><c>true</c> if the specified monitor kind is monitoring; otherwise, <c>false</c>.</returns>
        public bool IsMonitor(MoniEnum Moni)
        {
            // Each case ORs the monitor flags of the forms it names. MoniFrm and FreeMoniFrm are
            // tested for null first, since CloseAllForm sets both to null and MoniFrm also starts
            // null. LadFrm_Lad is built in the constructor and is not tested.
            switch (Moni)
            {
                case MoniEnum.None:
                    return false;

                case MoniEnum.Lad:
                    return LadFrm_Lad.IsMonitor;

                case MoniEnum.Reg:
                    return (MoniFrm != null && MoniFrm.IsMonitor);

                case MoniEnum.Lad_Reg:
                    return (LadFrm_Lad.IsMonitor || (MoniFrm != null && MoniFrm.IsMonitor));

                case MoniEnum.Free:
                    return (FreeMoniFrm != null && FreeMoniFrm.IsMonitor);

                case MoniEnum.Lad_Free:
                    return (LadFrm_Lad.IsMonitor || (FreeMoniFrm != null && FreeMoniFrm.IsMonitor));

                case MoniEnum.Reg_Free:
                    return (MoniFrm != null && MoniFrm.IsMonitor) || (FreeMoniFrm != null && FreeMoniFrm.IsMonitor);

                case MoniEnum.Lad_Reg_Free:
                    // Lad_Reg_Free also counts both axis configuration forms and the CNC monitor
                    // singleton, so it tells whether any monitoring is running at all. Example:
                    // with only AxisConfigFrm monitoring, Lad_Reg_Free gives true and Lad_Reg
                    // gives false.
                    return (LadFrm_Lad.IsMonitor || (MoniFrm != null && MoniFrm.IsMonitor) || (FreeMoniFrm != null && FreeMoniFrm.IsMonitor)
                        || (AxisConfigFrm != null && AxisConfigFrm.IsMonitor) || (AxisGroupConfigFrm != null && AxisGroupConfigFrm.IsMonitor)) || CNCMoniForm.GetInstance().IsMonitor;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Sets the monitor.
        /// </summary>
        /// <param name="m">The m.</param>
        /// <param name="val">if set to <c>true</c> [val].</param>
        public void SetMonitor(MoniEnum m, bool val)
        {
            // No form is null-tested here, so MoniFrm must exist for the Reg cases and FreeMoniFrm
            // for the Free cases. Lad_Reg_Free sets the three named forms but not the axis or CNC
            // monitors that IsMonitor counts for the same value.
            switch (m)
            {
                case MoniEnum.None:
                    break;

                case MoniEnum.Lad:
                    LadFrm_Lad.IsMonitor = val;
                    break;

                case MoniEnum.Reg:
                    MoniFrm.IsMonitor = val;
                    break;

                case MoniEnum.Lad_Reg:
                    LadFrm_Lad.IsMonitor = val;
                    MoniFrm.IsMonitor = val;
                    break;

                case MoniEnum.Free:
                    FreeMoniFrm.IsMonitor = val;
                    break;

                case MoniEnum.Lad_Free:
                    LadFrm_Lad.IsMonitor = val;
                    FreeMoniFrm.IsMonitor = val;
                    break;

                case MoniEnum.Reg_Free:
                    MoniFrm.IsMonitor = val;
                    FreeMoniFrm.IsMonitor = val;
                    break;

                case MoniEnum.Lad_Reg_Free:
                    LadFrm_Lad.IsMonitor = val;
                    MoniFrm.IsMonitor = val;
                    FreeMoniFrm.IsMonitor = val;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// pauseLad, pauseRM and pauseFM keep the three monitor flags as they were when the pause
        /// began. CancelPause can then switch back on exactly the monitors that were running and
        /// leave the others off.
        /// </summary>
        private bool bIsPauseMonitor = false;

        private bool pauseLad = false;
        private bool pauseRM = false;
        private bool pauseFM = false;

        /// <summary>
        /// The flags are saved before they are cleared. In the reverse order all three saved values
        /// would be false. All three forms are dereferenced, so MoniFrm and FreeMoniFrm must exist
        /// when a pause starts or ends.
        /// </summary>
        private void PauseMonitor()
        {
            pauseLad = this.LadFrm_Lad.IsMonitor;
            pauseRM = this.MoniFrm.IsMonitor;
            pauseFM = this.FreeMoniFrm.IsMonitor;

            this.LadFrm_Lad.IsMonitor = false;
            this.MoniFrm.IsMonitor = false;
            this.FreeMoniFrm.IsMonitor = false;
        }

        /// <summary>
        /// Restores each monitor to the flag saved by PauseMonitor. The ladder, register and free
        /// monitors are the only three handled; axis and CNC monitors are not paused or resumed
        /// here.
        /// </summary>
        private void CancelPause()
        {
            this.LadFrm_Lad.IsMonitor = pauseLad;
            this.MoniFrm.IsMonitor = pauseRM;
            this.FreeMoniFrm.IsMonitor = pauseFM;
        }



        /// <summary>
        /// 暂停监控，工程+寄存器介绍
        /// </summary>
        /// <value><c>true</c> if this instance is pause monitor; otherwise, <c>false</c>.</value>
        public bool IsPauseMonitor
        {
            get { return bIsPauseMonitor; }
            set
            {
                // Setting the same value again returns here. Without this test a second true would
                // call PauseMonitor again and save the flags it had already cleared, and the later
                // false would then restore nothing. Example: register monitor on, set true (saves
                // true), set true again (ignored), set false (register monitor back on).
                if (bIsPauseMonitor == value) return;

                if (value)
                {
                    PauseMonitor();
                }
                else
                {
                    CancelPause();
                }
                bIsPauseMonitor = value;
            }
        }

        /// <summary>
        /// Closes the PLC.
        /// </summary>
        public void ClosePLC()
        {
            // Every monitor of this PLC ends first, so its monitor thread stops before the forms
            // it reads are dropped.
            LadFrm_Lad.IsMonitor = false;
            // Besides the current MoniFrm, every monitor window in MoniFrmList and every data
            // drawing form is stopped. MoniFrm is only the most recently opened register monitor.
            if (MoniFrm != null) MoniFrm.IsMonitor = false;
            if (FreeMoniFrm != null) FreeMoniFrm.IsMonitor = false;
            MoniFrmList.ForEach(f => f.IsMonitor = false);
            DataDrawFrmList.ForEach(d => d.IsMonitor = false);
            // The register monitor timer is stopped before CloseAllForm releases the forms.
            if (thisRegMoni != null) thisRegMoni.TimerStop();
            CloseAllForm();
        }

        /// <summary>
        /// Hides all form.
        /// </summary>
        public void HideAllForm()
        {
            // Hiding keeps every form object, so OpenOneForm can show each again without building
            // a new one. Only the forms held in fields are hidden; other entries of MoniFrmList
            // and DataDrawFrmList are left as they are.
            if (thisLadFrm != null) thisLadFrm.Hide();

            if (MoniFrm != null) MoniFrm.Hide();

            if (FreeMoniFrm != null) FreeMoniFrm.Hide();

            if (RegShowCommentFrm != null) RegShowCommentFrm.Hide();

            if (InitRegValFrm != null) InitRegValFrm.Hide();

            if (SetPLCCommentFrm != null) SetPLCCommentFrm.Hide();

            if (RegInitFrm != null) RegInitFrm.Hide();

            if (AxisConfigFrm != null) AxisConfigFrm.Hide();

            if (AxisGroupConfigFrm != null) AxisGroupConfigFrm.Hide();

            FuncBlocks.HideAllFuncBlockForm();
        }

        /// <summary>
        /// Closes all form.
        /// </summary>
        public void CloseAllForm()
        {
            // Each closed form's field is set to null, so the next OpenOneForm builds a new form.
            // thisLadFrm is among them, so DllIniFile, which uses thisLadFrm.txtInst, needs a new
            // LadForm before it can run again.
            if (thisLadFrm != null)
            {
                thisLadFrm.Close();
                thisLadFrm = null;
            }

            if (MoniFrm != null)
            {
                MoniFrm.Close();
                MoniFrm = null;
            }

            //关闭全部监控
            int Count = MoniFrmList.Count;
            // Count is taken before the loop and index 0 is read on each pass, because each form
            // is removed from the list before it is closed. Indexing by i would skip entries as
            // the list shrinks. Example: three monitor forms give three passes, and each pass
            // closes the current head of the list.
            for (int i = 0; i < Count; i++)
            {
                RegMonitorForm temp = MoniFrmList[0];

                if (temp != null)
                {
                    MoniFrmList.Remove(temp);
                    temp.Close();
                }
            }

            if (FreeMoniFrm != null)
            {
                FreeMoniFrm.Close();
                FreeMoniFrm = null;
            }

            // The list is copied first and the copy is iterated, so any change to DataDrawFrmList
            // made while a drawing form closes cannot disturb the ForEach.
            new List<DataDrawing.DataDraw>(DataDrawFrmList).ForEach(d => d.Close());

            if (RegShowCommentFrm != null)
            {
                RegShowCommentFrm.Close();
                RegShowCommentFrm = null;
            }

            if (InitRegValFrm != null)
            {
                InitRegValFrm.Close();
                InitRegValFrm = null;
            }

            if (SetPLCCommentFrm != null)
            {
                SetPLCCommentFrm.Close();
                SetPLCCommentFrm = null;
            }

            // Function block forms, the G-code form and the global variable form are closed
            // through the objects that own them, not through fields of this class.
            FuncBlocks.CloseAllFuncBlockForm();
            GcodeList.CloseForm();

            // RegInitFrm is closed but its field is not cleared. OpenOneForm tests IsDisposed as
            // well as null before it reuses the form.
            if (RegInitFrm != null) RegInitFrm.Close();

            if (AxisConfigFrm != null)
            {
                AxisConfigFrm.Close();
                AxisConfigFrm = null;
            }

            if (AxisGroupConfigFrm != null)
            {
                AxisGroupConfigFrm.Close();
                AxisGroupConfigFrm = null;
            }

            this.FuncGlobalVarList.CloseForm();
            
        }

        /// <summary>
        /// Sets the form text of activePLC.
        /// </summary>
        public void ChangeAllFormName()
        {
            // All six forms are dereferenced without null tests. This needs DllIniFile to have
            // created MoniFrm and RegShowCommentFrm, and no CloseAllForm since then.
            thisLadFrm.ChangeFormText();
            MoniFrm.ChangeFormText();
            FreeMoniFrm.ChangeFormText();
            RegShowCommentFrm.ChangeFormText();
            InitRegValFrm.ChangeFormText();
            SetPLCCommentFrm.ChangeFormText();

            //这儿改名字了，改了工程树重新显示后，下位机显示需要重新显示一下
            MainForm.GetInstance().ShowSBarSerialInfo();
        }

        /// <summary>
        /// Opens all forms in PLC project.
        /// </summary>
        public void OpenAllForm()
        {
            // The CheckPLC result only goes to the message box helper and does not stop the forms
            // from opening. RegMoni opens only when the active PLC is online, so offline the other
            // five forms open and the monitor is skipped.
            CommonFuncs.ErrMessageBox(Comms.CheckPLC(true, true)); //弄了配置要下载

            OpenOneForm(TreeNodeEnum.LadEdit);
            OpenOneForm(TreeNodeEnum.ShowRegComment);
            OpenOneForm(TreeNodeEnum.SetRegInitVal);
            OpenOneForm(TreeNodeEnum.PLCInfo);
            OpenOneForm(TreeNodeEnum.RegMoni);
            OpenOneForm(TreeNodeEnum.FreeMoni);
        }

        /// <summary>
        /// Opens the one form.
        /// </summary>
        /// <param name="Type">The TreeNode type.</param>
        public void OpenOneForm(TreeNodeEnum Type)
        {
            // Dialog cases fetch or build a form and block until the user closes it. Document
            // cases keep one form per field and reuse it while it is not disposed. Cases that call
            // IsActivePLCOnline break without opening anything when it returns false.
            switch (Type)
            {
                case TreeNodeEnum.NoUse:
                    break;

                case TreeNodeEnum.CanOpen:
                    CanOpen.CanOpen.GetInstance(this, false).ShowDialog();
                    break;

                case TreeNodeEnum.Psw:
                    ConfigPswForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.Serial:
                    ConfigSeriaProtForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.BD:
                    ConfigPageForm.GetInstance(this, ConfigPageEnum.BD).ShowDialog();

                    break;

                case TreeNodeEnum.CAN:
                    ConfigPageForm.GetInstance(this, ConfigPageEnum.CAN).ShowDialog();
                    break;

                case TreeNodeEnum.HoldMem:
                    ConfigPageForm.GetInstance(this, ConfigPageEnum.HoldMem).ShowDialog();
                    break;

                case TreeNodeEnum.Module:
                    ConfigModuleForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.IO:
                    ConfigPageForm.GetInstance(this, ConfigPageEnum.IO).ShowDialog();
                    break;

                case TreeNodeEnum.RemoteConfig:
                    ConfigRemote.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.Wifi:
                    ConfigWifiForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.TCP:
                    ELSAREL.LorsaTix.Communication.TCP.ConfigTCPForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.PLCSelfInfo:
                    if (!MainForm.GetInstance().IsActivePLCOnline(ELSAREL.LorsaTix.WinForms.MainForm.Lang.ShowPLCInfo)) break;
                    PLCSelfInfoForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.BDInfo:
                    if (!MainForm.GetInstance().IsActivePLCOnline(ELSAREL.LorsaTix.WinForms.MainForm.Lang.ShowPLCInfo)) break;
                    PLCInfoBaseForm.GetInstance(this, PLCInfoShowEnum.BDInfo).ShowDialog();
                    break;

                case TreeNodeEnum.ModuleInfo:
                    if (!MainForm.GetInstance().IsActivePLCOnline(ELSAREL.LorsaTix.WinForms.MainForm.Lang.ShowPLCInfo)) break;
                    PLCModuleInfoForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.ScanCycInfo:
                    if (!MainForm.GetInstance().IsActivePLCOnline(ELSAREL.LorsaTix.WinForms.MainForm.Lang.ShowPLCInfo)) break;
                    ScanCycForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.ClockInfo:
                    ClockInfoForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.ErrInfo:
                    if (!MainForm.GetInstance().IsActivePLCOnline(ELSAREL.LorsaTix.WinForms.MainForm.Lang.ShowPLCInfo)) break;
                    ErrInfoForm.GetInstance(this).ShowDialog();
                    break;

                case TreeNodeEnum.SetPLCSerial:
                    SetComPortForm.GetInstance().ShowDialog();
                    break;

                case TreeNodeEnum.SetPLCSerialPort:
                    // The serial selection dialog works on PLCProject.ActivePLC, which need not be
                    // this instance. On OK, DllIniFile reloads registers, comments and
                    // instructions for the model just chosen.
                    if (SerialSelForm.GetInstance(PLCProject.ActivePLC).ShowDialog() == DialogResult.OK)
                        PLCProject.ActivePLC.DllIniFile();
                    break;

                case TreeNodeEnum.PLCName:
                    break;

                case TreeNodeEnum.LadEdit:
                    // thisLadFrm serves both the ladder and the instruction-list views, and
                    // CurDGVisible true selects the ladder. A new form starts in ladder view; an
                    // existing form in list view is switched by MainForm.ToLad.
                    if (thisLadFrm == null || thisLadFrm.IsDisposed)
                    {
                        thisLadFrm = new LadForm(this);
                        thisLadFrm.CurDGVisible = true;
                        // In DockingMdi style the form is shown as a document of dockPanel1. In
                        // other styles it becomes a plain MDI child, and a form that already has a
                        // DockPanel is first replaced by a new LadForm.
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            thisLadFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                        }
                        else
                        {
                            if (thisLadFrm.DockPanel != null)
                            {
                                thisLadFrm = null;
                                thisLadFrm = new LadForm(this);
                            }

                            thisLadFrm.MdiParent = MainForm.GetInstance();
                            thisLadFrm.Show();
                        }
                    }
                    else
                    {
                        if (!thisLadFrm.CurDGVisible)
                        {
                            MainForm.GetInstance().ToLad();
                        }

                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            // A form whose DockState is still Unknown has never been placed, so it
                            // is given Document explicitly. Otherwise Show(dockPanel1) places it
                            // in the state it already has.
                            if (thisLadFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                thisLadFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            else
                                thisLadFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (thisLadFrm.DockPanel != null)
                            {
                                thisLadFrm = null;
                                thisLadFrm = new LadForm(this);
                            }

                            thisLadFrm.MdiParent = MainForm.GetInstance();
                            thisLadFrm.Show();
                        }
                    }
                    break;

                case TreeNodeEnum.InstEdit:
                    // Mirrors LadEdit with CurDGVisible false: a new form opens in
                    // instruction-list view, and an existing ladder view is switched by
                    // MainForm.ToInst.
                    if (thisLadFrm == null || thisLadFrm.IsDisposed)
                    {
                        thisLadFrm = new LadForm(this);
                        thisLadFrm.CurDGVisible = false;
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            thisLadFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                        }
                        else
                        {
                            if (thisLadFrm.DockPanel != null)
                            {
                                thisLadFrm = null;
                                thisLadFrm = new LadForm(this);
                            }

                            thisLadFrm.MdiParent = MainForm.GetInstance();
                            thisLadFrm.Show();
                        }
                    }
                    else
                    {
                        if (thisLadFrm.CurDGVisible)
                        {
                            MainForm.GetInstance().ToInst();
                        }

                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (thisLadFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                thisLadFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            else
                                thisLadFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (thisLadFrm.DockPanel != null)
                            {
                                thisLadFrm = null;
                                thisLadFrm = new LadForm(this);
                            }

                            thisLadFrm.MdiParent = MainForm.GetInstance();
                            thisLadFrm.Show();
                        }
                    }
                    break;

                case TreeNodeEnum.ShowRegComment:
                    // Same create-or-reuse pattern as the ladder form, but the comment table docks
                    // on the left instead of as a document.
                    if (RegShowCommentFrm == null || RegShowCommentFrm.IsDisposed)
                    {
                        RegShowCommentFrm = new ShowRegCommentForm(this);
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            RegShowCommentFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);
                        }
                        else
                        {
                            if (RegShowCommentFrm.DockPanel != null)
                            {
                                RegShowCommentFrm = null;
                                RegShowCommentFrm = new ShowRegCommentForm(this);
                            }

                            RegShowCommentFrm.MdiParent = MainForm.GetInstance();
                            RegShowCommentFrm.Show();
                        }
                    }
                    else
                    {
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (RegShowCommentFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                RegShowCommentFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);
                            else
                                RegShowCommentFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (RegShowCommentFrm.DockPanel != null)
                            {
                                RegShowCommentFrm = null;
                                RegShowCommentFrm = new ShowRegCommentForm(this);
                            }

                            RegShowCommentFrm.MdiParent = MainForm.GetInstance();
                            RegShowCommentFrm.Show();
                        }
                    }
                    break;

                case TreeNodeEnum.FreeMoni:
                    // The free monitor follows the same pattern and docks on the right.
                    // FreeMoniFrm already exists from the constructor, so it is rebuilt only after
                    // CloseAllForm or disposal.
                    if (FreeMoniFrm == null || FreeMoniFrm.IsDisposed)
                    {
                        FreeMoniFrm = new FreeMonitorForm(this);
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            FreeMoniFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.DockRight);
                        }
                        else
                        {
                            if (FreeMoniFrm.DockPanel != null)
                            {
                                FreeMoniFrm = null;
                                FreeMoniFrm = new FreeMonitorForm(this);
                            }

                            FreeMoniFrm.MdiParent = MainForm.GetInstance();
                            FreeMoniFrm.Show();
                        }
                    }
                    else
                    {
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (FreeMoniFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                FreeMoniFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.DockRight);
                            else
                                FreeMoniFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (FreeMoniFrm.DockPanel != null)
                            {
                                FreeMoniFrm = null;
                                FreeMoniFrm = new FreeMonitorForm(this);
                            }

                            FreeMoniFrm.MdiParent = MainForm.GetInstance();
                            FreeMoniFrm.Show();
                        }
                    }
                    break;

                case TreeNodeEnum.RegMoni:
                    // Register monitoring needs a live connection, so nothing opens when
                    // IsActivePLCOnline fails. A newly built MoniFrm is named 监控_1 and added to
                    // MoniFrmList; a reused one is only shown again.
                    if (!MainForm.GetInstance().IsActivePLCOnline(lP.DataMonitor)) break;

                    if (MoniFrm == null || MoniFrm.IsDisposed)
                    {
                        MoniFrm = new RegMonitorForm(this, "监控_1");

                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            MoniFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            MoniFrmList.Add(MoniFrm);
                        }
                        else
                        {
                            if (MoniFrm.DockPanel != null)
                            {
                                MoniFrm = null;
                                MoniFrm = new RegMonitorForm(this, "监控_1");
                            }

                            MoniFrm.MdiParent = MainForm.GetInstance();
                            MoniFrm.Show();
                            MoniFrmList.Add(MoniFrm);
                        }
                    }
                    else
                    {
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (MoniFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                MoniFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            else
                                MoniFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (MoniFrm.DockPanel != null)
                            {
                                MoniFrm = null;
                                MoniFrm = new RegMonitorForm(this,"");
                            }

                            MoniFrm.MdiParent = MainForm.GetInstance();
                            MoniFrm.Show();
                        }
                    }

                    // Opening or reopening the register monitor always starts monitoring, whether
                    // the form was new or reused.
                    MoniFrm.IsMonitor = true;

                    break;

                case TreeNodeEnum.AddRegMON:
                    if (!MainForm.GetInstance().IsActivePLCOnline(lP.DataMonitor)) break;

                    // Without a live MoniFrm the new window is numbered 1. Otherwise the number is
                    // taken from the last character of the last form's Text in MoniFrmList: that
                    // character's code minus 48, plus one. Example: last form "监控_3" → '3' is 51 →
                    // 51 − 48 + 1 = 4 → "监控_4".
                    string NewFormName = "监控_1";
                    int NewIndex = 1;
                    if (MoniFrm == null || MoniFrm.IsDisposed)
                    {
                        NewFormName = "监控_1";
                    }
                    else
                    {
                        NewFormName = MoniFrmList[MoniFrmList.Count - 1].Text;
                        NewIndex = NewFormName[NewFormName.Length - 1] - 48 + 1;
                    }
                    MoniFrm = new RegMonitorForm(this, "监控_" + NewIndex.ToString());

                    if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                    {
                        MoniFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    }
                    else
                    {
                        if (MoniFrm.DockPanel != null)
                        {
                            MoniFrm = null;
                            MoniFrm = new RegMonitorForm(this,"监控_"+ (MoniFrmList.Count + 1).ToString());
                        }

                        MoniFrm.MdiParent = MainForm.GetInstance();
                        MoniFrm.Show();
                    }
                    
                    // Each new monitor is added to MoniFrmList, starts monitoring and becomes
                    // MoniFrm. Earlier windows stay reachable only through MoniFrmList, which is
                    // why ClosePLC and CloseAllForm walk that list.
                    MoniFrmList.Add(MoniFrm);
                    MoniFrm.IsMonitor = true;
                    break;

                case TreeNodeEnum.SetRegInitVal:
                    if (RegInitFrm == null || RegInitFrm.IsDisposed)
                    {
                        RegInitFrm = new RegInitializationForm(this);
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            RegInitFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                        }
                        else
                        {
                            if (RegInitFrm.DockPanel != null)
                            {
                                RegInitFrm = null;
                                RegInitFrm = new RegInitializationForm(this);
                            }
                            RegInitFrm.MdiParent = MainForm.GetInstance();
                            RegInitFrm.Show();
                        }
                    }
                    else
                    {
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (RegInitFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                RegInitFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            else
                                RegInitFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (RegInitFrm.DockPanel != null)
                            {
                                RegInitFrm = null;
                                RegInitFrm = new RegInitializationForm(this);
                            }

                            RegInitFrm.MdiParent = MainForm.GetInstance();
                            RegInitFrm.Show();
                        }
                    }
                    // The free monitor may have gained registers since the table was filled.
                    RegInitFrm.FillDGInitVal();
                    break;

                case TreeNodeEnum.PLCInfo:
                    if (SetPLCCommentFrm == null || SetPLCCommentFrm.IsDisposed)
                    {
                        SetPLCCommentFrm = new SetPLCCommentForm(this);
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            SetPLCCommentFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                        }
                        else
                        {
                            if (SetPLCCommentFrm.DockPanel != null)
                            {
                                SetPLCCommentFrm = null;
                                SetPLCCommentFrm = new SetPLCCommentForm(this);
                            }

                            SetPLCCommentFrm.MdiParent = MainForm.GetInstance();
                            SetPLCCommentFrm.Show();
                        }
                    }
                    else
                    {
                        if (MainForm.GetInstance().dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi)
                        {
                            if (SetPLCCommentFrm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Unknown)
                                SetPLCCommentFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                            else
                                SetPLCCommentFrm.Show(MainForm.GetInstance().dockPanel1);
                        }
                        else
                        {
                            if (SetPLCCommentFrm.DockPanel != null)
                            {
                                SetPLCCommentFrm = null;
                                SetPLCCommentFrm = new SetPLCCommentForm(this);
                            }

                            SetPLCCommentFrm.MdiParent = MainForm.GetInstance();
                            SetPLCCommentFrm.Show();
                        }
                    }
                    break;

                case TreeNodeEnum.AxisConfig_gcode:
                    // A new modal CNCAxisConfForm is built on every open, and no field keeps it
                    // afterwards.
                    CNCAxisConfForm f1 = new CNCAxisConfForm(this);
                    f1.ShowDialog();
                    break;

                case TreeNodeEnum.AxisConfigNo:
                    // One AxisConfigForm class serves both pages: true builds AxisConfigFrm and
                    // false builds AxisGroupConfigFrm. A new form is placed in dockPanel1 as a
                    // document whatever the DocumentStyle. An existing one is shown again, and
                    // SetAxis runs on every open.
                    if (AxisConfigFrm == null || AxisConfigFrm.IsDisposed)
                    {
                        AxisConfigFrm = new AxisConfigForm(this, true);
                        AxisConfigFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    }
                    AxisConfigFrm.Show();
                    AxisConfigFrm.SetAxis();
                    break;		
                case TreeNodeEnum.AxisGroupConfigNo:

                    if (AxisGroupConfigFrm == null || AxisGroupConfigFrm.IsDisposed)
                    {
						AxisGroupConfigFrm = new AxisConfigForm(this, false);
                        AxisGroupConfigFrm.Show(MainForm.GetInstance().dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    }
                    AxisGroupConfigFrm.Show();
                    AxisGroupConfigFrm.SetAxis();
                    break;
                default:
                    break;
            }
        }

        #region 读取PLC信息配置文件并进入PLC环境

        /// <summary>
        /// Dlls the ini file.
        /// </summary>
        public void DllIniFile()
        {
            // Runs after the model is known: from Open, from OpenOld and after a new serial
            // selection. Each PLC's first call creates thisRegInfo and loads the two system
            // comment files into static lists on ShowRegCommentForm, sorted by IComparerComment.
            // Later calls only rebuild the register helper data.
            PLCRegPstl PLCRegComPstl;
            // 如果存在注释文件，则读取
            if (thisRegInfo == null)
            {
                thisRegInfo = new RegInfo(this);
                if (File.Exists(PlcPaths.RegNameCommentXmlFileHX))
                {
                    PLCRegComPstl = new PLCRegPstl();
                    PLCRegComPstl.ReadCommentFile(this, PlcPaths.RegNameCommentXmlFileHX, false, ShowRegCommentForm.RegComment_HX);
                    ShowRegCommentForm.RegComment_HX.Sort(new IComparerComment());
                }
                if (File.Exists(PlcPaths.RegNameCommentXmlFileCDSM))
                {
                    PLCRegComPstl = new PLCRegPstl();
                    PLCRegComPstl.ReadCommentFile(this, PlcPaths.RegNameCommentXmlFileCDSM, false, ShowRegCommentForm.RegComment_CD);
                    ShowRegCommentForm.RegComment_CD.Sort(new IComparerComment());
                }
                // RegComment starts as the CD list. The chip test below may switch it to HX.
                ShowRegCommentForm.RegComment = ShowRegCommentForm.RegComment_CD;

            }
            else
            {
                thisRegInfo.InitRegAssistInfo();
            }



            List<RegCommentStruct> regcomm;
            // A chip named "CD" uses the CD comment list; any other chip name, or none, uses HX.
            // The comment grid is redrawn only when the chosen list differs from the current one,
            // and only if RegShowCommentFrm exists.
            if (VerInfo.SelInfo.plcChip != null && VerInfo.SelInfo.plcChip == "CD")
            {
                regcomm = ShowRegCommentForm.RegComment_CD;
            }
            else
            {
                regcomm = ShowRegCommentForm.RegComment_HX;
            }
            if (regcomm != ShowRegCommentForm.RegComment)
            {
                ShowRegCommentForm.RegComment = regcomm;
                if (RegShowCommentFrm != null) RegShowCommentFrm.ShowSystemRegGrid();
            }

            MainForm.GetInstance().ShowProcessBar(15);
            //初始化监控界面：一开始不能关闭未打开的监控界面，不然影响寄存器监控不能成功打开
            if (MoniFrm == null)
            {
                // MoniFrm is created without being shown, so later monitor code finds it. It is
                // added to MoniFrmList only if no form with the same Text is there, which keeps
                // repeated calls from listing 监控_1 twice. An existing MoniFrm instead rebuilds its
                // grid for the register layout just loaded.
                MoniFrm = new RegMonitorForm(this, "监控_1");
                MoniFrm.ChangeFormText();
                bool bok = false;
                for (int i = 0; i < MoniFrmList.Count; i++)
                {
                    if(MoniFrmList[i].Text==MoniFrm.Text)
                    {
                        bok = true;
                        break;
                    }
                }
                if (bok == false)
                {
                    MoniFrmList.Add(MoniFrm);
                }
            }
            else
            {
                MoniFrm.InitGridShow();
                MoniFrm.ShowGrid(MoniFrm.ActiveReg);
            }

            // The progress bar moves through 15, 25, 35, 45, 65 and 85 during this method. The
            // comment undo/redo helper is built only once, after register information exists, and
            // is kept on later calls.
            MainForm.GetInstance().ShowProcessBar(25);
            //注释处理,寄存器信息初始化完成之后，启用注释的撤销clear
            if (RegCommentReUndo == null) RegCommentReUndo = new RegCommentRedoUndo(this, 11);

            MainForm.GetInstance().ShowProcessBar(35);
            // The comment form is built on first use. Later calls mark it for a full refresh and
            // refill its grid, so the comments just read are shown.
            if (RegShowCommentFrm == null)
                RegShowCommentFrm = new ShowRegCommentForm(this);
            else
            {
                RegShowCommentFrm.SetNeedUpdateShow(-1, true, 2);
                RegShowCommentFrm.FillDGRegComment();
            }

            MainForm.GetInstance().ShowProcessBar(45);

            // Instructions from the dlls are cleared, then the built-in tables and the ladder
            // form's instruction input are initialized, then LoadDllInst loads from three folders:
            // the common dll folder, one named after plcChip, and one named after the series and
            // model names joined. Example: series "A" and model "B" give InstDllPath + "AB".
            InstructionHelp.ClearDllInst();

            string chipPath = PlcPaths.InstChipPath + VerInfo.SelInfo.plcChip + "";
            string modelPath = PlcPaths.InstDllPath + VerInfo.SelInfo.HXSrlName + "" + VerInfo.SelInfo.HXModName + "";
            string dllPath = PlcPaths.InstDllPath + "";

            InstructionHelp.Init();
            thisLadFrm.txtInst.Init();
            MainForm.GetInstance().ShowProcessBar(65);
            InstructionHelp.LoadDllInst(dllPath, chipPath, modelPath, InstructionHelp.InstInfoList.Count, InstructionHelp.Dll_InstInfoList, InstructionHelp.Dll_InstCodeStrList, true);
            MainForm.GetInstance().ShowProcessBar(85);
        }
        #endregion

        #region PLC 版本检测

        /// <summary>
        /// Checks the type of the PLC.
        /// </summary>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum CheckPLCType()
        {
            // The connected firmware's description text must contain the selected series name. A
            // plain substring test is used, so any description that contains the name passes.
            if (!VerInfo.FWInfo.CurFWVerMes.Contains(VerInfo.SelInfo.HXSrlName))
            {
                return ErrCodeEnum.Model_Serial;
            }
            return ErrCodeEnum.OK;
        }

        /// <summary>
        /// Checks the PLC FW version.
        /// </summary>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum CheckPLCFWVersion()
        {
            // Each bound fails only when both the firmware's minimum number and its current number
            // lie outside it. Example: selected serial range 3..5 with firmware minimum 2 and
            // current 4 passes; minimum 2 and current 2 returns FWSerialVersion. Serial checks
            // come before system checks, and the first failure is returned.
            if (VerInfo.FWInfo.CurSerialFWVerNoMin < VerInfo.SelInfo.HXSrlMin && VerInfo.FWInfo.CurSerialFWVerNo < VerInfo.SelInfo.HXSrlMin) return ErrCodeEnum.FWSerialVersion;
            if (VerInfo.FWInfo.CurSerialFWVerNoMin > VerInfo.SelInfo.HXSrlMax && VerInfo.FWInfo.CurSerialFWVerNo > VerInfo.SelInfo.HXSrlMax) return ErrCodeEnum.SoftSerialVersion;
            if (VerInfo.FWInfo.CurSysFWVerNoMin < VerInfo.SelInfo.SystemMin && VerInfo.FWInfo.CurSysFWVerNo < VerInfo.SelInfo.SystemMin) return ErrCodeEnum.FWSysVersion;
            if (VerInfo.FWInfo.CurSysFWVerNoMin > VerInfo.SelInfo.SystemMax && VerInfo.FWInfo.CurSysFWVerNo > VerInfo.SelInfo.SystemMax) return ErrCodeEnum.SoftSysVersion;
            return ErrCodeEnum.OK;
        }
        #endregion

        /// <summary>
        /// Clears the hold mem.
        /// </summary>
        /// <param name="mHoldMem">The hold mem.</param>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum ClearHoldMem(HoldMemEnum mHoldMem)
        {
            // Reads five values from address 26826 and twelve from 26947. The one selected by
            // mHoldMem becomes SecNum, and the chosen area is zeroed from SecNum upward.
            // HoldMemEnum.All leaves SecNum at 0 and goes to the default case. A failed read
            // returns at once, before the wait cursor is set.
            string info = lP.ClearHoldMemNow;
            ErrCodeEnum err;
            int SecNum = 0;
            #region 获取下位机保持区数量
            short[] sysHoldMem;
            err = Comms.ReadPLCReg(26826, 5, out sysHoldMem);
            if (err != ErrCodeEnum.OK) return err;

            short[] detHoldMem;
            err = Comms.ReadPLCReg(26947, 12, out detHoldMem);
            if (err != ErrCodeEnum.OK) return err;

            if (mHoldMem != HoldMemEnum.All)
            {
                // Enum values below 5 index sysHoldMem; larger values index detHoldMem from 0.
                if ((int)mHoldMem < sysHoldMem.Length)
                    SecNum = sysHoldMem[(int)mHoldMem];
                else
                    SecNum = detHoldMem[(int)mHoldMem - 5];
            }
            #endregion

            // The wait cursor stays on during the writes. Each case sets status text and calls
            // DoEvents so the text is painted before the blocking communication starts.
            Application.UseWaitCursor = true;

            switch (mHoldMem)
            {
                case HoldMemEnum.D:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + ELSAREL.LorsaTix.WinForms.MainForm.Lang.D_Reg);
                        Application.DoEvents();

                        RegSectionDetailStruct[] RegDSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.D - 1000].SecDetail;
                        // Each section of the register type is cleared from whichever of NumMin
                        // and SecNum is higher, up to NumMax. A section that lies wholly below
                        // SecNum is skipped. Example: sections 0..199 and 200..7999 with SecNum
                        // 100 write 100 zeros from 100, then 7800 zeros from 200. The first failed
                        // write ends the loop, and its code is returned.
                        for (int i = 0; i < RegDSec.Length; i++)
                        {
                            int StartAddr, RegNum;
                            if (RegDSec[i].NumMin >= SecNum)
                                StartAddr = RegDSec[i].NumMin;
                            else if (SecNum > RegDSec[i].NumMin && SecNum <= RegDSec[i].NumMax)
                                StartAddr = SecNum;
                            else
                                continue;

                            RegNum = RegDSec[i].NumMax - StartAddr + 1;

                            short[] temp_short = new short[RegNum];

                            err = Comms.WritePLCReg(StartAddr, RegNum, temp_short);
                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }
                        }
                    }
                    break;

                case HoldMemEnum.M:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + ELSAREL.LorsaTix.WinForms.MainForm.Lang.M_Reg);
                        Application.DoEvents();

                        RegSectionDetailStruct[] RegMSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.M - 1000].SecDetail;
                        for (int i = 0; i < RegMSec.Length; i++)
                        {
                            int StartAddr, RegNum;
                            // Same section walk as D, but the values are coils, written as a
                            // BitArray of RegNum false bits.
                            if (RegMSec[i].NumMin >= SecNum)
                                StartAddr = RegMSec[i].NumMin;
                            else if (SecNum > RegMSec[i].NumMin && SecNum <= RegMSec[i].NumMax)
                                StartAddr = SecNum;
                            else
                                continue;

                            RegNum = RegMSec[i].NumMax - StartAddr + 1;

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCCoil(StartAddr, RegNum, temp_col);
                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }
                        }
                    }

                    break;

                case HoldMemEnum.T:

                    {
                        MainForm.GetInstance().ShowSBarInfo(info + ELSAREL.LorsaTix.WinForms.MainForm.Lang.T_Reg);
                        Application.DoEvents();

                        // Each timer section is cleared in two writes: the bits as coils at 0x6400
                        // plus the address, then the values as registers at 0x3000 plus the
                        // address. A failed coil write skips the register write and ends the loop.
                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        for (int i = 0; i < RegTSec.Length; i++)
                        {
                            int StartAddr, RegNum;
                            if (RegTSec[i].NumMin >= SecNum)
                                StartAddr = RegTSec[i].NumMin;
                            else if (SecNum > RegTSec[i].NumMin && SecNum <= RegTSec[i].NumMax)
                                StartAddr = SecNum;
                            else
                                continue;

                            RegNum = RegTSec[i].NumMax - StartAddr + 1;

                            BitArray temp_col = new BitArray(RegNum);

                            short[] temp_short = new short[RegNum];


                            err = Comms.WritePLCCoil(0X6400 + StartAddr, RegNum, temp_col);

                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }

                            err = Comms.WritePLCReg(0X3000 + StartAddr, RegNum, temp_short);

                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }
                        }
                    }
                    break;

                case HoldMemEnum.C:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + ELSAREL.LorsaTix.WinForms.MainForm.Lang.C_Reg);

                        Application.DoEvents();

                        // Counters follow the timer pattern, with coils at 0x6C00 plus the address
                        // and registers at 0x3800 plus the address.
                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        for (int i = 0; i < RegCSec.Length; i++)
                        {
                            int StartAddr, RegNum;
                            if (RegCSec[i].NumMin >= SecNum)
                                StartAddr = RegCSec[i].NumMin;
                            else if (SecNum > RegCSec[i].NumMin && SecNum <= RegCSec[i].NumMax)
                                StartAddr = SecNum;
                            else
                                continue;

                            RegNum = RegCSec[i].NumMax - StartAddr + 1;

                            BitArray temp_col = new BitArray(RegNum);

                            short[] temp_short = new short[RegNum];

                            err = Comms.WritePLCCoil(0X6C00 + StartAddr, RegNum, temp_col);
                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }

                            err = Comms.WritePLCReg(0X3800 + StartAddr, RegNum, temp_short);
                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }
                        }
                    }

                    break;

                case HoldMemEnum.S:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + ELSAREL.LorsaTix.WinForms.MainForm.Lang.S_Reg);

                        Application.DoEvents();

                        // S areas have only coils, written at 0x5000 plus the address.
                        RegSectionDetailStruct[] RegSSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.S - 1000].SecDetail;
                        for (int i = 0; i < RegSSec.Length; i++)
                        {
                            int StartAddr, RegNum;
                            if (RegSSec[i].NumMin >= SecNum)
                                StartAddr = RegSSec[i].NumMin;
                            else if (SecNum > RegSSec[i].NumMin && SecNum <= RegSSec[i].NumMax)
                                StartAddr = SecNum;
                            else
                                continue;

                            RegNum = RegSSec[i].NumMax - StartAddr + 1;

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCCoil(0X5000 + StartAddr, RegNum, temp_col);
                            if (err != ErrCodeEnum.OK)
                            {
                                break;
                            }

                        }
                    }


                    break;

                case HoldMemEnum.T100N:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_100ms_NoHold);

                        Application.DoEvents();

                        // Each timer sub-range is cleared from SecNum, as chosen by mHoldMem
                        // above, up to the NumMax of one T section: T100N uses section 0, T100Y 1,
                        // T10N 2, T10Y 3, T1N 4, T1Y 5 and TExact 6. Example: SecNum 50 with
                        // NumMax 99 writes 50 registers at 0x3000 + 50, then 50 coils at 0x6400 +
                        // 50. If the section does not exist, nothing is written.
                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 0)
                        {
                            int StartAddr = RegTSec[0].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);

                        }
                    }

                    break;

                case HoldMemEnum.T100Y:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_100ms_Hold);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 1)
                        {
                            int StartAddr = RegTSec[1].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);

                        }
                    }

                    break;

                case HoldMemEnum.T10N:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_10ms_NoHold);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 2)
                        {
                            int StartAddr = RegTSec[2].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);
                        }
                    }

                    break;

                case HoldMemEnum.T10Y:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_10ms_Hold);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 3)
                        {
                            int StartAddr = RegTSec[3].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);

                        }
                    }

                    break;

                case HoldMemEnum.T1N:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_1ms_NoHold);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 4)
                        {
                            int StartAddr = RegTSec[4].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);
                        }
                    }
                    break;

                case HoldMemEnum.T1Y:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_1ms_Hold);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 5)
                        {
                            int StartAddr = RegTSec[5].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);
                        }
                    }

                    break;

                case HoldMemEnum.TExact:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.T_ExactTime);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegTSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.T - 1000].SecDetail;
                        if (RegTSec.Length > 6)
                        {
                            int StartAddr = RegTSec[6].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3000 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6400 + SecNum, RegNum, temp_col);

                        }
                    }

                    break;

                case HoldMemEnum.C16:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.C_16_Phase);

                        Application.DoEvents();

                        // The counter sub-ranges work the same way on the C sections: C16 uses
                        // section 0, C32 1, CSingle 2, CDouble 3 and CAB 4. Registers at 0x3800
                        // are written before coils at 0x6C00.
                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        if (RegCSec.Length > 0)
                        {
                            int StartAddr = RegCSec[0].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3800 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6C00 + SecNum, RegNum, temp_col);
                        }
                    }
                    break;

                case HoldMemEnum.C32:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.C_32_Phase);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        if (RegCSec.Length > 1)
                        {
                            int StartAddr = RegCSec[1].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);


                            err = Comms.WritePLCReg(0X3800 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6C00 + SecNum, RegNum, temp_col);
                        }
                    }

                    break;

                case HoldMemEnum.CSingle:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.C_Single_Phase);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        if (RegCSec.Length > 2)
                        {
                            int StartAddr = RegCSec[2].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3800 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6C00 + SecNum, RegNum, temp_col);
                        }
                    }
                    break;

                case HoldMemEnum.CDouble:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.C_Double_Phase);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        if (RegCSec.Length > 3)
                        {
                            int StartAddr = RegCSec[3].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3800 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6C00 + SecNum, RegNum, temp_col);
                        }
                    }

                    break;

                case HoldMemEnum.CAB:
                    {
                        MainForm.GetInstance().ShowSBarInfo(info + lP.C_AB_Phase);

                        Application.DoEvents();

                        RegSectionDetailStruct[] RegCSec = thisRegInfo.RegSectionInfo[(int)RegTypeEnum.C - 1000].SecDetail;
                        if (RegCSec.Length > 4)
                        {
                            int StartAddr = RegCSec[4].NumMax, RegNum;

                            RegNum = StartAddr - SecNum + 1;

                            short[] temp_short = new short[RegNum];

                            BitArray temp_col = new BitArray(RegNum);

                            err = Comms.WritePLCReg(0X3800 + SecNum, RegNum, temp_short);
                            if (err == ErrCodeEnum.OK)
                                err = Comms.WritePLCCoil(0X6C00 + SecNum, RegNum, temp_col);
                        }
                    }

                    break;

                default:
                    {
                        // Clears enum values 0 to 4 in turn, one per sysHoldMem entry. Each
                        // recursive call reads the controller values again and shows its own
                        // status text. A failure returns at once.
                        for (int i = 0; i < sysHoldMem.Length; i++)
                        {
                            Application.DoEvents();
                            err = ClearHoldMem((HoldMemEnum)i);
                            if (err != ErrCodeEnum.OK) return err;
                        }
                    }

                    break;
            }

            // The status bar and the cursor are reset. err is the last write's code, or the OK
            // from the reads when nothing was written.
            MainForm.GetInstance().ShowSBarInfo("");
            Application.UseWaitCursor = false;
            return err;
        }

        /// <summary>
        /// Checks the is on line.
        /// </summary>
        /// <param name="RunMode">if set to <c>true</c> [run mode].</param>
        /// <returns>ErrCodeEnum.</returns>
        public ErrCodeEnum CheckIsOnLine(out bool RunMode)
        {
            // IsOnLine follows GetPLCStatus: a failed status read sets it false and returns Common
            // with RunMode false. Otherwise IsOnLine becomes true, and RunMode is true only when
            // SpecReg.PLCStatus is Run.
            RunMode = false;
            if (Comms.GetPLCStatus() != ErrCodeEnum.OK)
            {
                IsOnLine = false;
                return ErrCodeEnum.Common;
            }

            if (Comms.SpecReg.PLCStatus == PLCStatusEnum.Run)
                RunMode = true;
            else
                RunMode = false;

            IsOnLine = true;
            return ErrCodeEnum.OK;
        }


        /// <summary>
        /// Struct SeriablePLCInfo
        /// </summary>
        [Serializable]
        public struct SeriablePLCInfo
        {
            /// <summary>
            /// Each file struct compares its stored version after reading. A lower version gives
            /// FileFormatOld and a higher one FileFormatNew, but by then the data has already been
            /// applied to the PLC.
            /// </summary>
            public const int CurVersion = 1;

            /// <summary>
            /// The version
            /// </summary>
            public int Version;

            /// <summary>
            /// The ver info
            /// </summary>
            public PLCVerInfoOldStruct VerInfo;

            /// <summary>
            /// The info
            /// </summary>
            public PLCInfoStruct Info;

            /// <summary>
            /// The comm mode
            /// </summary>
            public CommModeSerializeStruct CommMode;

            /// <summary>
            /// The func block names
            /// </summary>
            public List<string> FuncBlockNames;

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="SaveMode">The save mode.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, SaveModeEnum SaveMode, bool IsBinXML)
            {
                // The IP device is stored only by its GUID. ReadFromFile looks the GUID up again
                // among PLCProject.IPDevices.
                Version = CurVersion;
                Info = mPLC.Info;
                Info.SaveMode = SaveMode;

                CommMode.Mode = mPLC.CommMode.Mode;
                CommMode.StationNum = mPLC.CommMode.StationNum;
                CommMode.IsLAN = mPLC.CommMode.IsLAN;
                if (mPLC.CommMode.Device != null)
                    CommMode.IPDevGUID = mPLC.CommMode.Device.GUID;

                // Only function block names are stored. Reading re-imports each block by name from
                // the project's function list.
                FuncBlockNames = new List<string>();
                for (int i = 0; i < mPLC.FuncBlocks.Count; i++)
                {
                    FuncBlockNames.Add(mPLC.FuncBlocks[i].Info.FunName);
                }

                // This writes the same file name as LORSATIXProMess. The old and new information
                // formats share a single path.
                if (MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCInfomationXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else
                    return ErrCodeEnum.SavePLCInfo;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                SeriablePLCInfo se1;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCInfomationXmlFile, IsBinXML))
                {
                    se1 = (SeriablePLCInfo)obj;

                    // The old selection fields map onto new names. plcChip comes from the stored
                    // HW field, and DllIniFile uses it to choose the comment list and the
                    // instruction folders.
                    mPLC.VerInfo.SelInfo.SystemMin = se1.VerInfo.SelInfo.SerialFWVerNoMin;
                    mPLC.VerInfo.SelInfo.SystemMax = se1.VerInfo.SelInfo.SerialFWVerNoMax;
                    mPLC.VerInfo.SelInfo.HXSrlName = se1.VerInfo.SelInfo.SerialName;
                    mPLC.VerInfo.SelInfo.HXShowSrlName = se1.VerInfo.SelInfo.UserSeeSeriesName;
                    mPLC.VerInfo.SelInfo.HXSrlNo = se1.VerInfo.SelInfo.SerialNo;
                    mPLC.VerInfo.SelInfo.HXModName = se1.VerInfo.SelInfo.ModelName;
                    mPLC.VerInfo.SelInfo.HXShowModName = se1.VerInfo.SelInfo.UserSeeModelName;
                    mPLC.VerInfo.SelInfo.HXModNo = se1.VerInfo.SelInfo.ModelNo;
                    mPLC.VerInfo.SelInfo.plcChip = se1.VerInfo.SelInfo.HW;

                    mPLC.VerInfo.SelInfo.HXSrlMin = se1.VerInfo.SelInfo.SerialFWVerNoMin;
                    mPLC.VerInfo.SelInfo.HXSrlMax = se1.VerInfo.SelInfo.SerialFWVerNoMax;
                    mPLC.VerInfo.SelInfo.SuitSys = se1.VerInfo.SelInfo.FWVerMes;

                    // An old project always opens as Editable, whatever was stored. The line-break
                    // markers saved in the comment are turned back into CRLF.
                    mPLC.Info = se1.Info;
                    mPLC.Info.SaveMode = SaveModeEnum.Editable;
                    mPLC.Info.Comment = mPLC.Info.Comment.Replace("<KENAKOHotPlc>", "\r\n");
                    mPLC.Info.Comment = mPLC.Info.Comment.Replace("<KENAKOHotPlc2>", "\r\n");

                    mPLC.CommMode.Mode = se1.CommMode.Mode;
                    // The stored station number passes through ToString and byte.Parse, so a value
                    // outside 0..255 makes byte.Parse throw.
                    mPLC.CommMode.StationNum = byte.Parse(se1.CommMode.StationNum.ToString());
                    mPLC.CommMode.IsLAN = se1.CommMode.IsLAN;
                    mPLC.CommMode.Device = null;
                    // If several devices share the stored GUID, the last match wins. With no match
                    // the link falls back to the Com mode at station 1, so a project whose network
                    // device is gone still opens on a serial link.
                    foreach (IPDeviceBase dev in PLCProject.IPDevices)
                    {
                        if (se1.CommMode.IPDevGUID == dev.GUID) mPLC.CommMode.Device = dev;
                    }
                    if (mPLC.CommMode.Device == null)
                    {
                        mPLC.CommMode.Mode = CommModeEnum.Com;
                        mPLC.CommMode.StationNum = 1;
                    }

                    // Each stored block name is imported with false, as a function block rather
                    // than a header file.
                    if (se1.FuncBlockNames != null)
                    {
                        for (int c = 0; c < se1.FuncBlockNames.Count; c++)
                        {
                            mPLC.FuncBlocks.ImportFuncBlockFromPrjFuncList(se1.FuncBlockNames[c].ToString(), false);
                        }
                    }
                }
                else
                {
                    return ErrCodeEnum.OpenPLCInfo;
                }

                // The version is checked only after the PLC has been filled, so an old or newer
                // file still changes the PLC before its error code is returned.
                if (se1.Version < CurVersion)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (se1.Version > CurVersion)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }
        }

        /// <summary>
        /// Struct SeriableLadNodes_InstList
        /// </summary>
        [Serializable]
        public struct SeriableLadNodes_InstList
        {
            public const int CurVersion = 1;

            public int Version;

            public bool LadNodes_InstList;

            public string InstList;

            public SaveLadNodesStruct LadNodes;

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
            {
                Version = CurVersion;
                // The view shown decides what is stored: the ladder nodes with an empty
                // instruction text, or the instruction text with the node lists emptied. Only one
                // of the two forms of the program is saved.
                if (mPLC.thisLadFrm.CurDGVisible)
                {
                    LadNodes_InstList = true;
                    LadNodes.InitSaveLadNodes(mPLC);
                    this.InstList = "";
                }
                else
                {
                    LadNodes_InstList = false;
                    if (LadNodes.LadNodesArr != null) LadNodes.LadNodesArr.Clear();
                    if (LadNodes.LadNodesLineArr != null) LadNodes.LadNodesLineArr.Clear();
                    this.InstList = mPLC.LadFrm_List.txtInstList.Text;
                }

                if (MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.LadNodesXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else
                    return ErrCodeEnum.SaveLadNodes;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                SeriableLadNodes_InstList ln;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.LadNodesXmlFile, IsBinXML))
                {
                    ln = (SeriableLadNodes_InstList)obj;

                    // A stored ladder refills the ladder view. Otherwise the instruction text is
                    // restored with its markers turned into CRLF, the caret is put at the end,
                    // EditInstList gets that caret's pixel Y, and the step numbers are updated.
                    if (ln.LadNodes_InstList)
                    {
                        mPLC.thisLadFrm.CurDGVisible = true;
                        ln.LadNodes.FillLadNodes(mPLC, ln.LadNodes);
                    }
                    else
                    {
                        mPLC.thisLadFrm.CurDGVisible = false;
                        ln.InstList = ln.InstList.Replace("<KENAKOHotPlc>", "\r\n");
                        ln.InstList = ln.InstList.Replace("<KENAKOHotPlc2>", "\r\n");

                        mPLC.LadFrm_List.txtInstList.Text = ln.InstList;
                        mPLC.LadFrm_List.txtInstList.SelectionStart = mPLC.LadFrm_List.txtInstList.Text.Length;
                        mPLC.LadFrm_List.EditInstList(mPLC.LadFrm_List.txtInstList.GetPositionFromCharIndex(mPLC.LadFrm_List.txtInstList.SelectionStart).Y);

                        mPLC.thisLadFrm.UpdateInstListSteps();
                    }
                }
                else
                {
                    return ErrCodeEnum.OpenLadNodes;
                }

                if (ln.Version < CurVersion)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (ln.Version > CurVersion)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }
        }

        /// <summary>
        /// Struct SeriableRegComment
        /// </summary>
        [Serializable]
        public struct SeriableRegComment
        {
            /// <summary>
            /// Entry of the old comment file: a register name as typed and its comment, with no
            /// display type.
            /// </summary>
            [Serializable]
            public struct RegComment
            {
                public string RegName;
                public string Comment;
            }

            public const int CurVersion = 1;

            public int Version;

            public List<RegComment> RegComments;

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="FilePath">The file path.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, string FilePath, bool IsBinXML)
            {
                SeriableRegComment rc;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, FilePath, IsBinXML))
                {
                    rc = (SeriableRegComment)obj;

                    // Replaces thisRegInfo.RegComment, so DllIniFile must already have created
                    // thisRegInfo. InstCode_Split turns each name into a type and number. CD and
                    // TD types are stored as C and T, and ShowDataType is set to -1 since old
                    // entries carry no display type.
                    mPLC.thisRegInfo.RegComment.Clear();

                    RegCommentStruct RegCommentLine = new RegCommentStruct();
                    OperandCodeType OpdCode;
                    for (int i = 0; i < rc.RegComments.Count; i++)
                    {
                        RegCommentLine.ShowRegName = rc.RegComments[i].RegName;
                        RegCommentLine.Comment = rc.RegComments[i].Comment;

                        LadInstConv.InstCode_Split(RegCommentLine.ShowRegName, out OpdCode);
                        if (OpdCode.Code.RegType == InternalRegTypeEnum.CD)
                        {
                            OpdCode.Code.RegType = InternalRegTypeEnum.C;
                        }
                        else if (OpdCode.Code.RegType == InternalRegTypeEnum.TD)
                        {
                            OpdCode.Code.RegType = InternalRegTypeEnum.T;
                        }
                        RegCommentLine.InternalRegType = OpdCode.Code.RegType;
                        RegCommentLine.StartAddr = OpdCode.Code.RegNo;
                        RegCommentLine.ShowDataType = -1;

                        mPLC.thisRegInfo.RegComment.Add(RegCommentLine);
                    }
                }
                else
                {
                    return ErrCodeEnum.OpenRegComment;
                }

                if (rc.Version < CurVersion)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (rc.Version > CurVersion)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }

            /// <summary>
            /// Reads from the project's comment file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                // Reads the project's own comment file, at PLCProPath plus Info.Name plus
                // RegCommentXmlFile.
                return ReadFromFile(mPLC, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegCommentXmlFile, IsBinXML);
            }
        }

        /// <summary>
        /// Struct PLCRegPstl
        /// </summary>
        [Serializable]
        public struct PLCRegPstl
        {
            [Serializable]
            public struct RegPstl
            {
                /// <summary>
                /// RegN holds the register name as shown, Pstl the comment text and ShowDataType
                /// the display type, copied one to one from each RegCommentStruct.
                /// </summary>
                public string RegN;
                public string Pstl;
                public int ShowDataType;
            }
            public const int HXVer = 1;

            public int PstlVer;
            /// <summary>
            /// The reg pstl list
            /// </summary>
            public List<RegPstl> RegPstlList;

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
            {
                // The list capacity is the comment count. Each entry copies the name, comment and
                // display type of one thisRegInfo.RegComment entry, in list order.
                PstlVer = HXVer;
                RegPstlList = new List<RegPstl>(mPLC.thisRegInfo.RegComment.Count);

                RegPstl lp;
                for (int i = 0; i < mPLC.thisRegInfo.RegComment.Count; i++)
                {
                    lp.RegN = mPLC.thisRegInfo.RegComment[i].ShowRegName;
                    lp.Pstl = mPLC.thisRegInfo.RegComment[i].Comment;
                    lp.ShowDataType = mPLC.thisRegInfo.RegComment[i].ShowDataType;
                    RegPstlList.Add(lp);
                }

                if( MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegCommentXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else 
                    return ErrCodeEnum.SaveRegComment;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="FilePath">The file path.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, string FilePath, bool IsBinXML)
            {
                PLCRegPstl pp;
                object obj = this;
                if ( MainForm.GetInstance().HXDeSerialize(ref obj, FilePath, IsBinXML))
                {
                    pp = (PLCRegPstl)obj;

                    // Unlike ReadCommentFile and SeriableRegComment, this keeps the stored
                    // ShowDataType and does not fold CD or TD into C or T. It replaces
                    // thisRegInfo.RegComment, so thisRegInfo must exist.
                    mPLC.thisRegInfo.RegComment.Clear();

                    RegCommentStruct RegCommentLine = new RegCommentStruct();
                    OperandCodeType OpdCode;
                    for (int i = 0; i < pp.RegPstlList.Count; i++)
                    {
                        RegCommentLine.ShowRegName = pp.RegPstlList[i].RegN;
                        RegCommentLine.Comment = pp.RegPstlList[i].Pstl;
                        RegCommentLine.ShowDataType = pp.RegPstlList[i].ShowDataType;

                        LadInstConv.InstCode_Split(RegCommentLine.ShowRegName, out OpdCode);
                        RegCommentLine.InternalRegType = OpdCode.Code.RegType;
                        RegCommentLine.StartAddr = OpdCode.Code.RegNo;

                        mPLC.thisRegInfo.RegComment.Add(RegCommentLine);
                    }

                }
                else
                {
                    return ErrCodeEnum.OpenRegComment;
                }

                if (pp.PstlVer < HXVer)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (pp.PstlVer > HXVer)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }

            /// <summary>
            /// Reads from the project's comment file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                return ReadFromFile(mPLC, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegCommentXmlFile, IsBinXML);
            }

            /// <summary>
            /// Reads the comment file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="FilePath">The file path.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <param name="RegComment">The reg comment.</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadCommentFile(PLC mPLC, string FilePath, bool IsBinXML, List<RegCommentStruct> RegComment)
            {
                // Fills the list the caller passes instead of thisRegInfo; DllIniFile uses it for
                // the static HX and CD system comment lists. The list is cleared first, so reading
                // the same file twice adds no duplicates. Display types are set to -1, and CD and
                // TD become C and T.
                PLCRegPstl pp;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, FilePath, IsBinXML))
                {
                    pp = (PLCRegPstl)obj;

                    RegComment.Clear();

                    RegCommentStruct RegCommentLine = new RegCommentStruct();
                    OperandCodeType OpdCode;
                    for (int i = 0; i < pp.RegPstlList.Count; i++)
                    {
                        RegCommentLine.ShowRegName = pp.RegPstlList[i].RegN;
                        RegCommentLine.Comment = pp.RegPstlList[i].Pstl;

                        LadInstConv.InstCode_Split(RegCommentLine.ShowRegName, out OpdCode);
                        if (OpdCode.Code.RegType == InternalRegTypeEnum.CD)
                        {
                            OpdCode.Code.RegType = InternalRegTypeEnum.C;
                        }
                        else if (OpdCode.Code.RegType == InternalRegTypeEnum.TD)
                        {
                            OpdCode.Code.RegType = InternalRegTypeEnum.T;
                        }
                        RegCommentLine.InternalRegType = OpdCode.Code.RegType;
                        RegCommentLine.StartAddr = OpdCode.Code.RegNo;
                        RegCommentLine.ShowDataType = -1;

                        RegComment.Add(RegCommentLine);
                    }

                }
                else
                {
                    return ErrCodeEnum.OpenRegComment;
                }

                if (pp.PstlVer < HXVer)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (pp.PstlVer > HXVer)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }
        }




        #region LORSATIXProMess

        /// <summary>
        /// Struct LORSATIXProMess
        /// </summary>
        [Serializable]
        public struct LORSATIXProMess
        {
            public const int HXVer = 1;

            /// <summary>
            /// Newer project information: format version, save mode, firmware and selection data,
            /// the comment-display flag, and the names of function blocks and header files.
            /// </summary>
            public int LORSATIXVer;

            public SaveModeEnum PLCIsEditable;

            public LORSATIXVersionStruct LORSATIXVerMess;

            public List<string> C_FuncNameList;

            public List<string> C_HeadFileNameList;

            public bool IsShowComment;

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="SaveMode">The save mode.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, SaveModeEnum SaveMode, bool IsBinXML)
            {
                LORSATIXVer = HXVer;

                #region 新增功能，Streaming时使用
                // Firmware model, serial and description numbers are stored with the whole
                // SelInfo, so a reopened project has version data without a connection;
                // ReadFromFile copies them back.
                LORSATIXVerMess.BtmVerNum = mPLC.VerInfo.FWInfo.CurFWModelNo;
                LORSATIXVerMess.HardwVerNum = mPLC.VerInfo.FWInfo.CurFWSerialNo;
                LORSATIXVerMess.PLCModelSeries = mPLC.VerInfo.FWInfo.CurFWVerMes;

                LORSATIXVerMess.PLCMess = mPLC.VerInfo.SelInfo;
                #endregion
                PLCIsEditable = SaveMode;

                IsShowComment = mPLC.Info.IsShowComment;

                C_FuncNameList = new List<string>();
                for (int i = 0; i < mPLC.FuncBlocks.Count; i++)
                {
                    C_FuncNameList.Add(mPLC.FuncBlocks[i].Info.FunName);
                }

                C_HeadFileNameList = new List<string>();
                for (int i = 0; i < mPLC.FuncBlocks.HeadFileList.Count; i++)
                {
                    C_HeadFileNameList.Add(mPLC.FuncBlocks.HeadFileList[i].Info.FunName);
                }


                if (MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCInfomationXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else
                    return ErrCodeEnum.SavePLCInfo;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                LORSATIXProMess xlp;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCInfomationXmlFile, IsBinXML))
                {


                    xlp = (LORSATIXProMess)obj;


                    #region 新增功能，Streaming时使用
                    mPLC.VerInfo.FWInfo.CurFWModelNo = xlp.LORSATIXVerMess.BtmVerNum;
                    mPLC.VerInfo.FWInfo.CurFWSerialNo = xlp.LORSATIXVerMess.HardwVerNum;
                    mPLC.VerInfo.FWInfo.CurFWVerMes = xlp.LORSATIXVerMess.PLCModelSeries;

                    mPLC.VerInfo.SelInfo = xlp.LORSATIXVerMess.PLCMess;
                    #endregion
                    // Save mode and the comment-display flag come from the file. The comment text
                    // itself is not in this struct, so Info.Comment only has its markers replaced.
                    mPLC.Info.SaveMode = xlp.PLCIsEditable;
                    mPLC.Info.IsShowComment = xlp.IsShowComment;
                    
                    mPLC.Info.Comment = mPLC.Info.Comment.Replace("<KENAKOHotPlc>", "\r\n");
                    mPLC.Info.Comment = mPLC.Info.Comment.Replace("<KENAKOHotPlc2>", "\r\n");



                    // This file stores no network device, so CommMode.Device is cleared.
                    mPLC.CommMode.Device = null;


                    // Function blocks are imported by name with false and header files with true.
                    // A null list, as in older files, imports nothing.
                    if (xlp.C_FuncNameList != null)
                    {
                        int c = 0;
                        for (c = 0; c < xlp.C_FuncNameList.Count; c++)
                        {
                            mPLC.FuncBlocks.ImportFuncBlockFromPrjFuncList(xlp.C_FuncNameList[c].ToString(), false);
                        }
                    }

                    if (xlp.C_HeadFileNameList != null)
                    {
                        int c = 0;
                        for (c = 0; c < xlp.C_HeadFileNameList.Count; c++)
                        {
                            mPLC.FuncBlocks.ImportFuncBlockFromPrjFuncList(xlp.C_HeadFileNameList[c].ToString(), true);
                        }
                    }
                }
                else
                {
                    return ErrCodeEnum.OpenPLCInfo;
                }

                if (xlp.LORSATIXVer < HXVer)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (xlp.LORSATIXVer > HXVer)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;

            }
        }
        #endregion
        #region PLCProEditLadIns   梯图源码 和 编辑指令保存对象

        /// <summary>
        /// Struct PLCProEditLadIns
        /// </summary>
        [Serializable]
        public struct PLCProEditLadIns
        {
            public const int HXConstVer = 1;

            public int HXVer;

            /// <summary>
            /// IsLad records whether the ladder or the instruction text was stored. Only the
            /// matching one of LadStruct and InsText holds the program, and the file path is the
            /// same one SeriableLadNodes_InstList uses.
            /// </summary>
            public bool IsLad;

            public string InsText;

            public LadNStruct LadStruct;

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
            {
                HXVer = HXConstVer;
                // The ladder view stores the nodes and an empty text. The list view clears the
                // node and line lists and stores the editor text.
                if (mPLC.thisLadFrm.CurDGVisible)
                {
                    IsLad = true;
                    LadStruct.InitSaveLadNodes(mPLC);
                    InsText = "";
                }
                else
                {
                    IsLad = false;
                    if (LadStruct.NodeStc != null) LadStruct.NodeStc.Clear();
                    if (LadStruct.LineStc != null) LadStruct.LineStc.Clear();
                    InsText = mPLC.LadFrm_List.txtInstList.Text;
                }

                if (MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.LadNodesXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else 
                    return ErrCodeEnum.SaveLadNodes;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                PLCProEditLadIns xx;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.LadNodesXmlFile, IsBinXML))
                {

                    xx = (PLCProEditLadIns)obj;

                    if (xx.IsLad)
                    {
                        mPLC.thisLadFrm.CurDGVisible = true;
                        xx.LadStruct.FillLadNodes(mPLC, xx.LadStruct);
                    }
                    else
                    {
                        // Instruction list data is reset before the stored text is loaded into the
                        // editor.
                        InstList.InitInstListData(mPLC);//2017.6.4 解决部分本版工程打开没显示指令的BUG

                        mPLC.thisLadFrm.CurDGVisible = false;
                        xx.InsText = xx.InsText.Replace("<KENAKOHotPlc>", "\r\n");
                        xx.InsText = xx.InsText.Replace("<KENAKOHotPlc2>", "\r\n");

                        mPLC.LadFrm_List.txtInstList.Text = xx.InsText;
                        mPLC.LadFrm_List.txtInstList.SelectionStart = mPLC.LadFrm_List.txtInstList.Text.Length;
                        mPLC.LadFrm_List.EditInstList(mPLC.LadFrm_List.txtInstList.GetPositionFromCharIndex(mPLC.LadFrm_List.txtInstList.SelectionStart).Y);

                        mPLC.thisLadFrm.UpdateInstListSteps();
                    }


                }
                else
                {
                    return ErrCodeEnum.OpenLadNodes;
                }

                if (xx.HXVer < HXConstVer)
                {
                    return ErrCodeEnum.FileFormatOld;
                }
                else if (xx.HXVer > HXConstVer)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }
        }
        #endregion

        #region PLCDownData

        /// <summary>
        /// Struct PLCDownData
        /// </summary>
        [Serializable]
        public struct PLCDownData
        {
            /// <summary>
            /// Current download data format. ReadFromFile accepts older versions as OK after
            /// patching the serial port 2 settings.
            /// </summary>
            public const int HXconstVer = 2;

            /// <summary>
            /// BDCfgData always holds this many entries after InitData. InitDataFromInfo widens
            /// shorter arrays from older files to this length.
            /// </summary>
            public const int BDConfigCount = 4;

            // 写入到PLC的相关数据
            public int HXVer;
            public string DownPassword;
            
            /// <summary>
            /// The attribute applies to the field below even with the doc comment in between.
            /// XmlSerializer skips these fields, and InitDataFromPLC or InitPLCReadData supply
            /// their values.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The dow reg val
            /// </summary>
            public List<InitRegValStruct> DowRegVal;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The can buf
            /// </summary>
            public short[] CANBuf;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The can node buf
            /// </summary>
            public short[] CANNodeBuf;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The bd config
            /// </summary>
            public BDConfigEnum BDConfig;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The bd CFG data
            /// </summary>
            public BDDataStruct[] BDCfgData;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The hold mem
            /// </summary>
            public short[] HoldMem;

            [System.Xml.Serialization.XmlIgnore]

            /// <summary>
            /// The detail hold mem
            /// </summary>
            public short[] DetailHoldMem;

            /// <summary>
            /// I/O滤波时间
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public ushort IOFilterTime;

            /// <summary>
            /// I/O输入映像
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public short[] IO_I_Map;

            /// <summary>
            /// I/O输出映像
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public short[] IO_O_Map;

            /// <summary>
            /// I/O输入属性
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public short[] IO_I_Prop;

            //文件
            public byte[] FuncFile;//C函数运行文件

            /// <summary>
            /// Byte images of the generated controller files. They are filled only when an editable
            /// project is saved as NotEditable; otherwise they stay as loaded.
            /// </summary>
            public byte[] ExeCodeFile;//执行代码文件

            public byte[] CANMasFile;//Can主站m文件

            public byte[] CANSlaFile;//Can从站s文件

            public byte[] GcodeFile;//Gcode文件

            public byte[] EthercatFile; //Ethercat 文件

            public byte[] AxisFile; //运动轴 文件
            //串口配置2016.7.27
            public short[] ConfSerialPort1;     //串口 1 配置
            public short[] ConfSerialPort2;     //串口 2 配置
            public short[] ConfSerialPort3;     //串口 3 配置
            /// <summary>
            /// Ten entries after InitData. InitDataFromPLC reads module i's status from 16634 + 8i
            /// and its configuration from 26874 + 4i.
            /// </summary>
            public PLCExpModStruct[] PLCExpMod;     //扩展模块的模块配置内容
            //TCP配置2016.9.17
            public short[] TCPConfig;

            /// <summary>
            /// The axis configuration data
            /// </summary>
            public AxisConfigDataClass AxisConfigData;


			/// <summary>
			/// Same class as AxisConfigData. InitData sets its Addr to 2000, which is the only
			/// difference made here.
			/// </summary>
			public AxisConfigDataClass AxisGroupConfigData;



            /// <summary>
            /// Buffer of 8 × 279 = 2232 bytes built by InitAxisConfData.
            /// </summary>
            public byte[] AxisConfData;
            
            //20191205:伺服参数配置
            public F_EthercatData EtherCatData;//打开工程后，扫描到的数据

            /// <summary>
            /// Inits the data from PLC.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            public void InitDataFromPLC(PLC mPLC, ConfigPageEnum Cfg)
            {

                // Reads the controller values for one configuration page into this struct. Nothing
                // is read unless GetPLCStatus succeeds. Each read is guarded by err == 0 and by a
                // MainForm.ByteNull or BytesNull test on its target, so the first failed read
                // stops the rest of the page.
                ErrCodeEnum err = ErrCodeEnum.OK;

                //2017.4.26 WiFi和TCP自调试时可初始化PLC参数，下载工程时也必须初始化PLC，否则数据可能会覆盖
                if (mPLC.Comms.GetPLCStatus() != ErrCodeEnum.OK) return;

                switch (Cfg)
                {
                    case ConfigPageEnum.NoUse:

                        break;

                    case ConfigPageEnum.Psw:

                        break;

                    case ConfigPageEnum.Serial:
                        // Each port reads seven registers: port 1 at 26834, port 2 at 26844 and
                        // port 3 at 26854, ten addresses apart.
                        if (MainForm.ByteNull(ConfSerialPort1)) err = mPLC.Comms.ReadPLCReg(26834, 
                            7, out ConfSerialPort1);
                        if (err == 0 && MainForm.ByteNull(ConfSerialPort2)) err = mPLC.Comms.ReadPLCReg(26844, 
                            7, out ConfSerialPort2);
                        if (err == 0 && MainForm.ByteNull(ConfSerialPort3)) err = mPLC.Comms.ReadPLCReg(26854, 
                            7, out ConfSerialPort3);

                        break;

                    case ConfigPageEnum.BD:

                        // Every BD entry reads from 26930 only while its Visible flag is false.
                        // weighing reads two registers and the others read one.
                        if (err == 0 && !BDCfgData[(int)BDConfigEnum.CANGPS].Visible)
                        {
                            BDCfgData[(int)BDConfigEnum.CANGPS].Addr = 26930;
                            BDCfgData[(int)BDConfigEnum.CANGPS].Visible = false;
                            err = mPLC.Comms.ReadPLCReg(BDCfgData[(int)BDConfigEnum.CANGPS].Addr, 1, out BDCfgData[(int)BDConfigEnum.CANGPS].Data);
                        }

                        if (err == 0 && !BDCfgData[(int)BDConfigEnum.weighing].Visible)
                        {
                            BDCfgData[(int)BDConfigEnum.weighing].Addr = 26930;
                            BDCfgData[(int)BDConfigEnum.weighing].Visible = false;
                            err = mPLC.Comms.ReadPLCReg(BDCfgData[(int)BDConfigEnum.weighing].Addr, 2, out BDCfgData[(int)BDConfigEnum.weighing].Data);
                        }

                        if (err == 0 && !BDCfgData[(int)BDConfigEnum.Profile].Visible)
                        {
                            BDCfgData[(int)BDConfigEnum.Profile].Addr = 26930;
                            BDCfgData[(int)BDConfigEnum.Profile].Visible = false;
                            err = mPLC.Comms.ReadPLCReg(BDCfgData[(int)BDConfigEnum.Profile].Addr, 1, out BDCfgData[(int)BDConfigEnum.Profile].Data);
                        }
                        if (err == 0 && !BDCfgData[(int)BDConfigEnum.AOAI].Visible)
                        {
                            BDCfgData[(int)BDConfigEnum.AOAI].Addr = 26930;
                            BDCfgData[(int)BDConfigEnum.AOAI].Visible = false;
                            err = mPLC.Comms.ReadPLCReg(BDCfgData[(int)BDConfigEnum.AOAI].Addr, 1, out BDCfgData[(int)BDConfigEnum.AOAI].Data);
                        }

                        break;

                    case ConfigPageEnum.CAN:
                        if (err == 0 && MainForm.ByteNull(CANBuf))
                        {
                            err = mPLC.Comms.ReadPLCReg(26975, 13, out CANBuf);
                            if (err == ErrCodeEnum.OK)
                            {
                                // The node table length is four registers for each node counted in
                                // CANBuf[9] to CANBuf[12]. Example: counts 2, 1, 0, 0 give 12
                                // registers read from 26994. A count of zero leaves CANNodeBuf as
                                // it was.
                                int NodeCount = 4 * (CANBuf[9] + CANBuf[10] + CANBuf[11] + CANBuf[12]);
                                if (NodeCount > 0)
                                    err = mPLC.Comms.ReadPLCReg(26994, NodeCount, out CANNodeBuf);
                            }
                        }
                        break;

                    case ConfigPageEnum.HoldMem:
                        if (err == 0 && MainForm.ByteNull(HoldMem))
                        {
                            // Reads HoldMem.Length (five) values from 26826. DetailHoldMem is read
                            // as well when element 2 or 3 equals 0xFFFF as a ushort. Example: a
                            // stored -1 casts to 0xFFFF and triggers the second read.
                            err = mPLC.Comms.ReadPLCReg(26826, HoldMem.Length, out HoldMem);

                            if (err == 0 && ((ushort)HoldMem[2] == 0xffff || (ushort)HoldMem[3] == 0xffff))
                                err = mPLC.Comms.ReadPLCReg(26947, DetailHoldMem.Length, out DetailHoldMem);
                        }
                        break;

                    case ConfigPageEnum.Module:
                        for (int i = 0; i < PLCExpMod.Length; i++)
                        {
                            if (err == 0 && MainForm.BytesNull(PLCExpMod[i].ModMessB))
                            {
                                // Example for module 2: status from 16634 + 16 = 16650,
                                // configuration bytes from 26874 + 8 = 26882. The configuration is
                                // copied into ConfModMessB from index 0.
                                err = mPLC.Comms.ReadPLCReg(16634 + i * 8, 8, out PLCExpMod[i].ModStaS);
                                byte[] conf = null;
                                if (err == ErrCodeEnum.OK)
                                    err = mPLC.Comms.ReadPLCReg(26874 + i * 4, 4, out conf);
                                if (err == ErrCodeEnum.OK) conf.CopyTo(PLCExpMod[i].ConfModMessB, 0);
                            }
                        }
                        break;

                    case ConfigPageEnum.IO://I/O 配置

                        // The whole I/O page is read only while IOFilterTime is 0. The maps follow
                        // one another: inputs from 26634 (64 values), outputs from 26634 + 64 =
                        // 26698, then properties from 26762, which is where the output map ends.
                        if (err == 0 && IOFilterTime == 0)
                        {
                            err = mPLC.Comms.ReadPLCReg(26624, out IOFilterTime);
                            if (err == 0 && MainForm.ByteNull(IO_I_Map))
                                err = mPLC.Comms.ReadPLCReg(26634, IO_I_Map.Length, out IO_I_Map);
                            if (err == 0 && MainForm.ByteNull(IO_O_Map))
                                err = mPLC.Comms.ReadPLCReg(26634 + IO_I_Map.Length, IO_O_Map.Length, out IO_O_Map);
                            if (err == ErrCodeEnum.OK)
                                err = mPLC.Comms.ReadPLCReg(26762, IO_I_Prop.Length, out IO_I_Prop);

                        }
                        break;

                    default:

                        break;
                }
            }

            /// <summary>
            /// Default Initialize the de fault.
            /// </summary>
            /// <param name="serialConf">The serial configuration.</param>
            private void SetSerialDefault(short[] serialConf)//串口数据的默认初始化值
            {
                // Writes the seven default values into the array in place, so the array must have
                // at least seven elements, as InitData makes it.
                serialConf[0] = 0;
                serialConf[1] = 1;
                serialConf[2] = 1;
                serialConf[3] = 100;
                serialConf[4] = 0;
                serialConf[5] = 0;
                serialConf[6] = 0;
            }

            /// <summary>
            /// Initializes the serial port.
            /// </summary>
            private void InitSerialPort()
            {
                SetSerialDefault(ConfSerialPort1);
                SetSerialDefault(ConfSerialPort2);
                SetSerialDefault(ConfSerialPort3);
            }

            /// <summary>
            /// Initializes the data.
            /// </summary>
            public void InitData()
            {
                // Builds a full default data set: empty password, new EtherCAT data, three serial
                // ports with their defaults, the controller-read fields, ten expansion modules,
                // TCP defaults and axis data. The serial arrays are created before InitSerialPort
                // fills them.
                DownPassword = "";//密码没有

                //20191205:伺服参数
                EtherCatData = new F_EthercatData();


                ConfSerialPort1 = new short[7];
                ConfSerialPort2 = new short[7];
                ConfSerialPort3 = new short[7];
                InitSerialPort();

                InitPLCReadData();

                //ExpMon
                PLCExpMod = new PLCExpModStruct[10];
                // Each of the ten module entries is initialized by its own InitStruct.
                for (int r = 0; r < 10; r++)
                {
                    PLCExpMod[r].InitStruct();
                }

                //TCP
                InitTCPConfig();


                // Two separate axis configuration objects are built. The group one differs only by
                // Addr.
                AxisConfigData = new AxisConfigDataClass();
				AxisGroupConfigData = new AxisConfigDataClass();
				AxisGroupConfigData.Addr = 2000;

                InitAxisConfData();
            }


            /// <summary>
            /// Gives the data read from the controller, which the project file does not keep
            /// (XmlIgnore), the values of a new PLC.
            /// </summary>
            private void InitPLCReadData()
            {
                DowRegVal = new List<InitRegValStruct>();

                BDConfig = BDConfigEnum.None;
                //CAN

                CANBuf = new short[13];
                CANNodeBuf = new short[0];

                BDCfgData = new BDDataStruct[BDConfigCount];
                BDCfgData[(int)BDConfigEnum.CANGPS].Addr = 26930;
                BDCfgData[(int)BDConfigEnum.CANGPS].Data = new short[1];
                BDCfgData[(int)BDConfigEnum.CANGPS].Visible = false;

                BDCfgData[(int)BDConfigEnum.weighing].Addr = 26930;
                BDCfgData[(int)BDConfigEnum.weighing].Data = new short[2];
                BDCfgData[(int)BDConfigEnum.weighing].Visible = false;

                BDCfgData[(int)BDConfigEnum.Profile].Addr = 26930;
                BDCfgData[(int)BDConfigEnum.Profile].Data = new short[1];
                BDCfgData[(int)BDConfigEnum.Profile].Visible = false;

                BDCfgData[(int)BDConfigEnum.AOAI].Addr = 26930;
                BDCfgData[(int)BDConfigEnum.AOAI].Data = new short[1];
                BDCfgData[(int)BDConfigEnum.AOAI].Visible = false;

                //HoldMem
                HoldMem = new short[5];
                DetailHoldMem = new short[12];

                IOFilterTime = 0;
                IO_I_Map = new short[64];
                IO_O_Map = new short[64];
                IO_I_Prop = new short[64];
            }

            /// <summary>
            /// 初始化运动配置中轴的文件信息
            /// </summary>
            public void InitAxisConfData()
            {
                // A shorter file leaves the rest of the 2232 bytes zero. With no file, the whole
                // buffer stays zero.
                int ilen = 8 * 279;
                AxisConfData = new byte[ilen];

                string aFilePath = PlcPaths.SysPath + @"\AxisXH.bin";
                if (File.Exists(aFilePath))
                {
                    byte[] ibuff = File.ReadAllBytes(aFilePath);
                    for (int i = 0; i < ibuff.Length; i++)
                    {
                        AxisConfData[i] = ibuff[i];
                    }
                }
            }
            public void InitTCPConfig()
            {
                // A null array gets ten default values. A six-element array from older data is
                // widened to ten by keeping its first six values and appending the same last four
                // values the defaults use. Arrays of any other length are kept as they are.
                if (TCPConfig == null)
                {
                    TCPConfig = new short[10];
                    TCPConfig[0] = -22336;
                    TCPConfig[1] = 2056;
                    TCPConfig[2] = 8080;
                    TCPConfig[3] = 1;
                    TCPConfig[4] = -22336;
                    TCPConfig[5] = 1544;
                    TCPConfig[6] = -1;
                    TCPConfig[7] = 255;
                    TCPConfig[8] = -22336;
                    TCPConfig[9] = 264;
                }
                else if (TCPConfig.Length == 6)
                {
                    // Example: a six-element array [a..f] becomes [a..f, -1, 255, -22336, 264].
                    short[] tcpConf = new short[10];
                    TCPConfig.CopyTo(tcpConf, 0);
                    tcpConf[6] = -1;
                    tcpConf[7] = 255;
                    tcpConf[8] = -22336;
                    tcpConf[9] = 264;
                    TCPConfig = tcpConf;
                }
            }

            /// <summary>
            /// Initializes the data form info.
            /// </summary>
            private void InitDataFromInfo()
            {
                //Ethercat 2019.5.15
                if (EtherCatData == null) EtherCatData = new F_EthercatData();

                //TCP配置数据项目，2016.9.17增加
                InitTCPConfig();
                // Runs after deserialization. Fields missing from an older file arrive null and
                // get defaults here, while fields present in the file are kept.
                if (AxisConfigData == null) AxisConfigData = new AxisConfigDataClass();
				if (AxisGroupConfigData == null) AxisGroupConfigData = new AxisConfigDataClass();

                if (AxisConfData == null) InitAxisConfData();
                // HoldMem marks the whole controller-read group. When it is null, InitPLCReadData
                // rebuilds every field of that group, including DowRegVal and BDCfgData.
                if (HoldMem == null) InitPLCReadData();

                // Each stored expansion module entry is passed through oldVer.
                if (PLCExpMod != null)
                {
                    for (int r = 0; r < PLCExpMod.Length; r++)
                    {
                        PLCExpMod[r].oldVer();
                    }
                }
                // A shorter BDCfgData is copied into a four-entry array, and the missing Profile
                // and AOAI entries get defaults. Example: a two-entry array keeps entries 0 and 1
                // and gains both Profile and AOAI; a three-entry array gains only AOAI.
                if (BDCfgData != null && BDCfgData.Length != 4)
                {
                    BDDataStruct[] BD = new BDDataStruct[BDConfigCount];
                    Array.Copy(BDCfgData, BD, BDCfgData.Length);
                    if (BDCfgData.Length <= 2)
                    {
                        BD[(int)BDConfigEnum.Profile].Addr = 26930;
                        BD[(int)BDConfigEnum.Profile].Data = new short[1];
                        BD[(int)BDConfigEnum.Profile].Visible = false;
                    }

                    if (BDCfgData.Length <= 3)
                    {
                        BD[(int)BDConfigEnum.AOAI].Addr = 26930;
                        BD[(int)BDConfigEnum.AOAI].Data = new short[1];
                        BD[(int)BDConfigEnum.AOAI].Visible = false;
                    }
                    this.BDCfgData = BD;
                }
            }


            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, SaveModeEnum SaveMode, bool IsBinXML)
            {
                // Writes mPLC.Data, not the instance it is called on, so the version is set on
                // mPLC.Data directly. Save calls this on a new PLCDownData. EtherCAT data is
                // converted into Data before anything else.
                mPLC.Data.HXVer = HXconstVer;

                #region Ethercat 2018.7.9增加
                EthercatProClass.EthercatDataClass2F_EthercatData( mPLC);
                #endregion

                // In Editable mode the stored controller file bytes are not refreshed, and Data is
                // written as it is.
                if (SaveMode == SaveModeEnum.Editable)//编辑--不需要将实时下载的数据保存在PLC_Down.xml 中
                {

                }
                else if (SaveMode == SaveModeEnum.NotEditable)//单机版--需要将实时下载的数据保存在PLC_Down.xml 中
                {
                    //文件部分
                    //C 函数
                    if (mPLC.Info.SaveMode == SaveModeEnum.Editable)
                    {
                        // Controller files are built only when an editable project is saved as
                        // NotEditable. A failed CheckPLC makes FuncClass.ChangeCurFWVerMes run
                        // before the build. If the configuration files cannot be generated, that
                        // code is returned and no download data file is written.
                        ErrCodeEnum err = mPLC.Comms.CheckPLC(false, false);
                        if (err != ErrCodeEnum.OK)
                        {
                            FuncClass.ChangeCurFWVerMes(mPLC);
                        }

                        EthercatProClass.BuildEthercatCode(mPLC);
                        err = mPLC.Comms.CreateInter_Process_Func_CfgFile(true);
                        if (err == ErrCodeEnum.OK)
                        {
                            // The seven generated files are read in full into Data and serialized
                            // with it.
                            mPLC.Data.FuncFile = File.ReadAllBytes(PlcPaths.Inner_Func_PathFile);
                            mPLC.Data.ExeCodeFile = File.ReadAllBytes(PlcPaths.Inter_Process_PathFile);
                            mPLC.Data.CANMasFile = File.ReadAllBytes(PlcPaths.Inter_CAN_Mas_PathFile);
                            mPLC.Data.CANSlaFile = File.ReadAllBytes(PlcPaths.Inter_CAN_SlaPathFile);
                            mPLC.Data.GcodeFile = File.ReadAllBytes(PlcPaths.Inter_Interpreter_PathFile);

                            //20191205:伺服
                            mPLC.Data.EthercatFile = File.ReadAllBytes(EthercatProClass.path_ethercat); //Ethercat
                            mPLC.Data.AxisFile = File.ReadAllBytes(PlcPaths.Inter_Axis_PathFile);
                        }
                        else
                            return err;
                    }
                }

                if (MainForm.GetInstance().HXSerialize(mPLC.Data, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCDownDataFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else
                    return ErrCodeEnum.SaveConfigData;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                PLCDownData xx;
                object obj = this;
                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.PLCDownDataFile, IsBinXML))
                {
                    xx = (PLCDownData)obj;

                    // The deserialized struct replaces mPLC.Data, then InitDataFromInfo runs on
                    // mPLC.Data itself, so its defaults and upgrades land in the PLC and not in
                    // the local copy xx.
                    mPLC.Data = xx; 

                    mPLC.Data.InitDataFromInfo();

                    if (mPLC.Data.DownPassword == "") mPLC.Data.DownPassword = "";
                    
                }
                else
                {
                    return ErrCodeEnum.OpenConfigData;
                }
                // Unlike the other file structs, an older version returns OK. Below version 2,
                // ConfSerialPort2[5] is set to 255 through xx; arrays are references, so
                // mPLC.Data.ConfSerialPort2 sees the change. Example: a version 1 file leaves
                // element 5 of port 2 at 255 and returns OK.
                if (xx.HXVer < HXconstVer)
                {
                    if (xx.HXVer < 2)
                    {
                        if (xx.ConfSerialPort2 != null) 
                            xx.ConfSerialPort2[5] = 255;
                    }
                    return ErrCodeEnum.OK;
                }
                else if (xx.HXVer > HXconstVer)
                {
                    return ErrCodeEnum.FileFormatNew;
                }
                return ErrCodeEnum.OK;
            }
        }
        #endregion


        #region Comments.RegisterMonitoring

        /// <summary>
        /// Struct RegMoniListStruct
        /// </summary>
        [Serializable]
        public struct RegMoniListStruct
        {
            /// <summary>
            /// Version 1 files get the floating-point display fix on read. Versions 1 and 2 get
            /// their initial values moved from RegValueList into each entry.
            /// </summary>
            public const int HXVer = 3;

            public int Version;

            /// <summary>
            /// The free moni list
            /// </summary>
            public List<RegMoniStruct> FreeMoniList;

            /// <summary>
            /// 版本【0】之前用，之后存储在属性中
            /// </summary>
            public List<string> RegValueList;  //20190814: New version no further use

            /// <summary>
            /// Writes to file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
            {
                // The four monitor groups are flattened into one list, and each entry is tagged
                // with its group in gIndex. RegValueList is still filled in step with it, one
                // initial value per entry. A null FreeMoniLists writes empty lists.
                Version = HXVer;

                RegValueList = new List<string>();

                FreeMoniList = new List<RegMoniStruct>();

                if (mPLC.FreeMoniLists != null)
                {
                    RegMoniStruct temp;
                    // Example: group 2 with three entries adds three entries with gIndex 2, and
                    // reading routes them back into FreeMoniLists[2] in the same order.
                    for (int r = 0; r < mPLC.FreeMoniLists.Length; r++)
                    {
                        if (mPLC.FreeMoniLists[r] != null)
                        {
                            for (int rr = 0; rr < mPLC.FreeMoniLists[r].Count; rr++)
                            {
                                temp = mPLC.FreeMoniLists[r][rr];
                                temp.gIndex = r;
                                FreeMoniList.Add(temp);

                                RegValueList.Add(temp.InitRegValue);
                            }
                        }
                    }
                }

                if (MainForm.GetInstance().HXSerialize(this, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegMonitorXmlFile, IsBinXML))
                    return ErrCodeEnum.OK;
                else
                    return ErrCodeEnum.SaveFreeMoniList;
            }

            /// <summary>
            /// Reads from file.
            /// </summary>
            /// <param name="mPLC">The m PLC.</param>
            /// <param name="IsBinXML">if set to <c>true</c> [is bin XML].</param>
            /// <returns>ErrCodeEnum.</returns>
            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                object obj = this;
                // A project without a monitor file opens with OK and leaves FreeMoniLists
                // unchanged.
                if (!File.Exists(PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegMonitorXmlFile)) return ErrCodeEnum.OK;

                if (MainForm.GetInstance().HXDeSerialize(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + PlcPaths.RegMonitorXmlFile, IsBinXML))
                {

                    RegMoniListStruct xx = (RegMoniListStruct)obj;

                    // In version 1 files, entries whose register info is marked float get the
                    // floating-point display style.
                    if (xx.Version == 1)//2016..12.9 增加此处程序为了屏蔽老工程打开只显示了float的BUG
                    {
                        if (xx.FreeMoniList != null)
                        {
                            RegMoniStruct MonitorStructTemp;
                            for (int r = 0; r < xx.FreeMoniList.Count; r++)
                            {
                                MonitorStructTemp = xx.FreeMoniList[r];
                                if (MonitorStructTemp.RegMoniInfo.IsFloat)
                                {
                                    MonitorStructTemp.RegShow = ShowStyleEnum.FloatingPoint;
                                    xx.FreeMoniList[r] = MonitorStructTemp;
                                }
                            }
                        }
                    }

                    // Initial values move from RegValueList into the entries only when both lists
                    // exist and have the same count. Otherwise the entries keep the values they
                    // were stored with.
                    if (xx.Version < HXVer)
                    {
                        if (xx.FreeMoniList != null && xx.RegValueList != null && xx.FreeMoniList.Count == xx.RegValueList.Count)
                        {
                            RegMoniStruct MonitorStructTemp;
                            for (int r = 0; r < xx.FreeMoniList.Count; r++)
                            {
                                MonitorStructTemp = xx.FreeMoniList[r];
                                //2019.8.15 移到监控属性中
                                MonitorStructTemp.InitRegValue = xx.RegValueList[r];
                                xx.FreeMoniList[r] = MonitorStructTemp;
                            } 
                        }
                    }

                    // There are always four groups. Entries with gIndex outside 0..3 are dropped.
                    mPLC.FreeMoniLists = new List<RegMoniStruct>[4];
                    for (int r = 0; r < mPLC.FreeMoniLists.Length; r++)
                    {
                        mPLC.FreeMoniLists[r] = new List<RegMoniStruct>();
                    }
                    if (xx.FreeMoniList != null)
                    {
                        RegMoniStruct FreeMoniInfo;
                        for (int r = 0; r < xx.FreeMoniList.Count; r++)
                        {

                            FreeMoniInfo = xx.FreeMoniList[r];
                            // Each entry is appended to the group named by its gIndex, in file
                            // order.
                            if (FreeMoniInfo.gIndex >= 0 && FreeMoniInfo.gIndex < 4)
                            {
                                mPLC.FreeMoniLists[FreeMoniInfo.gIndex].Add(FreeMoniInfo);
                            }
                        }

                    }
                    return ErrCodeEnum.OK;
                }
                else
                {
                    return ErrCodeEnum.OpenFreeMoniList;
                }

            }
        }
        #endregion


        #region 变量定义

		/// <summary>
		/// DataDrawFrmList holds every open data drawing form. ClosePLC stops their monitoring, and
		/// CloseAllForm closes them through a copy of the list.
		/// </summary>
		public DataDrawing.DataDraw DataDrawFrm;//画图软件
		public List<DataDrawing.DataDraw> DataDrawFrmList;

        /// <summary>
        /// Ladder and instruction-list editor. CurDGVisible selects the view, and the ladder file
        /// structs save whichever view is shown.
        /// </summary>
        public LadForm thisLadFrm;

        /// <summary>
        /// Most recently opened register monitor. Every monitor window, this one included, is also
        /// kept in MoniFrmList.
        /// </summary>
        public RegMonitorForm MoniFrm;

        /// <summary>
        /// 监控集合
        /// </summary>
        public List<RegMonitorForm> MoniFrmList;

        public FreeMonitorForm FreeMoniFrm;

        public ShowRegCommentForm RegShowCommentFrm;

        public InitRegValForm InitRegValFrm;

        public SetPLCCommentForm SetPLCCommentFrm;

        /// <summary>
        /// The lad FRM_ lad
        /// </summary>
        public Lad LadFrm_Lad = null;

        /// <summary>
        /// The lad FRM_ list
        /// </summary>
        public InstList LadFrm_List = null;

        /// <summary>
        /// Function blocks and header files of the project. The two information file structs store
        /// their names, and reading imports them again by name.
        /// </summary>
        public FuncBlockLst FuncBlocks;

        /// <summary>
        /// Controller communication used for status, register and coil access and file generation.
        /// </summary>
        public PLCComms Comms;

        public RegMoni thisRegMoni;

        /// <summary>
        /// Register sections and the project's register comments. It is created by DllIniFile, so
        /// it is null until DllIniFile first runs.
        /// </summary>
        public RegInfo thisRegInfo;

        /// <summary>
        /// The free moni list
        /// </summary>
        public List<RegMoniStruct> FreeMoniList;

        public List<string> RegValueList;//20190814: Not use anymore,just for compity 
        

        
        /// <summary>
        /// The free moni lists
        /// </summary>
        public List<RegMoniStruct>[] FreeMoniLists;
        

        /// <summary>
        /// Undo/redo for comment edits, created once by DllIniFile.
        /// </summary>
        public RegCommentRedoUndo RegCommentReUndo;

        /// <summary>
        /// Set by CheckIsOnLine from the result of the status read.
        /// </summary>
        public bool IsOnLine;

        /// <summary>
        /// Temporary folder path for this project under the application start-up folder, built in
        /// the constructor.
        /// </summary>
        public string tmpPath;
        #endregion


        #region PLCStruct.PLC所有参数信息

        /// <summary>
        /// The ver info
        /// </summary>
        public PLCVerInfoStruct VerInfo;//PLC版本信息，注意不要将此处的参数全部写到配置文件中去，只能选择性写入

        /// <summary>
        /// The information
        /// </summary>
        public PLCInfoStruct Info;//PLC工程基本信息

        /// <summary>
        /// The comm mode
        /// </summary>
        public CommModeStruct CommMode;//PLC通讯连接信息

        /// <summary>
        /// The user conf list
        /// </summary>
        public UserConfListStruct UserConfList;//PLC参数配置，包括IO、故障/报警等
        /// <summary>
        /// G-code blocks. Open reads into this object, and CloseAllForm closes its form.
        /// </summary>
        public GcodeBlockList GcodeList;

        /// <summary>
        /// Download/upload settings. Open reads them only for project versions above 2.1, and
        /// otherwise Init resets them.
        /// </summary>
        public PLCProject.DownUploadConfig DownUpConf;
        #endregion

        /// <summary>
        /// Register initialization form. CloseAllForm closes it without clearing the field, so
        /// OpenOneForm tests IsDisposed before reusing it.
        /// </summary>
        public RegInitializationForm RegInitFrm;

        /// <summary>
        /// Named combinations of the ladder, register and free monitors, used by IsMonitor and
        /// SetMonitor. Lad_Reg_Free also covers the axis and CNC monitors in IsMonitor only.
        /// </summary>
        public enum MoniEnum
        {
            None,
            Lad, 
            Reg, 
            Lad_Reg, 
            Free, 
            Lad_Free, 
            Reg_Free, 
            Lad_Reg_Free
        }

        /// <summary>
        /// Axis and axis group configuration forms, both AxisConfigForm, told apart by the flag
        /// OpenOneForm passes when building them.
        /// </summary>
        public AxisConfigForm AxisConfigFrm; 
		public AxisConfigForm AxisGroupConfigFrm;
 


        #region PLC设备所需的数据集-PLC向  和向串口下载的配置数据集

        /// <summary>
        /// The data
        /// </summary>
        public PLCDownData Data;

        /// <summary>
        /// Function variable lists, created empty in the constructor.
        /// </summary>
        public List<FuncVar> FuncVarList;
        public List<FuncVar> FuncVarStruList;
        public FuncGlobalVar FuncGlobalVarList;

        #endregion

    }
}
