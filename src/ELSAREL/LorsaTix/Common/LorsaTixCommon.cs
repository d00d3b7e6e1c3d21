using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Product edition under the name ConfigModuleForm uses (the same as Sys.GetPLCVersion).
    /// </summary>
    public static class LorsaTixCommon
    {
        public static class LorsaTix
        {
            public static PLCVersionEnum Type
            {
                get { return Sys.GetPLCVersion(); }
            }
        }
    }
}
