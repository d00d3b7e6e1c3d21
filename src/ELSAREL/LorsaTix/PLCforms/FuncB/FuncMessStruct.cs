using System.Text.RegularExpressions;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// Checks on function block names.
    /// </summary>
    public static class FuncMessStruct
    {
        /// <summary>
        /// A block name must be a C identifier.
        /// </summary>
        public static bool CheckFuncBlockName(string name)
        {
            return Regex.IsMatch(name ?? "", "^[A-Za-z_][A-Za-z0-9_]*$");
        }
    }
}
