using System;

namespace ELSAREL.LorsaTix.PLCforms.FuncB
{
    /// <summary>
    /// Name, description and black-box flag of a C function block or header file.
    /// </summary>
    [Serializable]
    public class FuncBlockInfo
    {
        public string FunName = "";
        public string FunDscrp = "";
        /// <summary>
        /// True for an exported (black-box) block: its source is not editable.
        /// </summary>
        public bool IsEdit;
    }
}
