using System;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Progress of a transfer to or from the controller. The program goes as the blocks the
    /// compile builds (1..7) and the editable source (8, left empty by a secret download); the
    /// configuration goes as the PLC's download data (9). An upload reads them back into the project.
    /// </summary>
    public class ProgressForm : Form
    {
        /// <summary>
        /// True while a download or upload runs.
        /// </summary>
        public static bool IsDonwload_Upload = false;

        public const int SourceBlock = 8;
        public const int ConfigBlock = 9;

        private readonly DownUploadModeEnum mode;
        private readonly bool isAuto;
        private readonly ProgressBar bar = new ProgressBar();
        private readonly Label stateLabel = new Label();

        /// <summary>
        /// Result of the last transfer the form ran.
        /// </summary>
        public ErrCodeEnum Result = ErrCodeEnum.OK;

        public static ProgressForm GetInstance(DownUploadModeEnum Mode, bool IsAuto)
        {
            return new ProgressForm(Mode, IsAuto);
        }

        private ProgressForm(DownUploadModeEnum Mode, bool IsAuto)
        {
            mode = Mode;
            isAuto = IsAuto;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 70);
            stateLabel.SetBounds(10, 10, 340, 20);
            bar.SetBounds(10, 35, 340, 20);
            // The bar runs from 0 to 9, so step can report block numbers 1..9 directly as its
            // value.
            bar.Maximum = ConfigBlock;
            Controls.Add(stateLabel);
            Controls.Add(bar);
            Text = IsDownload(Mode) ? MultiLanguage.LangProgressForm.DownloadNow : MultiLanguage.LangProgressForm.UploadNow;
            stateLabel.Text = StateText(Mode);
        }

        private static bool IsDownload(DownUploadModeEnum m)
        {
            // This relies on the enum order: every mode before UploadCode is a download. Self
            // update counts as a download too.
            return m < DownUploadModeEnum.UploadCode || m == DownUploadModeEnum.DownloadSelfUpdate;
        }

        private static string StateText(DownUploadModeEnum m)
        {
            MultiLanguage.LangProgressFormStruct l = MultiLanguage.LangProgressForm;
            switch (m)
            {
                case DownUploadModeEnum.DownloadCode: return l.DownloadCodeNow;
                case DownUploadModeEnum.DownloadData: return l.DownloadDataNow;
                case DownUploadModeEnum.DownloadCode_Data: return l.DownloadCode_DataNow;
                case DownUploadModeEnum.SerectDownloadCode: return l.SecretDownloadCode;
                case DownUploadModeEnum.SerectDownloadCode_Data: return l.SecretDownloadCode_DataNow;
                case DownUploadModeEnum.UploadCode: return l.UploadCodeNow;
                case DownUploadModeEnum.UploadData: return l.UploadDataNow;
                case DownUploadModeEnum.UploadCode_Data: return l.UploadCode_DataNow;
                // DownloadSelfUpdate and any mode not listed above fall here.
                default: return l.PLC_SelfUpdate;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the dialog paint before the transfer, which runs on this thread until it is
            // done.
            Application.DoEvents();
            if (mode == DownUploadModeEnum.DownloadSelfUpdate)
                Result = SelfUpdate(PLCProject.ActivePLC);
            else
                Result = Transfer(PLCProject.ActivePLC, mode, i => { bar.Value = Math.Min(i, bar.Maximum); Application.DoEvents(); });
            // In auto mode no message is shown; the caller reads Result or DialogResult instead.
            if (Result != ErrCodeEnum.OK && !isAuto)
                MessageBox.Show(MultiLanguage.LangProgressForm.Error + " " + MultiLanguage.ErrString(Result));
            // Setting DialogResult closes the dialog when it is shown modally.
            DialogResult = Result == ErrCodeEnum.OK ? DialogResult.OK : DialogResult.Abort;
        }

        /// <summary>
        /// Firmware update: enter the update area, send the system file, check the link again.
        /// </summary>
        private static ErrCodeEnum SelfUpdate(PLC plc)
        {
            // Each step runs only after an OK from the one before; otherwise the earlier error is
            // copied forward, so errlist[2] holds the first failure.
            PLCSelfUpdate.errlist[0] = plc.Comms.EraseUserArea(3);
            // A null system buffer is sent as an empty block.
            PLCSelfUpdate.errlist[1] = PLCSelfUpdate.errlist[0] == ErrCodeEnum.OK ? plc.Comms.DownloadBlock(0, PLCSelfUpdate.SystemBuf ?? new byte[0]) : PLCSelfUpdate.errlist[0];
            PLCSelfUpdate.errlist[2] = PLCSelfUpdate.errlist[1] == ErrCodeEnum.OK ? plc.Comms.GetPLCStatus() : PLCSelfUpdate.errlist[1];
            return PLCSelfUpdate.errlist[2];
        }

        /// <summary>
        /// Paths of the program blocks 1..7, as the compile writes them.
        /// </summary>
        private static string[] CodeFiles()
        {
            // The order must match the indices 0..6 of GetCode and SetCode, and index i goes to
            // block i + 1.
            return new string[] { PlcPaths.Inter_Process_PathFile, PlcPaths.Inner_Func_PathFile, PlcPaths.Inter_CAN_Mas_PathFile,
                PlcPaths.Inter_CAN_SlaPathFile, PlcPaths.Inter_Interpreter_PathFile, NewFolder1.ethercat.EthercatProClass.path_ethercat, PlcPaths.Inter_Axis_PathFile };
        }

        private static byte[] GetCode(PLC plc, int i)
        {
            switch (i)
            {
                case 0: return plc.Data.ExeCodeFile;
                case 1: return plc.Data.FuncFile;
                case 2: return plc.Data.CANMasFile;
                case 3: return plc.Data.CANSlaFile;
                case 4: return plc.Data.GcodeFile;
                case 5: return plc.Data.EthercatFile;
                default: return plc.Data.AxisFile;
            }
        }

        private static void SetCode(PLC plc, int i, byte[] b)
        {
            switch (i)
            {
                case 0: plc.Data.ExeCodeFile = b; break;
                case 1: plc.Data.FuncFile = b; break;
                case 2: plc.Data.CANMasFile = b; break;
                case 3: plc.Data.CANSlaFile = b; break;
                case 4: plc.Data.GcodeFile = b; break;
                case 5: plc.Data.EthercatFile = b; break;
                default: plc.Data.AxisFile = b; break;
            }
        }

        /// <summary>
        /// Runs a download or upload of the program and/or configuration; step reports the block
        /// number done. Monitoring pauses meanwhile.
        /// </summary>
        public static ErrCodeEnum Transfer(PLC plc, DownUploadModeEnum mode, Action<int> step)
        {
            // Only the data-only modes skip the program; only the code-only modes skip the
            // configuration; the combined modes do both.
            bool code = mode != DownUploadModeEnum.DownloadData && mode != DownUploadModeEnum.UploadData;
            bool data = mode != DownUploadModeEnum.DownloadCode && mode != DownUploadModeEnum.SerectDownloadCode && mode != DownUploadModeEnum.UploadCode;
            bool secret = mode == DownUploadModeEnum.SerectDownloadCode || mode == DownUploadModeEnum.SerectDownloadCode_Data;
            string sourcePath = PlcPaths.PLCProPath + plc.Info.Name + PlcPaths.LadNodesXmlFile;
            string configPath = PlcPaths.PLCProPath + plc.Info.Name + PlcPaths.PLCDownDataFile;
            ErrCodeEnum err = ErrCodeEnum.OK;
            // The earlier pause state is saved so the finally block restores it rather than always
            // resuming monitoring.
            bool paused = plc.IsPauseMonitor;
            IsDonwload_Upload = plc.IsDonwload_Upload = true;
            plc.IsPauseMonitor = true;
            try
            {
                if (IsDownload(mode))
                {
                    if (code)
                    {
                        // An editable project is compiled first; a not-editable one carries its blocks.
                        if (plc.Info.SaveMode == SaveModeEnum.Editable)
                        {
                            err = plc.Comms.CreateInter_Process_Func_CfgFile(false);
                            string[] files = CodeFiles();
                            for (int i = 0; err == ErrCodeEnum.OK && i < files.Length; i++)
                                SetCode(plc, i, File.Exists(files[i]) ? File.ReadAllBytes(files[i]) : null);
                        }
                        // This stops at the first failed block, yet step still reports the block
                        // that failed.
                        for (int i = 0; err == ErrCodeEnum.OK && i < 7; i++)
                        {
                            err = plc.Comms.DownloadBlock(i + 1, GetCode(plc, i) ?? new byte[0]);
                            if (step != null) step(i + 1);
                        }
                        // A secret download or a not-editable project still sends block 8, but as
                        // an empty block.
                        byte[] source = new byte[0];
                        if (err == ErrCodeEnum.OK && !secret && plc.Info.SaveMode == SaveModeEnum.Editable)
                        {
                            err = new PLC.PLCProEditLadIns().WriteToFile(plc, false);
                            if (err == ErrCodeEnum.OK) source = File.ReadAllBytes(sourcePath);
                        }
                        if (err == ErrCodeEnum.OK) err = plc.Comms.DownloadBlock(SourceBlock, source);
                        // Reported even when an earlier block failed.
                        if (step != null) step(SourceBlock);
                    }
                    if (data && err == ErrCodeEnum.OK)
                    {
                        // The configuration file is always written in the editable format,
                        // whatever the project's save mode.
                        err = new PLC.PLCDownData().WriteToFile(plc, SaveModeEnum.Editable, false);
                        if (err == ErrCodeEnum.OK) err = plc.Comms.DownloadBlock(ConfigBlock, File.ReadAllBytes(configPath));
                        if (step != null) step(ConfigBlock);
                    }
                    // The clock is set only after every transfer before it succeeded.
                    if (plc.DownUpConf.ClockUpdate && err == ErrCodeEnum.OK)
                    {
                        byte[] now = ClockInfoStruct.GetCurrentTime();
                        // Two bytes go to each 16-bit register, in the host's byte order; for
                        // example, 8 bytes fill 4 registers.
                        short[] regs = new short[now.Length / 2];
                        Buffer.BlockCopy(now, 0, regs, 0, now.Length);
                        err = plc.Comms.WritePLCReg(0x400D, regs.Length, regs);
                    }
                }
                else
                {
                    byte[] b;
                    if (code)
                    {
                        for (int i = 0; err == ErrCodeEnum.OK && i < 7; i++)
                        {
                            err = plc.Comms.UploadBlock(i + 1, out b);
                            // An empty uploaded block is stored as null, just as a null block
                            // downloads as an empty one.
                            SetCode(plc, i, b.Length > 0 ? b : null);
                            if (step != null) step(i + 1);
                        }
                        if (err == ErrCodeEnum.OK) err = plc.Comms.UploadBlock(SourceBlock, out b);
                        else return err;
                        // An empty source block, which a secret download leaves, fails the upload
                        // because there is no source to open.
                        if (err == ErrCodeEnum.OK && b.Length == 0) err = ErrCodeEnum.OpenLadNodes;
                        if (err == ErrCodeEnum.OK)
                        {
                            // The project folder may not exist yet for a newly uploaded project.
                            Directory.CreateDirectory(Path.GetDirectoryName(sourcePath));
                            File.WriteAllBytes(sourcePath, b);
                            err = new PLC.PLCProEditLadIns().ReadFromFile(plc, false);
                            // Redraws the ladder grid with the source that was just read.
                            plc.thisLadFrm.DG.Invalidate();
                        }
                        if (step != null) step(SourceBlock);
                    }
                    if (data && err == ErrCodeEnum.OK)
                    {
                        err = plc.Comms.UploadBlock(ConfigBlock, out b);
                        if (err == ErrCodeEnum.OK && b.Length == 0) err = ErrCodeEnum.OpenConfigData;
                        if (err == ErrCodeEnum.OK)
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                            File.WriteAllBytes(configPath, b);
                            err = new PLC.PLCDownData().ReadFromFile(plc, false);
                        }
                        if (step != null) step(ConfigBlock);
                    }
                    // Flags the project as changed only after a fully successful upload.
                    if (err == ErrCodeEnum.OK) PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
                }
            }
            finally
            {
                plc.IsPauseMonitor = paused;
                IsDonwload_Upload = plc.IsDonwload_Upload = false;
            }
            return err;
        }
    }
}
