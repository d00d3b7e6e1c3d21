using System;
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// How a PLC of the project is connected.
    /// </summary>
    [Serializable]
    public struct CommModeStruct
    {
        public CommModeEnum Mode;
        public byte StationNum;
        public bool IsLAN;
        public IPDeviceBase Device;

        /// <summary>
        /// Text shown for the connection mode.
        /// </summary>
        public string Text
        {
            get { return GetModeStr(); }
        }

        public string GetModeStr()
        {
            return Mode.ToString();
        }

        /// <summary>
        /// Serial link to station 1, no network device.
        /// </summary>
        public void InitComMode()
        {
            Mode = CommModeEnum.Com;
            StationNum = 1;
            IsLAN = false;
            Device = null;
        }
    }
}
