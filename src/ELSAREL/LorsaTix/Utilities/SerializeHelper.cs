using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.Utilities
{
    /// <summary>
    /// XML save and debug print.
    /// </summary>
    public static class SerializeHelper
    {
        public static void Print(string s)
        {
            Debug.Print(s);
        }

        public static bool SaveToXml(object o, string path)
        {
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                    new XmlSerializer(o.GetType()).Serialize(fs, o);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
