using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Product edition under the name PLCModuleInfoForm uses (the same as Sys.GetPLCVersion).
    /// </summary>
    public static class CheckFW
    {
        public static PLCVersionEnum ZFWDType
        {
            get { return Sys.GetPLCVersion(); }
        }
    }
}
