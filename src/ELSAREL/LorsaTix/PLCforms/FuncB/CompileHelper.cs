using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// gcc pre-compile (syntax check) of one function block.
    /// </summary>
    public static class CompileHelper
    {
        /// <summary>
        /// Writes the register header (from the gcc folder's template) and the PLC's header files into the gcc folder.
        /// </summary>
        public static void PrepareCompile(PLC mPLC, out string output)
        {
            output = "";
            try
            {
                Directory.CreateDirectory(ComplieSetting.Instance.CompilePath);
                FuncClass.CreateIncludeFile(mPLC.VerInfo.FWInfo.CurSysFWVerNo < 16);
                foreach (FuncBlock head in mPLC.FuncBlocks.HeadFileList)
                    File.WriteAllText(ComplieSetting.Instance.CompilePath + head.Info.FunName + ".h", head.SourceCode ?? "");
            }
            catch (Exception ex)
            {
                output = ex.Message;
            }
        }

        /// <summary>
        /// Compiles the block behind the register header; output holds gcc's messages
        /// ("file:line:column: message" lines), empty when there are none.
        /// </summary>
        public static void PreCompile(FuncBlock funcBlock, out string output, bool isNewApi, bool isCheckOnly)
        {
            string name = funcBlock.Info.FunName + (funcBlock.IsHeadFile ? ".h" : ".c");
            const string head = "#include <IncludeFile.h>\n";
            CodeHead.LineCount = 1;
            try
            {
                File.WriteAllText(ComplieSetting.Instance.CompilePath + name, head + funcBlock.SourceCode);
                string args = (isCheckOnly ? "-fsyntax-only" : "-c -o " + funcBlock.Info.FunName + ".o") + " -x c " + name;
                RunGcc(args, out output);
            }
            catch (Exception ex)
            {
                output = ex.Message;
            }
        }

        /// <summary>
        /// Runs the configured gcc in the gcc folder with the target options and the folder on the include path;
        /// false when it reports an error.
        /// </summary>
        internal static bool RunGcc(string args, out string output)
        {
            ProcessStartInfo psi = new ProcessStartInfo(ComplieSetting.Instance.GccPath,
                ComplieSetting.Instance.TargetOptions + " -fno-diagnostics-show-caret -fdiagnostics-color=never -I. " + args);
            psi.WorkingDirectory = ComplieSetting.Instance.CompilePath;
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            psi.CreateNoWindow = true;
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                StringBuilder sb = new StringBuilder();
                foreach (string line in err.Split('\n'))
                    if (line.Trim() != "")
                        sb.Append(line.TrimEnd('\r')).Append("\r\n");
                output = sb.ToString();
                return p.ExitCode == 0;
            }
        }
    }
}
