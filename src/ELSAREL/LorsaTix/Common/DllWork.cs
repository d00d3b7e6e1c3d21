using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Virtual run of the compiled program (program check).
    /// </summary>
    public static class DllWork
    {
        /// <summary>
        /// Runs the compiled program in mem; errAdr/errNum tell the first fault.
        /// </summary>
        public static bool VirtualLad(byte[] mem, out int errAdr, out int errNum, int mode, string fileName)
        {
            throw new NotImplementedException("issue 5");
        }

        /// <summary>
        /// Clears the work memory.
        /// </summary>
        public static void InitMem()
        {
            Array.Clear(CommFunc.WorkMem, 0, CommFunc.WorkMem.Length);
        }
    }
}
