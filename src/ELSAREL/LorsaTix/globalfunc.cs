using System.IO;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// XML file helpers of the self-update.
    /// </summary>
    public static class globalfunc
    {
        /// <summary>Reads obj (of its own type) from the XML file at path; keeps obj when the file is missing or unreadable.</summary>
        public static bool readPathXmlToModelClass(ref object obj, string path, bool showErr)
        {
            if (!File.Exists(path)) return false;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                    obj = new XmlSerializer(obj.GetType()).Deserialize(fs);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
