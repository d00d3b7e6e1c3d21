namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Local firmware file chosen for the self-update.
    /// </summary>
    public static class globalpathtesthxInfo
    {
        public static string FilePath = "";
    }
}
