using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Another name of the hidden string table; see StringTable.
    /// </summary>
    public static class EncodedStrings
    {
        public static string Get(int id)
        {
            return StringTable.Get(id);
        }
    }
}
