namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Another name for the program's edition; see Sys.GetPLCVersion.
    /// </summary>
    public static class StdData
    {
        public static WinForms.PLCVersionEnum ProgTypeVal
        {
            get { return Sys.GetPLCVersion(); }
        }
    }
}
