namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// The lines the pre-compile puts before a block's source; error line numbers are shifted back by them.
    /// </summary>
    public static class CodeHead
    {
        public static int LineCount;
    }
}
