using ELSAREL.LorsaTix.Common;

namespace TextPool
{
    /// <summary>
    /// Another name of the hidden string table; see StringTable.
    /// </summary>
    public static class Strings
    {
        public static string Get(int id)
        {
            return StringTable.Get(id);
        }
    }
}
