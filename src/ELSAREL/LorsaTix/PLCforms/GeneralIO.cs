using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Instruction parser: instruction text to ladder node, and step count of an instruction.
    /// </summary>
    public static class GeneralIO
    {
        /// <summary>
        /// Parses one instruction into the node; returns its step count.
        /// </summary>
        public static int EditLadNode(string inst, ref LadNode node)
        {
            throw new NotImplementedException("issue 5");
        }

        /// <summary>
        /// Step count of one instruction line; errIndex is 0 when the line is valid.
        /// </summary>
        public static int GetLadStep(ref string inst, out int errIndex)
        {
            throw new NotImplementedException("issue 5");
        }
    }
}
