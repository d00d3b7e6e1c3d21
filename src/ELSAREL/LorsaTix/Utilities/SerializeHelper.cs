using System.Diagnostics;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.Utilities
{
    /// <summary>
    /// XML save (the project's save helper) and debug print.
    /// </summary>
    public static class SerializeHelper
    {
        public static void Print(string s)
        {
            Debug.Print(s);
        }

        public static bool SaveToXml(object o, string path)
        {
            return ProjectFile.SaveToFile(o, path, false);
        }
    }
}
