using System;
using System.IO;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// gcc compile and link of function blocks (black-box export).
    /// </summary>
    public static class CompileOp
    {
        /// <summary>
        /// Prepares the gcc folder and compiles every C block of the PLC; errMes collects gcc's messages.
        /// </summary>
        public static void CompileFuncBlock(PLC mPLC, out string errMes)
        {
            CompileHelper.PrepareCompile(mPLC, out errMes);
            foreach (FuncBlock fb in mPLC.FuncBlocks.FuncBlocks)
            {
                string output;
                CompileHelper.PreCompile(fb, out output, true, false);
                errMes += output;
            }
        }

        /// <summary>
        /// Compiles one block to its object file against the register header of the 103 or 407 family.
        /// </summary>
        public static bool CompileStartFiles(FuncBlock funcBlock, out string errMes, bool is103, bool isExport)
        {
            try
            {
                FuncClass.CreateIncludeFile(is103);
            }
            catch (Exception ex)
            {
                errMes = ex.Message;
                return false;
            }
            File.Delete(ComplieSetting.Instance.CompilePath + funcBlock.Info.FunName + ".o");
            CompileHelper.PreCompile(funcBlock, out errMes, true, false);
            return File.Exists(ComplieSetting.Instance.CompilePath + funcBlock.Info.FunName + ".o");
        }

        /// <summary>
        /// Links the block's object file into one relocatable object and writes its code as a binary next to it.
        /// </summary>
        public static bool LinkFuncBlockAndCheckFile(string funName, out string errMes)
        {
            string target = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61540) + funName;
            string bin = target + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(61566);
            try
            {
                File.Delete(ComplieSetting.Instance.CompilePath + bin);
                if (!CompileHelper.RunGcc("-nostdlib -Wl,-r -o " + funName + ".elf " + funName + ".o", out errMes))
                    return false;
                string objcopy = ComplieSetting.Instance.GccPath.Replace("gcc", "objcopy");
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(objcopy, "-O binary " + funName + ".elf \"" + bin + "\"");
                psi.WorkingDirectory = ComplieSetting.Instance.CompilePath;
                psi.UseShellExecute = false;
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
                    p.WaitForExit();
            }
            catch (Exception ex)
            {
                errMes = ex.Message;
                return false;
            }
            return File.Exists(ComplieSetting.Instance.CompilePath + bin);
        }
    }
}
