namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Tip and error boxes under the names FreeMonitorForm uses (the same as ShowMes).
    /// </summary>
    public static class MessageUtil
    {
        public static void ShowTips(string text)
        {
            ShowMes.ShowErr(text, false);
        }

        public static void ShowError(string text)
        {
            ShowMes.ShowErr(text, true);
        }
    }
}
