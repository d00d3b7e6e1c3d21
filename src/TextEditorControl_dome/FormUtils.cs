namespace TextEditorControl_dome
{
    /// <summary>
    /// Monitoring state shared by all open variable tables.
    /// </summary>
    public static class FormUtils
    {
        public static readonly FuncVarControlManage funcVarControlManage = new FuncVarControlManage();
        private static bool isMonit;

        public static bool IsMonit()
        {
            return isMonit;
        }

        /// <summary>
        /// Switches monitoring on or off in every open table.
        /// </summary>
        public static void SetMonit(bool monit)
        {
            isMonit = monit;
            funcVarControlManage.addFuncVarControl.RemoveAll(c => c.IsDisposed);
            foreach (AddFuncVarControl control in funcVarControlManage.addFuncVarControl)
                control.SetMonit(monit);
        }
    }
}
