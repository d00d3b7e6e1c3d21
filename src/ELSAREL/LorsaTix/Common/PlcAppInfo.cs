namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Program-wide run state flags.
    /// </summary>
    public static class PlcAppInfo
    {
        /// <summary>
        /// False while a form reads or writes axis parameters, so background queries pause.
        /// </summary>
        public static bool cARQueryThreadStatus = true;
    }
}
