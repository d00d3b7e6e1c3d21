namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Mnemonics of the configurable instructions, indexed by List.
    /// </summary>
    public static class Com
    {
        public enum List
        {
            無駄時間付きPID指示
        }

        public static readonly string[] InstName = { "PID" };
    }
}
