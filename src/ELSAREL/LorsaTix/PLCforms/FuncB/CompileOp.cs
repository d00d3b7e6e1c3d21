using System;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// gcc compile and link of function blocks (black-box export).
    /// </summary>
    public static class CompileOp
    {
        public static void CompileFuncBlock(PLC mPLC, out string errMes)
        {
            throw new NotImplementedException("issue 9");
        }

        public static bool CompileStartFiles(FuncBlock funcBlock, out string errMes, bool is103, bool isExport)
        {
            throw new NotImplementedException("issue 9");
        }

        public static bool LinkFuncBlockAndCheckFile(string funName, out string errMes)
        {
            throw new NotImplementedException("issue 9");
        }
    }
}
