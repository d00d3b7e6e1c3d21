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
    }
}
