namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Option card kinds; the first four index PLCDownData.BDCfgData.
    /// </summary>
    public enum BDConfigEnum
    {
        CANGPS = 0,
        weighing = 1,
        Profile = 2,
        AOAI = 3,
        None
    }
}
