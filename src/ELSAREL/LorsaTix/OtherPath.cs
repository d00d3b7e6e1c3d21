namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Folders on the update server.
    /// </summary>
    public static class OtherPath
    {
        /// <summary>System OEM update files folder (relative to the server root).</summary>
        public static string 系统OEM升级文件目录 = "SystemOEM/";
    }
}
