using System;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// A network device a PLC can be reached through.
    /// </summary>
    [Serializable]
    public class IPDeviceBase
    {
        /// <summary>
        /// Kinds of network device.
        /// </summary>
        public enum DeviceTypeEnum
        {
            GBox_Slave,
            TBox_Slave
        }

        public string GUID = Guid.NewGuid().ToString();

        public string DeviceName = "";

        public DeviceTypeEnum DeviceType;
    }
}
