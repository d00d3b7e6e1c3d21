using System.Windows.Forms;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Program folder, XML loading and word sizes of the data types.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Folder of the executable, ending in a separator.
        /// </summary>
        public static string GetProjPath()
        {
            return Application.StartupPath + "\\";
        }

        public static bool XmlDeserialize(ref object obj, string path, bool IsBinXML)
        {
            return FileStore.LoadFromFile(ref obj, path, IsBinXML);
        }

        /// <summary>
        /// Size of a value of the type in 16-bit words.
        /// </summary>
        public static bool GetSizeofType(DataTypeEnum type, out int size)
        {
            switch (type)
            {
                case DataTypeEnum.Bit32Signed:
                case DataTypeEnum.Bit32Unsigned:
                case DataTypeEnum.Float32:
                    size = 2;
                    break;
                case DataTypeEnum.Bit64Signed:
                case DataTypeEnum.Bit64Unsigned:
                case DataTypeEnum.Float64:
                    size = 4;
                    break;
                default:
                    size = 1;
                    break;
            }
            return true;
        }
    }
}
