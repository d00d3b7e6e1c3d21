/*
 * Holds the open project as static state: the PLC list, the active PLC, the project's function
 * blocks, the save path, and the save and backup flags. Open parses a PrjFileStruct, empties the
 * work folder PlcPaths.PLCProPath, writes the packed files back into it and then opens each named
 * PLC from there. Save reverses this: each PLC writes into the emptied work folder, and every file
 * found there is packed into one project file. Backup calls Save with IsBackup, and Restore
 * reopens that file when BackupInfo shows the last run did not close cleanly. FuncBlocks stays
 * null until InitPLCProject, Open or ClosePLCProject assigns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.Storage;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// The open project: its PLCs, the active PLC, the project file, recent files and backup.
    /// </summary>
    public static class PLCProject
    {
        /// <summary>
        /// Format version this program writes.
        /// </summary>
        public const double CurFileVer = 2.3;

        /// <summary>
        /// Format version of the project being read or last written.
        /// </summary>
        public static double HXFileVer = CurFileVer;

        /// <summary>
        /// HXFileVer under its other name.
        /// </summary>
        public static class HXVerPro
        {
            /// <summary>
            /// Read-only, so it always equals HXFileVer, including the older version of a project
            /// being opened.
            /// </summary>
            public static double HXpVer
            {
                get { return HXFileVer; }
            }
        }

        /// <summary>
        /// This order is the order Save writes PLCNames, and so the order Open recreates the PLCs.
        /// </summary>
        public static List<PLC> MultiPLC = new List<PLC>();

        /// <summary>
        /// Reset only by InitPLCProject; ClosePLCProject leaves it as it is.
        /// </summary>
        public static List<IPDeviceBase> IPDevices = new List<IPDeviceBase>();

        /// <summary>
        /// Function blocks of the whole project.
        /// </summary>
        public static FuncBlockLst FuncBlocks;

        public static PLC _ActivePLC;

        public static PLC ActivePLC
        {
            get { return _ActivePLC; }
            set { _ActivePLC = value; }
        }

        /// <summary>
        /// File the project was opened from or saved to; "" when never saved.
        /// </summary>
        public static string PrjSavePath = "";

        /// <summary>
        /// Set by SetNeedSave_Backup(…, true) and by Restore. Cleared only by InitPLCProject, Open,
        /// ClosePLCProject and an editable Save, never by passing false to SetNeedSave_Backup.
        /// </summary>
        private static bool needSave;
        /// <summary>
        /// One flag per kind of change. A kind with no entry counts as not needing a backup.
        /// </summary>
        private static readonly Dictionary<PrjChangeEnum, bool> needBackup = new Dictionary<PrjChangeEnum, bool>();

        /// <summary>
        /// Always read and written as plain XML, since both calls pass false for IsBinXML.
        /// </summary>
        private static readonly string ConfigFile = Path.Combine(Application.StartupPath, "LorsaTixConfig.xml");
        private static readonly string BackupFolder = Path.Combine(Application.StartupPath, "Backup");

        #region Config

        /// <summary>
        /// Program settings kept between runs.
        /// </summary>
        [Serializable]
        public class ConfigClass
        {
            public const int MaxRecent = 10;

            /// <summary>
            /// Recent project files, the newest last.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItem(typeof(string))]
            public ArrayList XCPPrjPath = new ArrayList();

            public IniClass Ini = new IniClass();

            /// <summary>
            /// Backup delays, in ticks of the save timer.
            /// </summary>
            [Serializable]
            public class IniClass
            {
                public int Backup_LadTime = 5;
                public int Backup_ConfigTime = 20;
            }

            public void AddRecent(string path)
            {
                // Removing before adding moves a path that is already listed to the end without
                // growing the list. So reopening the oldest of ten entries keeps the count at ten.
                XCPPrjPath.Remove(path);
                XCPPrjPath.Add(path);
                while (XCPPrjPath.Count > MaxRecent) XCPPrjPath.RemoveAt(0);
                // Each call rewrites the config file, so the recent list persists as soon as a
                // project is opened or saved.
                FileStore.SaveToFile(this, ConfigFile, false);
            }
        }

        public static ConfigClass Config = new ConfigClass();

        #endregion

        #region Backup

        /// <summary>
        /// Whether the last run closed cleanly, and where its backup is.
        /// </summary>
        [Serializable]
        public class BackupInfoClass
        {
            public bool IsSuccessClose = true;

            /// <summary>
            /// Project file the backup was taken from.
            /// </summary>
            public string PrjSavePath = "";

            /// <summary>
            /// The default backup path. ReadFromFile keeps it when the stored value is null.
            /// </summary>
            public string BackupFile = Path.Combine(BackupFolder, "Backup.prj");

            public ErrCodeEnum ReadFromFile(bool IsBinXML)
            {
                // The values read are copied field by field into this instance, so the static
                // BackupInfo object itself stays the same. Null strings fall back to "" or to the
                // current backup path.
                object obj = this;
                if (!FileStore.LoadFromFile(ref obj, Path.Combine(BackupFolder, "BackupInfo.xml"), IsBinXML)) return ErrCodeEnum.Common;
                BackupInfoClass read = (BackupInfoClass)obj;
                IsSuccessClose = read.IsSuccessClose;
                PrjSavePath = read.PrjSavePath ?? "";
                BackupFile = read.BackupFile ?? BackupFile;
                return ErrCodeEnum.OK;
            }

            public ErrCodeEnum WriteToFile(bool IsBinXML)
            {
                return FileStore.SaveToFile(this, Path.Combine(BackupFolder, "BackupInfo.xml"), IsBinXML) ? ErrCodeEnum.OK : ErrCodeEnum.Common;
            }
        }

        /// <summary>
        /// Until ReadFromFile loads it, IsSuccessClose is true, so Restore returns false without
        /// asking.
        /// </summary>
        public static BackupInfoClass BackupInfo = new BackupInfoClass();

        #endregion

        /// <summary>
        /// Upload/download choices of one PLC.
        /// </summary>
        [Serializable]
        public struct DownUploadConfig
        {
            public bool DownloadExe;
            public bool DownloadProFile;
            public bool ClockUpdate;

            public void Init()
            {
                // Defaults: download both the program and the project files, and leave the PLC
                // clock alone.
                DownloadExe = true;
                DownloadProFile = true;
                ClockUpdate = false;
            }

            public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
            {
                // The path is built by concatenation, so it is PLCProPath followed directly by the
                // PLC name, then a separator and DownUpConf.xml. Save and Read use the same path.
                return FileStore.SaveToFile(this, PlcPaths.PLCProPath + mPLC.Info.Name + Path.DirectorySeparatorChar + "DownUpConf.xml", IsBinXML) ? ErrCodeEnum.OK : ErrCodeEnum.SaveConfigData;
            }

            public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
            {
                object obj = this;
                if (!FileStore.LoadFromFile(ref obj, PlcPaths.PLCProPath + mPLC.Info.Name + Path.DirectorySeparatorChar + "DownUpConf.xml", IsBinXML))
                {
                    // On a failed read the struct is still reset to usable defaults. The caller
                    // gets OpenConfigData rather than an unset value.
                    Init();
                    return ErrCodeEnum.OpenConfigData;
                }
                // Assigning to this replaces the whole struct value held by the caller's variable.
                this = (DownUploadConfig)obj;
                return ErrCodeEnum.OK;
            }
        }

        /// <summary>
        /// Content of a project file: the PLC list and every file of the work folder.
        /// </summary>
        [Serializable]
        public class PrjFileStruct
        {
            /// <summary>
            /// Checked against CurFileVer on open. A file with a higher version is refused.
            /// </summary>
            public double Version;
            public List<string> PLCNames = new List<string>();
            public string ActivePLCName;
            public List<PrjFileEntry> Files = new List<PrjFileEntry>();
            /// <summary>
            /// The C function blocks and header files of the project; each PLC keeps the names of its own.
            /// </summary>
            public FuncBlockLst FuncBlocks;
        }

        /// <summary>
        /// One file of the work folder, by its relative path.
        /// </summary>
        [Serializable]
        public class PrjFileEntry
        {
            /// <summary>
            /// Relative to the work folder, always with backslashes. Open turns them back into the
            /// platform separator.
            /// </summary>
            public string Path;
            public byte[] Data;
        }

        public static void InitPLCProject()
        {
            MultiPLC = new List<PLC>();
            IPDevices = new List<IPDeviceBase>();
            FuncBlocks = new FuncBlockLst();
            _ActivePLC = null;
            PrjSavePath = "";
            HXFileVer = CurFileVer;
            needSave = false;
            needBackup.Clear();
            object obj = new ConfigClass();
            // If the config file cannot be read, Config keeps the value it already had.
            if (FileStore.LoadFromFile(ref obj, ConfigFile, false)) Config = (ConfigClass)obj;
            Directory.CreateDirectory(PlcPaths.PLCProPath);
        }

        /// <summary>
        /// Offers to reopen the backup of a run that did not close cleanly.
        /// </summary>
        public static bool Restore()
        {
            // Restore offers anything only after an unclean close, and only if the backup file is
            // still there.
            if (BackupInfo.IsSuccessClose || !File.Exists(BackupInfo.BackupFile)) return false;
            if (MessageBox.Show(MultiLanguage.LangPLCProject.NeedRestore, MultiLanguage.LangPLCProject.Hint,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            // Opening as a restore skips the save question and the recent list. PrjSavePath is
            // then taken from BackupInfo, and needSave stays true, so the restored content must
            // still be saved to the real file.
            if (!Open(BackupInfo.BackupFile, false, true)) return false;
            PrjSavePath = BackupInfo.PrjSavePath ?? "";
            needSave = true;
            MainForm.GetInstance().ChangeText();
            return true;
        }

        private static string NewPLCName()
        {
            // Returns the lowest free number. With PLC1 and PLC3 taken, it gives PLC2. The name
            // check ignores case, so an existing "plc1" also blocks PLC1.
            for (int i = 1; ; i++)
            {
                string name = "PLC" + i;
                if (CheckNewPLCNameValid(name)) return name;
            }
        }

        /// <summary>
        /// Makes a PLC with a free default name, adds it and makes it active.
        /// </summary>
        private static PLC NewPLC()
        {
            PLC plc = new PLC(NewPLCName());
            MultiPLC.Add(plc);
            ActivePLC = plc;
            plc.DllIniFile();
            MainForm.GetInstance().ShowProcessBar(100);
            return plc;
        }

        public static void AddDefaultPLC()
        {
            NewPLC();
            MainForm.GetInstance().SetMenu_ToolBarEnable_2(true, SaveModeEnum.Editable);
            MainForm.GetInstance().ShowNewActivePLC();
        }

        public static void CreateNewPLCProject()
        {
            if (!CheckNeedSaveAndSave()) return;
            ClosePLCProject();
            AddDefaultPLC();
            PrjSavePath = "";
            MainForm.GetInstance().ChangeText();
        }

        public static void AddPLC()
        {
            NewPLC();
            SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            MainForm.GetInstance().ShowNewActivePLC();
        }

        public static void DeletePLC(PLC mPLC)
        {
            if (mPLC == null) return;
            mPLC.ClosePLC();
            MultiPLC.Remove(mPLC);
            // Deleting the active PLC makes the first remaining one active, or leaves no active
            // PLC if none remain.
            if (ActivePLC == mPLC) ActivePLC = MultiPLC.Count > 0 ? MultiPLC[0] : null;
            SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
            if (ActivePLC != null)
                MainForm.GetInstance().ShowNewActivePLC();
            else
            {
                // With no PLC left, there is none to show, so only the tree and the status bar are
                // refreshed.
                PrjTreeForm.LoadTreeVPrj();
                MainForm.GetInstance().ShowSBarSerialInfo();
            }
        }

        /// <summary>
        /// A PLC name must be non-empty, usable as a folder name and not taken.
        /// </summary>
        public static bool CheckNewPLCNameValid(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Trim() == "") return false;
            // The explicit list keeps these characters out even where the platform's invalid set
            // is smaller. The name becomes a folder under the work folder.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0) return false;
            foreach (PLC plc in MultiPLC)
            {
                if (string.Equals(plc.Info.Name, name, StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        private static void ClearWorkFolder()
        {
            // Deletes the whole work folder recursively. Anything not packed into a project file
            // is gone afterwards.
            if (Directory.Exists(PlcPaths.PLCProPath)) Directory.Delete(PlcPaths.PLCProPath, true);
            Directory.CreateDirectory(PlcPaths.PLCProPath);
        }

        /// <summary>
        /// Opens a project file; IsRestore opens a backup without recording it as recent.
        /// </summary>
        public static bool Open(string FilePath, bool IsBinXML, bool IsRestore)
        {
            if (!File.Exists(FilePath))
            {
                MessageBox.Show(MultiLanguage.LangPLCProject.FileNotExist + FilePath, MultiLanguage.LangPLCProject.Hint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A restore skips the question, because the project being replaced is the one from
            // startup.
            if (!IsRestore && !CheckNeedSaveAndSave()) return false;

            object obj = new PrjFileStruct();
            if (!FileStore.LoadFromFile(ref obj, FilePath, IsBinXML))
            {
                MessageBox.Show(MultiLanguage.ErrString(ErrCodeEnum.OpenPLCInfo) + "\n" + FilePath, MultiLanguage.LangPLCProject.Hint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            PrjFileStruct prj = (PrjFileStruct)obj;
            // HXFileVer is set before the check. If the file is refused, it is put back to
            // CurFileVer. For example, 2.4 is refused, while 2.0 is accepted and HXFileVer stays
            // 2.0 while the PLCs load.
            HXFileVer = prj.Version;
            if (prj.Version > CurFileVer)
            {
                MessageBox.Show(MultiLanguage.ErrString(ErrCodeEnum.FileFormatNew), MultiLanguage.LangPLCProject.Hint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                HXFileVer = CurFileVer;
                return false;
            }

            // The current project is closed only after the file has parsed and its version was
            // accepted. A bad file therefore leaves the open project untouched.
            ClosePLCProject();
            HXFileVer = prj.Version;
            FuncBlocks = prj.FuncBlocks ?? new FuncBlockLst();
            ClearWorkFolder();
            string root = Path.GetFullPath(PlcPaths.PLCProPath);
            foreach (PrjFileEntry entry in prj.Files)
            {
                string path = Path.GetFullPath(Path.Combine(root, entry.Path.Replace('\\', Path.DirectorySeparatorChar)));
                // Entries whose full path falls outside the work folder are skipped, for example a
                // path starting with ..\.
                if (!path.StartsWith(root)) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, entry.Data ?? new byte[0]);
            }

            MainForm.stopwatch.Restart();
            foreach (string name in prj.PLCNames)
            {
                PLC plc = new PLC(name);
                MultiPLC.Add(plc);
                // Each PLC is active while it opens. The saved active PLC is chosen afterwards.
                ActivePLC = plc;
                plc.Open(IsBinXML);
            }
            // Matched by exact, case-sensitive name. If there is no match, the first PLC is used,
            // or none.
            PLC active = MultiPLC.Find(p => p.Info.Name == prj.ActivePLCName);
            ActivePLC = active ?? (MultiPLC.Count > 0 ? MultiPLC[0] : null);
            MainForm.GetInstance().SetMenu_ToolBarEnable_2(true, ActivePLC != null ? ActivePLC.Info.SaveMode : SaveModeEnum.Editable);

            // Clears any flags raised while the PLCs were loading, so a freshly opened project
            // starts unchanged.
            needSave = false;
            needBackup.Clear();
            if (!IsRestore)
            {
                PrjSavePath = FilePath;
                Config.AddRecent(FilePath);
                MainForm.GetInstance().InitRecRecentPrjPath();
            }
            MainForm.GetInstance().ChangeText();
            MainForm.GetInstance().ShowNewActivePLC();
            MainForm.GetInstance().ShowProcessBar(100);
            return true;
        }

        /// <summary>
        /// Saves every PLC into the work folder and packs it into FilePath, which a failed PLC save
        /// leaves as it was; IsBackup leaves the project path, recent list and save state alone.
        /// </summary>
        public static void Save(string FilePath, SaveModeEnum SaveMode, bool IsBinXML, bool IsBackup)
        {
            if (MultiPLC.Count == 0) return;
            // Emptying the folder first means only files written by this save get packed.
            // Leftovers from deleted PLCs are dropped.
            ClearWorkFolder();
            HXFileVer = CurFileVer;
            PrjFileStruct prj = new PrjFileStruct();
            prj.Version = CurFileVer;
            prj.ActivePLCName = ActivePLC != null ? ActivePLC.Info.Name : null;
            prj.FuncBlocks = FuncBlocks;
            foreach (PLC plc in MultiPLC)
            {
                prj.PLCNames.Add(plc.Info.Name);
                // Stops at the first PLC that fails to save, before the project file is written.
                // By then the work folder has already been emptied and partly rewritten.
                if (plc.Save(SaveMode, IsBinXML) != ErrCodeEnum.OK) return;
            }
            string root = Path.GetFullPath(PlcPaths.PLCProPath);
            foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                PrjFileEntry entry = new PrjFileEntry();
                // The stored path is the part after the work-folder root, with backslashes,
                // matching what Open expects.
                entry.Path = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '\\');
                entry.Data = File.ReadAllBytes(file);
                prj.Files.Add(entry);
            }
            if (!FileStore.SaveToFile(prj, FilePath, IsBinXML))
            {
                if (!IsBackup)
                    MessageBox.Show(MultiLanguage.LangPLCProject.SavePrjFailure + FilePath, MultiLanguage.LangPLCProject.Hint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (IsBackup) return;
            // Only an editable save becomes the project path and clears needSave. Other save modes
            // are still added to the recent list.
            if (SaveMode == SaveModeEnum.Editable)
            {
                PrjSavePath = FilePath;
                needSave = false;
                MainForm.GetInstance().ChangeText();
            }
            Config.AddRecent(FilePath);
            MainForm.GetInstance().InitRecRecentPrjPath();
        }

        /// <summary>
        /// Asks to save unsaved changes; false when the user cancels.
        /// </summary>
        public static bool CheckNeedSaveAndSave()
        {
            // With no PLCs there is nothing to save, so the caller may go on.
            if (!IsNeedSave() || MultiPLC.Count == 0) return true;
            switch (MessageBox.Show(MultiLanguage.LangPLCProject.AskNeedSave, MultiLanguage.LangPLCProject.Hint,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // Returns the save's result, so a failed or abandoned save also stops the
                    // caller.
                    return MainForm.GetInstance().SavePLCProject(SaveModeEnum.Editable);
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        public static void ClosePLCProject()
        {
            // The EtherCAT form and monitoring are shut before the PLCs close. The loop walks a
            // copy of the list, so it is unaffected if ClosePLC changes MultiPLC.
            NewFolder1.ethercat.EthercatProClass.CloseConfigEthercatForm();
            TextEditorControl_dome.FormUtils.SetMonit(false);
            foreach (PLC plc in MultiPLC.ToArray()) plc.ClosePLC();
            MultiPLC.Clear();
            FuncBlocks = new FuncBlockLst();
            _ActivePLC = null;
            PrjSavePath = "";
            needSave = false;
            needBackup.Clear();
            PrjTreeForm.GetInstance(true);
            MainForm.GetInstance().ChangeText();
            MainForm.GetInstance().ShowSBarSerialInfo();
        }

        public static void HidePLCProjectAllForm()
        {
            foreach (PLC plc in MultiPLC) plc.HideAllForm();
        }

        public static void ClosePLCProjectAllForm()
        {
            foreach (PLC plc in MultiPLC) plc.CloseAllForm();
        }

        /// <summary>
        /// Checks that there is a ladder to print; errInfo holds the reason when not.
        /// </summary>
        public static bool PrintInit(out string errInfo)
        {
            errInfo = "";
            // Printing needs an active PLC with a ladder form open.
            if (ActivePLC == null || ActivePLC.LadFrm_Lad == null)
            {
                errInfo = MultiLanguage.ErrString(ErrCodeEnum.Common);
                return false;
            }
            return true;
        }

        public static bool IsMonitor(PLC.MoniEnum Moni)
        {
            // True as soon as any PLC, not just the active one, is monitoring this kind.
            foreach (PLC plc in MultiPLC)
            {
                if (plc.IsMonitor(Moni)) return true;
            }
            return false;
        }

        public static void PauseMoni()
        {
            // Pausing and resuming affect only the active PLC.
            if (ActivePLC != null) ActivePLC.IsPauseMonitor = true;
        }

        public static void ResumeMoni()
        {
            if (ActivePLC != null) ActivePLC.IsPauseMonitor = false;
        }

        public static bool IsNeedSave()
        {
            return needSave;
        }

        public static void SetNeedSave_Backup(PrjChangeEnum Change, bool val)
        {
            // Passing false clears only this kind's backup flag. The unsaved state stays raised
            // until a save, open or close.
            if (val) needSave = true;
            needBackup[Change] = val;
        }

        public static bool IsNeedBackup(PrjChangeEnum Change)
        {
            bool val;
            // A kind that was never set reads as false.
            return needBackup.TryGetValue(Change, out val) && val;
        }

        public static bool IsNeedBackup()
        {
            // True when any kind of change is still waiting for a backup.
            return needBackup.ContainsValue(true);
        }

        public static void SetNeedBackup(PrjChangeEnum Change, bool val)
        {
            needBackup[Change] = val;
        }

        public static void ClearNeedBackup()
        {
            needBackup.Clear();
        }

        /// <summary>
        /// Writes the open project to the backup file.
        /// </summary>
        public static void Backup()
        {
            // Same guard as Save. The backup is written as plain XML, and with IsBackup set a
            // failure shows no message.
            if (MultiPLC.Count == 0) return;
            Directory.CreateDirectory(BackupFolder);
            Save(BackupInfo.BackupFile, SaveModeEnum.Editable, false, true);
            // Recorded even if the save failed. This changes BackupInfo only in memory;
            // WriteToFile stores it.
            BackupInfo.PrjSavePath = PrjSavePath;
        }
    }
}
