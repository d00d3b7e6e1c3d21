using System;
using System.Collections.Generic;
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
        public List<FuncBlock> FuncBlocks = new List<FuncBlock>();
        public List<FuncBlock> HeadFileList = new List<FuncBlock>();
        [NonSerialized]
        public FuncBlock ActiveFuncBlock;

        public int Count => FuncBlocks.Count;

        public FuncBlock this[int index] => FuncBlocks[index];

        public FuncBlock GetFuncBlock(string name, List<FuncBlock> list)
        {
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
            if (EditFuncBlockInfoForm.GetInstance(EditFuncBlockInfoForm.EditMode.Add, mPLC, null, isHeadFile).ShowDialog() != DialogResult.OK)
                return false;
            FuncBlock fb = EditFuncBlockInfoForm.RtnFuncBlock;
            if (fb == null)
                return false;
            if (string.IsNullOrEmpty(fb.SourceCode))
                fb.SourceCode = isHeadFile ? fb.CreateMainFunc() + "\n#define __" + fb.Info.FunName + "_H__\n\n#endif\n"
                    : fb.CreateMainFunc() + "\n{\n\n}\n";
            List<FuncBlock> list = isHeadFile ? HeadFileList : FuncBlocks;
            if (!list.Contains(fb))
                list.Add(fb);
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
            List<FuncBlock> prj = isHeadFile ? PLCProject.FuncBlocks.HeadFileList : PLCProject.FuncBlocks.FuncBlocks;
            List<FuncBlock> list = isHeadFile ? HeadFileList : FuncBlocks;
            FuncBlock fb = GetFuncBlock(name, prj);
            if (fb != null && GetFuncBlock(name, list) == null)
                list.Add(fb);
        }

        public bool ImportFuncBlockFromDisk(string[] filePaths)
        {
            if (filePaths == null || filePaths.Length == 0)
                return false;
            throw new NotImplementedException("issue 9");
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
