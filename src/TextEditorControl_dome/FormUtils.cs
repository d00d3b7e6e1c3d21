using ELSAREL.LorsaTix;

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
            // The variables are polled by the PLC's monitor thread (RegMoni.GatherFuncVarMoni).
            if (PLCProject.ActivePLC != null)
            {
                if (monit) PLCProject.ActivePLC.thisRegMoni.TimerStart();
                else PLCProject.ActivePLC.thisRegMoni.TimerStop();
            }
        }
    }
}
