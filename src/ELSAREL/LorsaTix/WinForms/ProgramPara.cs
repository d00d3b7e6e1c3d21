using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Program-wide file paths.
    /// </summary>
    public static class ProgramPara
    {
        /// <summary>
        /// Binary axis configuration file written by AxisConfigClass.GenerateFile.
        /// </summary>
        public static string axisCfgPath = Application.StartupPath + "\\axis.cfg";
    }
}
