using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;

namespace ELSAREL.LorsaTix.Funcs
{
    /// <summary>
    /// Keeps the C function information of a PLC up to date.
    /// </summary>
    public static class FuncBlockHelper
    {
        /// <summary>
        /// Puts the PLC's blocks and header files into the project list (which the project file keeps) and
        /// refreshes the descriptions of the editable ones from their head comments.
        /// </summary>
        public static void UpdateFuncInfo(PLC mPLC)
        {
            if (mPLC == null)
                return;
            foreach (FuncBlock fb in mPLC.FuncBlocks.FuncBlocks)
                UpdateOne(fb, PLCProject.FuncBlocks.FuncBlocks);
            foreach (FuncBlock fb in mPLC.FuncBlocks.HeadFileList)
                UpdateOne(fb, PLCProject.FuncBlocks.HeadFileList);
        }

        private static void UpdateOne(FuncBlock fb, System.Collections.Generic.List<FuncBlock> prj)
        {
            if (!prj.Contains(fb))
                prj.Add(fb);
            if (!fb.Info.IsEdit)
                fb.Info.FunDscrp = fb.GetHeadComment();
        }
    }
}
