using System.IO;
using ELSAREL.LorsaTix.PLCforms;

namespace CanOpen
{
    /// <summary>
    /// Where a PLC's CANopen configuration is saved: PATH + PLC name + NODE_BIN.
    /// </summary>
    public static class CANopenDefine
    {
        /// <summary>The project work folder (PlcPaths.PLCProPath).</summary>
        public static string PATH
        {
            get { return PlcPaths.PLCProPath; }
        }

        public static readonly string NODE_BIN = Path.DirectorySeparatorChar + "CANopenNode.bin";
    }
}
