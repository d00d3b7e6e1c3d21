using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// The C function blocks and header files of a PLC (or of the whole project).
    /// </summary>
    [Serializable]
    public class FuncBlockLst
    {
        /// <summary>
        /// Blocks and head files are kept apart; which list a block belongs in follows its
        /// IsHeadFile flag or the isHeadFile argument.
        /// </summary>
        public List<FuncBlock> FuncBlocks = new List<FuncBlock>();
        public List<FuncBlock> HeadFileList = new List<FuncBlock>();
        /// <summary>
        /// Editor state only, so it is never written out with the list.
        /// </summary>
        [NonSerialized, System.Xml.Serialization.XmlIgnore]
        public FuncBlock ActiveFuncBlock;

        public int Count => FuncBlocks.Count;

        public FuncBlock this[int index] => FuncBlocks[index];

        public FuncBlock GetFuncBlock(string name, List<FuncBlock> list)
        {
            // Exact, case-sensitive match on the name; null when no block has it.
            return list.Find(f => f.Info.FunName == name);
        }

        /// <summary>
        /// True when another block of the list already has the name of funcBlock.
        /// </summary>
        public bool IsFuncBlockConflict(FuncBlock funcBlock, List<FuncBlock> list, out string err)
        {
            err = "";
            foreach (FuncBlock f in list)
            {
                // Compared by reference, so the block itself is never its own conflict; names
                // clash regardless of case. An empty list gives false with an empty err.
                if (f != funcBlock && string.Equals(f.Info.FunName, funcBlock.Info.FunName, StringComparison.OrdinalIgnoreCase))
                {
                    err = MultiLanguage.LangFuncBlockLst.hintWhenNameConflict;
                    return true;
                }
            }
            return false;
        }

        public bool AddNewFuncBlock(PLC mPLC, bool isHeadFile)
        {
            return AddNew(mPLC, isHeadFile);
        }

        public bool AddNewHeadFile(PLC mPLC, bool isHeadFile)
        {
            return AddNew(mPLC, isHeadFile);
        }

        /// <summary>
        /// Asks for a name; the new block gets its main function line and goes into this list and the project list.
        /// </summary>
        private bool AddNew(PLC mPLC, bool isHeadFile)
        {
            // A cancelled dialog adds nothing and leaves the save flag alone.
            if (EditFuncBlockInfoForm.GetInstance(EditFuncBlockInfoForm.EditMode.Add, mPLC, null, isHeadFile).ShowDialog() != DialogResult.OK)
                return false;
            FuncBlock fb = EditFuncBlockInfoForm.RtnFuncBlock;
            if (fb == null)
                return false;
            // The skeleton is written only when the dialog left no source, so text from the dialog
            // is kept.
            if (string.IsNullOrEmpty(fb.SourceCode))
                fb.SourceCode = isHeadFile ? fb.CreateMainFunc() + "\n#define __" + fb.Info.FunName + "_H__\n\n#endif\n"
                    : fb.CreateMainFunc() + "\n{\n\n}\n";
            List<FuncBlock> list = isHeadFile ? HeadFileList : FuncBlocks;
            // Contains keeps a block the dialog hands back twice from being listed twice.
            if (!list.Contains(fb))
                list.Add(fb);
            // When this is the project list, the add above already covered it. Otherwise the same
            // block object goes into both lists, so an edit shows in each.
            if (PLCProject.FuncBlocks != this)
            {
                List<FuncBlock> prj = isHeadFile ? PLCProject.FuncBlocks.HeadFileList : PLCProject.FuncBlocks.FuncBlocks;
                if (!prj.Contains(fb))
                    prj.Add(fb);
            }
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
            return true;
        }

        /// <summary>
        /// Takes the project block of that name into this list.
        /// </summary>
        public void ImportFuncBlockFromPrjFuncList(string name, bool isHeadFile)
        {
            // The project's block object is shared, not copied. Nothing happens when the project
            // lacks the name or this list already has it; the save flag is not set.
            List<FuncBlock> prj = isHeadFile ? PLCProject.FuncBlocks.HeadFileList : PLCProject.FuncBlocks.FuncBlocks;
            List<FuncBlock> list = isHeadFile ? HeadFileList : FuncBlocks;
            FuncBlock fb = GetFuncBlock(name, prj);
            if (fb != null && GetFuncBlock(name, list) == null)
                list.Add(fb);
        }

        /// <summary>
        /// Reads exported block files (a zip of block files, or one block file) into this list; a name that is
        /// already taken is reported and skipped. True when at least one block came in.
        /// </summary>
        public bool ImportFuncBlockFromDisk(string[] filePaths)
        {
            if (filePaths == null || filePaths.Length == 0)
                return false;
            bool imported = false;
            foreach (string path in filePaths)
            {
                List<byte[]> files = new List<byte[]>();
                try
                {
                    // Each zip entry is taken as one block file.
                    using (ZipArchive zip = ZipFile.OpenRead(path))
                        foreach (ZipArchiveEntry entry in zip.Entries)
                            using (Stream s = entry.Open())
                            using (MemoryStream ms = new MemoryStream())
                            {
                                s.CopyTo(ms);
                                files.Add(ms.ToArray());
                            }
                }
                catch (InvalidDataException)
                {
                    // Only a non-zip file falls back to one whole-file block; other I/O errors
                    // propagate to the caller.
                    files.Add(File.ReadAllBytes(path));
                }
                foreach (byte[] data in files)
                {
                    FuncBlock fb;
                    try
                    {
                        using (MemoryStream ms = new MemoryStream(data))
                            fb = (FuncBlock)new XmlSerializer(typeof(FuncBlock)).Deserialize(ms);
                    }
                    catch (InvalidOperationException)
                    {
                        // A bad entry is reported with its file path, and the remaining entries
                        // and files still load.
                        ShowMes.ShowErr(MultiLanguage.ErrString(ErrCodeEnum.Common) + " " + path, true);
                        continue;
                    }
                    List<FuncBlock> list = fb.IsHeadFile ? HeadFileList : FuncBlocks;
                    string err;
                    // The name must be free here and, for a PLC list, in the project list too. The
                    // block itself is added only to this list.
                    if (IsFuncBlockConflict(fb, list, out err) || (PLCProject.FuncBlocks != this
                        && IsFuncBlockConflict(fb, fb.IsHeadFile ? PLCProject.FuncBlocks.HeadFileList : PLCProject.FuncBlocks.FuncBlocks, out err)))
                    {
                        ShowMes.ShowErr(fb.Info.FunName + ": " + err, true);
                        continue;
                    }
                    list.Add(fb);
                    imported = true;
                }
            }
            // The save flag is set only when at least one block came in.
            if (imported)
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
            return imported;
        }

        public void HideAllFuncBlockForm()
        {
            FuncBlocks.ForEach(f => f.HideForm());
            HeadFileList.ForEach(f => f.HideForm());
        }

        public void CloseAllFuncBlockForm()
        {
            FuncBlocks.ForEach(f => f.CloseForm());
            HeadFileList.ForEach(f => f.CloseForm());
        }
    }
}
