using System;
using System.IO;
using System.Linq;
using ELSAREL.LorsaTix.PLCforms;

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
        /// <summary>
        /// Runs the compiled program in mem (the layout Lad.CreateInternalCode writes): each
        /// instruction must be in the instruction table with its operands in the register map, and
        /// the MPS/MRD/MPP and block instructions must balance. errAdr is the step of the first
        /// fault and errNum its ErrCodeEnum (0 when none). The code image is written to fileName
        /// in the build folder. False when mem holds no compiled program.
        /// </summary>
        public static bool VirtualLad(byte[] mem, out int errAdr, out int errNum, int mode, string fileName)
        {
            errAdr = 0;
            errNum = 0;
            if (mem == null || mem.Length < 6 || System.Text.Encoding.ASCII.GetString(mem, 0, 4) != "LTXC")
                return false;
            int count = mem[4] | (mem[5] << 8);
            int p = 6, step = 0, mps = 0, blocks = 0;
            for (int k = 0; k < count && errNum == 0; k++)
            {
                if (p + 4 > mem.Length)
                    return false;
                short code = BitConverter.ToInt16(mem, p);
                int steps = mem[p + 2], n = mem[p + 3];
                p += 4;
                InstructionHelp.InstInfoStruct info;
                if (!InstructionHelp.GetInst(code, out info))
                    errNum = (int)ErrCodeEnum.TTableNoInstCode;
                for (int i = 0; i < n; i++, p += 6)
                {
                    InternalRegTypeEnum type = (InternalRegTypeEnum)mem[p];
                    int no = BitConverter.ToInt32(mem, p + 2);
                    if (errNum == 0 && type != InternalRegTypeEnum.None
                        && ((int)type > RegInfo.InterRegInfo.Length || no < 0 || no > RegInfo.InterRegInfo[(int)type - 1].NumMax))
                        errNum = (int)ErrCodeEnum.NumOverSpecRange;
                }
                if (errNum == 0 && info.IsListOnly)
                {
                    if (info.UserOperatorStr == "MPS" && ++mps > 11)
                        errNum = (int)ErrCodeEnum.ParamGreatTotal;
                    else if ((info.UserOperatorStr == "MPP" && --mps < 0) || (info.UserOperatorStr == "MRD" && mps < 1))
                        errNum = (int)ErrCodeEnum.InstPosErr;
                    else if ((info.UserOperatorStr == "ANB" || info.UserOperatorStr == "ORB") && --blocks < 0)
                        errNum = (int)ErrCodeEnum.InstPosErr;
                }
                else if (errNum == 0 && info.Forms != null && Array.IndexOf(info.Forms, info.UserOperatorStr) == 0)
                    blocks++;
                if (errNum != 0)
                    errAdr = step;
                step += steps;
            }
            try
            {
                Directory.CreateDirectory(PlcPaths.BuildPath);
                File.WriteAllBytes(PlcPaths.BuildPath + fileName, mem.Take(p).ToArray());
            }
            catch (Exception)
            {
                errNum = (int)ErrCodeEnum.SaveInternalCode;
            }
            return true;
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
