using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// The work area (project folder) the EtherCAT data is saved in; the same as PlcPaths.PLCProPath.
    /// </summary>
    public static class FileManage
    {
        public static string strWorkAreaPath
        {
            get { return PlcPaths.PLCProPath.TrimEnd('\\', '/'); }
        }
    }
}
