namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Stand-in for the program's hidden string table: it returns a token made from the id
    /// (same id, same token), never the hidden text.
    /// </summary>
    public static class StringTable
    {
        public static string Get(int id)
        {
            return "S" + id.ToString("X");
        }
    }
}
