namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// C definitions of device buffers written into the function-block include file.
    /// </summary>
    public static class DeviceValue
    {
        /// <summary>
        /// Definitions of the data-link send/receive buffers; this build defines none.
        /// </summary>
        public static string Link25_sendbytedefine()
        {
            return "";
        }
    }
}
