using System;
using ELSAREL.LorsaTix.NewFolder1.CNC;

namespace MachineMotion
{
    /// <summary>
    /// Shared memory of the motion controller.
    /// </summary>
    public static class ShareMem
    {
        /// <summary>
        /// Sends the table of user-defined instructions to the controller.
        /// </summary>
        public static void SetModbusDefinedInst(DefinedInst[] insts, int count)
        {
            throw new NotImplementedException("issue 10");
        }
    }
}
