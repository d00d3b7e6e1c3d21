namespace PLC
{
    /// <summary>
    /// 高低位类型
    /// 12代表两个字节合并时前面的为高位
    /// </summary>
    public enum HightLowType
    {
        _12=0,
        _21,
        _4321
    }
}
