using System.IO;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// Folders of the gcc toolchain and of the function-block export work area.
    /// </summary>
    public class ComplieSetting
    {
        public static ComplieSetting Instance { get; } = new ComplieSetting();

        public string CompilePath => FuncClass.Path_gcc;

        public string CoFunPath => Path.Combine(Path.GetTempPath(), "LorsaTixCFun") + Path.DirectorySeparatorChar;

        /// <summary>
        /// The C compiler of the controller's ARM core (Debian's gcc-arm-none-eabi, found on the PATH).
        /// </summary>
        public string GccPath { get; set; } = "arm-none-eabi-gcc";

        public string TargetOptions { get; set; } = "-mcpu=cortex-m3 -mthumb -O2";
    }
}
