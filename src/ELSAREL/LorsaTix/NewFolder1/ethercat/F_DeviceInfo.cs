using System;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Identity and fixed settings of one slave: its ESI device (vendor, product code, revision),
    /// function mapping, the 1C12/1C13 assignment entries and sync managers 2 and 3.
    /// </summary>
    [Serializable]
    public struct F_DeviceInfo
    {
        public string name;
        public bool isDefaultFile;
        public uint vendorId;
        public string proCode;
        public string revNo;
        public byte funMapNo;
        public byte funModule;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry_1C12;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry_1C13;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceSM SM2;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceSM SM3;
    }
}
