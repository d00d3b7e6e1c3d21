using System;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.Funcs
{
    /// <summary>
    /// Keeps the C function information of a PLC up to date; comes with issue 9.
    /// </summary>
    public static class FuncBlockHelper
    {
        public static void UpdateFuncInfo(PLC mPLC)
        {
            throw new NotImplementedException("issue 9");
        }
    }
}
