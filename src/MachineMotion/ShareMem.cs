using System;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.NewFolder1.CNC;

namespace MachineMotion
{
    /// <summary>
    /// Shared memory of the motion controller.
    /// </summary>
    public static class ShareMem
    {
        /// <summary>
        /// Sends the table of user-defined instructions to the controller: the count at
        /// PLCComms.DefinedInstAddr, then per instruction its 30-byte name (low byte first) and its
        /// subprogram number in 16 words.
        /// </summary>
        public static void SetModbusDefinedInst(DefinedInst[] insts, int count)
        {
            short[] words = new short[1 + count * 16];
            words[0] = (short)count;
            for (int i = 0; i < count; i++)
            {
                Buffer.BlockCopy(insts[i].name, 0, words, 2 + i * 32, Math.Min(insts[i].name.Length, 30));
                words[1 + i * 16 + 15] = (short)insts[i].id;
            }
            PLCProject.ActivePLC.Comms.WritePLCReg(PLCComms.DefinedInstAddr, words.Length, words);
        }
    }
}
