namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Register types numbered from 1000; RegTypeEnum.X - 1000 indexes RegInfo.RegSectionInfo
    /// as InternalRegTypeEnum.X - 1 does.
    /// </summary>
    public enum RegTypeEnum
    {
        X = 1000,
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
