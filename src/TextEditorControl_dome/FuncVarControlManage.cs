using System.Collections.Generic;

namespace TextEditorControl_dome
{
    /// <summary>
    /// The open variable-table controls.
    /// </summary>
    public class FuncVarControlManage
    {
        public List<AddFuncVarControl> addFuncVarControl = new List<AddFuncVarControl>();
    }
}
