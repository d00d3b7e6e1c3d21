using System.IO;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Data paths used by the EtherCAT test form (Form1).
    /// </summary>
    public static class object_center_data
    {
        public static class i_driver_data_path
        {
            /// <summary>
            /// The path named by <paramref name="key"/>: the ESI file lists read by EthercatFileListClass.init,
            /// the configsaves folder for "excel", else configsaves\key.xml.
            /// </summary>
            public static string path_str(string key)
            {
                string dir = Path.Combine(Application.StartupPath, "configsaves");
                switch (key)
                {
                    case "ethercat_device_xml":
                        return Path.Combine(dir, "EthercatFileList.xml");
                    case "ethercat_device_xml_user":
                        return Path.Combine(dir, "userEthercatFileList.xml");
                    case "excel":
                        return dir + Path.DirectorySeparatorChar;
                    default:
                        return Path.Combine(dir, key + ".xml");
                }
            }
        }
    }
}
