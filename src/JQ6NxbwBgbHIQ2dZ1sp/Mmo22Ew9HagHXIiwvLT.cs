using ELSAREL.LorsaTix.Common;

namespace JQ6NxbwBgbHIQ2dZ1sp
{
    /// <summary>
    /// Another name of the hidden string table; see StringTable.
    /// </summary>
    public static class Mmo22Ew9HagHXIiwvLT
    {
        public static string rYhqocU0PMg(int id)
        {
            return StringTable.Get(id);
        }
    }
}
