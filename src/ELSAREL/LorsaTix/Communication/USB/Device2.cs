namespace ELSAREL.LorsaTix.Communication.USB
{
    /// <summary>
    /// Extra wait (ms) added to USBHID.ReadTimeout for one USB exchange.
    /// </summary>
    public static class Device2
    {
        public static int TimeOut = 0;
    }
}
