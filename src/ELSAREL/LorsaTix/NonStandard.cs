namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Non-standard (debug) display of link counters in the status bar; off unless turned on.
    /// </summary>
    public class NonStandard
    {
        public static NonStandard nonStandard = new NonStandard();
        public bool Show = false;
        public int curValue = 0;
        public int curCommValue = 0;

        public bool IsShow()
        {
            return Show;
        }
    }
}
