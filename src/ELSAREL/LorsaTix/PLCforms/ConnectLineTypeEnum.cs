namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Vertical link on a cell's left edge; BOTH = UP | DOWN. Files store 10 + type, so values stay below 10.
    /// </summary>
    public enum ConnectLineTypeEnum : byte
    {
        NONE = 0,
        UP = 1,
        DOWN = 2,
        BOTH = 3
    }
}
