using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.Storage
{
    /// <summary>
    /// The one project-file serializer: BinaryFormatter when binary, XmlSerializer otherwise.
    /// MainForm.HXSerialize/HXDeSerialize and ProjectFile call it.
    /// </summary>
    public static class FileStore
    {
        /// <summary>
        /// Folder the parts of the open project are written to and read from.
        /// </summary>
        public static string ProjectPath
        {
            get { return PlcPaths.PLCProPath; }
        }

        public static bool SaveToFile(object obj, string path, bool IsBinXML)
        {
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    if (IsBinXML)
                        new BinaryFormatter().Serialize(fs, obj);
                    else
                        new XmlSerializer(obj.GetType()).Serialize(fs, obj);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads an object of the type of obj (obj may be a boxed struct) into obj.
        /// </summary>
        public static bool LoadFromFile(ref object obj, string path, bool IsBinXML)
        {
            try
            {
                if (!File.Exists(path)) return false;
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    object read = IsBinXML ? new BinaryFormatter().Deserialize(fs) : new XmlSerializer(obj.GetType()).Deserialize(fs);
                    if (read == null) return false;
                    obj = read;
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                return false;
            }
        }
    }
}
