namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Internal register types; 1-based index into RegInfo.InterRegInfo, and TD = T + 5, CD = C + 5.
    /// </summary>
    public enum InternalRegTypeEnum : byte
    {
        None = 0,
        X = 1,
        Y,
        M,
        S,
        T,
        C,
        SM,
        D,
        FD,
        TD,
        CD,
        SD,
        SFD,
        ED,
        TG,
        SSM,
        SSD,
        SSFD
    }
}
