using System;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// gcc pre-compile (syntax check) of one function block.
    /// </summary>
    public static class CompileHelper
    {
        public static void PrepareCompile(PLC mPLC, out string output)
        {
            throw new NotImplementedException("issue 9");
        }

        public static void PreCompile(FuncBlock funcBlock, out string output, bool isNewApi, bool isCheckOnly)
        {
            throw new NotImplementedException("issue 9");
        }
    }
}
