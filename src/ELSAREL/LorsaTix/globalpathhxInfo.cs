using System.Windows.Forms;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Folder of the update data (DrariTiaModel\UpDataModel.xml below it).
    /// </summary>
    public static class globalpathhxInfo
    {
        public static string UpDataPath = Application.StartupPath;
    }
}
