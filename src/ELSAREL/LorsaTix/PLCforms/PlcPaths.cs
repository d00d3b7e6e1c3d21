using System.IO;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Folders and file names of the open project, the built-in data and the build output.
    /// </summary>
    public static class PlcPaths
    {
        private static readonly string S = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Work folder the open project is unpacked into; each PLC has a sub folder.
        /// </summary>
        public static string PLCProPath = Path.Combine(Path.GetTempPath(), "LorsaTix_" + System.Diagnostics.Process.GetCurrentProcess().Id) + S;

        public static string SysPath = Path.Combine(Application.StartupPath, "Sys");
        public static string InstChipPath = Path.Combine(Application.StartupPath, "InstChip") + S;
        public static string InstDllPath = Path.Combine(Application.StartupPath, "InstDll") + S;
        public static string RegNameCommentXmlFileHX = Path.Combine(SysPath, "RegCommentHX.xml");
        public static string RegNameCommentXmlFileCDSM = Path.Combine(SysPath, "RegCommentCDSM.xml");

        public static string PLCInfomationXmlFile = S + "PLCInfo.xml";
        public static string LadNodesXmlFile = S + "LadNodes.xml";
        public static string RegCommentXmlFile = S + "RegComment.xml";
        public static string PLCDownDataFile = S + "PLCDownData.xml";
        public static string RegMonitorXmlFile = S + "RegMonitor.xml";

        /// <summary>
        /// Folder of the compile output.
        /// </summary>
        public static string BuildPath = Path.Combine(Application.StartupPath, "Build") + S;
        public static string Inner_Func_PathFile = BuildPath + "Func.bin";
        public static string Inter_Process_PathFile = BuildPath + "Process.bin";
        public static string Inter_CAN_Mas_PathFile = BuildPath + "CANMas.bin";
        public static string Inter_CAN_SlaPathFile = BuildPath + "CANSla.bin";
        public static string Inter_Interpreter_PathFile = BuildPath + "Gcode.bin";
        public static string Inter_Axis_PathFile = BuildPath + "Axis.bin";
    }
}
