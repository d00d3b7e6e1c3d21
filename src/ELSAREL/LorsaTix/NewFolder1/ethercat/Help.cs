using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// XML read/write of the ESI files and the ESI file lists.
    /// </summary>
    public class Help
    {
        public static readonly Help _Help = new Help();

        /// <summary>
        /// Reads <paramref name="path"/> as a <typeparamref name="T"/> into <paramref name="o"/>;
        /// false (and <paramref name="o"/> unchanged) when the file is missing or does not parse.
        /// </summary>
        public bool ReadXml<T>(ref object o, string path)
        {
            if (!File.Exists(path))
                return false;
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(path, settings))
                {
                    o = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes <paramref name="o"/> to <paramref name="path"/> as XML, creating its folder.
        /// </summary>
        public void WriteXml(object o, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(o.GetType()).Serialize(writer, o);
            }
        }
    }
}
