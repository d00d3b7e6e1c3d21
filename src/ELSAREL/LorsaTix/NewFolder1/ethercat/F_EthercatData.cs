/*
 * Holds the EtherCAT bus configuration in two shapes and converts between them. F_EthercatData,
 * with F_Device and F_Pdo, is the plain serializable form written to EtherCATData.FOE.
 * EthercatDataClass, with EthercatDataDeviceClass, is the working form, and initPdo fills its new
 * devices' PDO lists, sync manager data and mailbox init commands from catalog descriptions.
 * AddDevice also gives each new device a running ID and a funMapNo one above the highest in use.
 * IOMapsClass gives PDO entries reference-counted register names such as D5500 and stores the live
 * IOMapClass in entry.IOMap_tmp, and converting back to the plain form copies each name into
 * entry.IOMap.
 */
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat{
    /// <summary>
    /// Plain, serializable form of the whole configuration; WriteToFile saves this object rather
    /// than an EthercatDataClass.
    /// </summary>
    [Serializable]
    public class F_EthercatData {
        public MasterInfo masterInfo;
        public List< F_Device> devices;

        /// <summary>
        /// Starts with default master timings, all 1000, and no devices.
        /// </summary>
        public F_EthercatData() {
            masterInfo = new MasterInfo();
            devices = new List<F_Device>();
        }

        /// <summary>
        /// Builds a working EthercatDataClass from this object. masterInfo and each device's info
        /// and mailbox are handed over as they are, not copied, while each F_Pdo becomes a new PDO
        /// object. The new devices keep ID 0 and have no catalog link, so a later
        /// GetDescriptionsDevice call on them searches the catalog by vendor, product code and
        /// revision.
        /// </summary>
        public void F_EthercatData2EthercatDataClass( out EthercatDataClass ethercatData)
        {
            ethercatData = new EthercatDataClass();
            ethercatData.masterInfo = masterInfo;
            foreach (F_Device d in devices)
            {
                // The parameterless constructor already creates empty rxPdos and txPdos lists, so
                // initPdo would leave this device alone.
                EthercatDataDeviceClass deviceNew = new EthercatDataDeviceClass();
                deviceNew.info = d.info;
                deviceNew.mailbox = d.mailbox;
                foreach (F_Pdo pdo in d.rxPdos)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdoNew = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo();
                    pdoNew.Sm = pdo.sm;
                    pdoNew.Index = pdo.index;
                    pdoNew.Name = pdo.name;
                    pdoNew.Entry = pdo.entrys;
                    pdoNew.IndexEntry = pdo.indexEntry;
                    deviceNew.rxPdos.Add(pdoNew);
                }
                // Tx PDOs use the same RxPdo class; only the target list differs from the loop
                // above.
                foreach (F_Pdo pdo in d.txPdos)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdoNew = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo();
                    pdoNew.Sm = pdo.sm;
                    pdoNew.Index = pdo.index;
                    pdoNew.Name = pdo.name;
                    pdoNew.Entry = pdo.entrys;
                    pdoNew.IndexEntry = pdo.indexEntry;
                    deviceNew.txPdos.Add(pdoNew);
                }
                ethercatData.devices.Add(deviceNew);
            }
        }

        /// <summary>
        /// Rebuilds devices from a working EthercatDataClass and discards any devices held before;
        /// masterInfo is not taken from ethercatData and keeps its current value.
        /// </summary>
        public void EthercatDataClass2F_EthercatData(EthercatDataClass ethercatData)
        {
            devices.Clear();
            foreach (EthercatDataDeviceClass d in ethercatData.devices)
            {
                F_Device deviceNew = new F_Device();
                deviceNew.info = d.info;
                deviceNew.mailbox = d.mailbox;
                foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in d.rxPdos)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo = _pdo;
                    F_Pdo pdoNew = new F_Pdo();
                    pdoNew.sm = pdo.Sm;
                    pdoNew.index = pdo.Index;
                    pdoNew.name = pdo.Name;
                    pdoNew.entrys = pdo.Entry;
                    pdoNew.indexEntry = pdo.IndexEntry;
                    // Entries that IOMapsClass has mapped carry their IOMapClass in IOMap_tmp.
                    // Copying its Value, e.g. "D5500", into the string field IOMap is what keeps
                    // the name when this object is serialized. Entries without a mapping keep
                    // whatever IOMap they had.
                    foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry _entry in pdo.Entry)
                    {
                        EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry = _entry;
                        if (entry.IOMap_tmp != null) entry.IOMap = entry.IOMap_tmp.Value;
                    }
                    deviceNew.rxPdos.Add(pdoNew);
                }
                foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in d.txPdos)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo = _pdo;
                    F_Pdo pdoNew = new F_Pdo();
                    pdoNew.sm = pdo.Sm;
                    pdoNew.index = pdo.Index;
                    pdoNew.name = pdo.Name;
                    pdoNew.entrys = pdo.Entry;
                    pdoNew.indexEntry = pdo.IndexEntry;
                    foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry _entry in pdo.Entry)
                    {
                        EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry = _entry;
                        if (entry.IOMap_tmp != null) entry.IOMap = entry.IOMap_tmp.Value;
                    }
                    deviceNew.txPdos.Add(pdoNew);
                }
                devices.Add(deviceNew);
            }
        }

        /// <summary>
        /// Saves through PLCFormSave.WriteToFile to EtherCATData.FOE inside
        /// FileManage.strWorkAreaPath, passing IsBinXML on.
        /// </summary>
        public void WriteToFile(SaveModeEnum SaveMode, bool IsBinXML)
        {
            PLCFormSave.WriteToFile(this, FileManage.strWorkAreaPath + Path.DirectorySeparatorChar + "EtherCATData.FOE", IsBinXML);
        }
    }

    /// <summary>
    /// One device in the plain form; the constructor creates empty PDO lists but leaves info and
    /// mailbox unset.
    /// </summary>
    [Serializable]
    public class F_Device{
        public F_DeviceInfo info;
        public List<F_Pdo> rxPdos;
        public List<F_Pdo> txPdos;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailbox mailbox;

        public F_Device() {
            rxPdos = new List<F_Pdo>();
            txPdos = new List<F_Pdo>();
        }
    }

    [Serializable]
    public class MasterInfo {
        public int synDeriod;
        public int down;
        public int up;
        public int activation;
        public int monitor;
        public int scan;
        public int read;

        public MasterInfo() {
            synDeriod = 1000;
            down = 1000;
            up = 1000;
            activation = 1000;
            monitor = 1000;
            scan = 1000;
            read = 1000;
        }

        /// <summary>
        /// Packs the settings little-endian into 16 bytes. synDeriod fills bytes 0 to 3, and down,
        /// up, activation, monitor, scan and read take two bytes each, in that order, so those six
        /// lose any bits above 65535. With the defaults, each field starts with 0xE8, 0x03, because
        /// 1000 is 0x03E8.
        /// </summary>
        public byte[] GetCode() {
            byte[] code = new byte[16];
            int index = 0;
            code[index++] = (byte)(synDeriod);
            code[index++] = (byte)(synDeriod >> 8);
            code[index++] = (byte)(synDeriod >> 16);
            code[index++] = (byte)(synDeriod >> 24);
            code[index++] = (byte)(down);
            code[index++] = (byte)(down >> 8);
            code[index++] = (byte)(up);
            code[index++] = (byte)(up >> 8);
            code[index++] = (byte)(activation);
            code[index++] = (byte)(activation >> 8);
            code[index++] = (byte)(monitor);
            code[index++] = (byte)(monitor >> 8);
            code[index++] = (byte)(scan);
            code[index++] = (byte)(scan >> 8);
            code[index++] = (byte)(read);
            code[index++] = (byte)(read >> 8);
            return code;
        }
    }

    /// <summary>
    /// PDO in plain form; XmlSerializer writes its entries as repeated "entry" elements with no
    /// wrapping list element.
    /// </summary>
    [Serializable]
    public class F_Pdo
    {
        public byte sm;
        public string index;
        public string name;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry indexEntry;
        [XmlElement("entry")]
        public List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry> entrys;
    }

    /// <summary>
    /// Gives register names to process data entries. One IOMapClass stands for one device ID, index
    /// and subindex triple. Entries that share a triple share that IOMapClass, and count records
    /// how many entries point at it, so the map is dropped only when the last of them is removed.
    /// </summary>
    [Serializable]
    public class IOMapsClass
    {
        string iIOMapNameRoot;
        int iIOMapNameIndexRoot;
        List<IOMapClass> IOMaps;

        public IOMapsClass() {
            iIOMapNameRoot = "D";
            iIOMapNameIndexRoot = 5498;
            IOMaps = new List<IOMapClass>();
        }

        /// <summary>
        /// Links an entry to an IOMapClass. While it scans for a map with the same device ID, index
        /// and subindex, it also tracks the highest No in use, never below 5498. A match only gains
        /// one more reference. Otherwise a name already stored in entry.IOMap, as after loading a
        /// file, is kept, and its number is parsed from the text after the first character, so
        /// "D5510" gives 5510. int.Parse throws if that text is not a number.
        /// </summary>
        public void AddEntry(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry, int id) {
            int iIOMapNameIndex = iIOMapNameIndexRoot;
            foreach (IOMapClass io in IOMaps) {
                if (io.No > iIOMapNameIndex) iIOMapNameIndex = io.No;
                if (io.ID == id && io.Index == entry.Index && io.SubIndex == entry.SubIndex_tmp) {
                    io.count++;
                    entry.IOMap_tmp = io;
                    return;
                }
            }
            string IOMapTmp = entry.IOMap;
            IOMapClass ioMap;
            if (IOMapTmp != null && IOMapTmp != "") {
                entry.IOMap_tmp = ioMap = new IOMapClass(id, IOMapTmp, entry.Index, entry.SubIndex_tmp, iIOMapNameRoot, int.Parse(IOMapTmp.Substring(1)));
                IOMaps.Add(ioMap);
            } else {
                // Fresh numbers step by 2 above the highest in use, starting from the root 5498.
                // With an empty list the first entry becomes "D5500", the next "D5502".
                iIOMapNameIndex += 2;
                entry.IOMap_tmp = ioMap = new IOMapClass(id, iIOMapNameRoot + iIOMapNameIndex, entry.Index, entry.SubIndex_tmp, iIOMapNameRoot, iIOMapNameIndex);
                IOMaps.Add(ioMap);
            }
        }

        /// <summary>
        /// Maps every entry of one PDO under the given device ID.
        /// </summary>
        public void AddPDO(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo, int id) {
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry in pdo.Entry) {
                AddEntry(entry, id);
            }
        }

        /// <summary>
        /// Only rx PDOs on sync manager 2 and tx PDOs on sync manager 3 get register names; PDOs on
        /// other sync managers are skipped.
        /// </summary>
        public void AddDevice(EthercatDataDeviceClass device) {
            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo;
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in device.rxPdos) {
                pdo = _pdo;
                if (pdo.Sm == 2) AddPDO(pdo, device.ID);
            }
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in device.txPdos) {
                pdo = _pdo;
                if (pdo.Sm == 3) AddPDO(pdo, device.ID);
            }
        }

        /// <summary>
        /// Clears the entry's saved name and drops one reference, and the IOMapClass leaves the
        /// list once its count falls below 1. IOMap_tmp must already be set, as AddEntry does, or
        /// this throws NullReferenceException; IOMap_tmp itself stays set afterwards.
        /// </summary>
        public void DelEntry(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry) {
            entry.IOMap = null;
            entry.IOMap_tmp.count--;
            if (entry.IOMap_tmp.count < 1) {
                IOMaps.Remove(entry.IOMap_tmp);
            }
        }
        public void DelPDO(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo) {
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry in pdo.Entry) {
                DelEntry(entry);
            }
        }
        /// <summary>
        /// Uses the same sync manager filter as AddDevice, so running AddDevice and then DelDevice
        /// on one device brings every count back to where it was.
        /// </summary>
        public void DelDevice(EthercatDataDeviceClass device) {
            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo;
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in device.rxPdos) {
                pdo = _pdo;
                if (pdo.Sm == 2) DelPDO(pdo);
            }
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in device.txPdos) {
                pdo = _pdo;
                if (pdo.Sm == 3) DelPDO(pdo);
            }
        }

        /// <summary>
        /// Returns true when a map already uses number no, so true means the number is taken.
        /// </summary>
        public bool NoExisted(int no) {
            foreach (IOMapClass io in IOMaps) {
                if (io.No == no) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// One allocated register name: Value is the full name, Reg its prefix and No its number, e.g.
    /// "D5500", "D" and 5500.
    /// </summary>
    [Serializable]
    public class IOMapClass 
    {
        public int ID;
        public string Value;
        public string Index;
        public byte SubIndex;
        public string Reg;
        public int No;
        public int count;
        /// <summary>
        /// Leaves every field at its default, so count is 0 here, unlike with the other
        /// constructor.
        /// </summary>
        public IOMapClass() {
           
        }

        /// <summary>
        /// A new map starts with one reference, the entry it is created for.
        /// </summary>
        public IOMapClass(int id, string value, string index,byte subIndex, string reg, int no) {
            ID = id;
            Value = value;
            Index = index;
            SubIndex = subIndex;
            Reg = reg;
            No = no;
            count = 1;
        }

        /// <summary>
        /// Renames the map without touching ID, Index, SubIndex or count.
        /// </summary>
        public void Set(string value, string reg, int no) {
            Value = value;
            Reg = reg;
            No = no;
        }

    }
    public class EthercatDataClass {
        /// <summary>
        /// Shared by every instance, so IDs keep rising across all of them; with the counter at 0
        /// the first device added gets 1.
        /// </summary>
        public static int ID = 0;
        public MasterInfo masterInfo;
        public List< EthercatDataDeviceClass> devices;
        public EthercatDataClass() {
            devices = new List<EthercatDataDeviceClass>();
        }

        /// <summary>
        /// Creates a device from a catalog entry. That constructor leaves the PDO lists null, and
        /// this is what makes initPdo fill them from the catalog. funMapNo is computed before the
        /// device joins devices, so the new device does not count itself.
        /// </summary>
        public void AddDevice( EthercatFileIdNameDeviceClass IdNameDevice) {
            EthercatDataDeviceClass device = new EthercatDataDeviceClass(IdNameDevice);
            device.initPdo();
            device.ID = ++ID;
            device.info.funMapNo = (byte)get_funMapNo();
            devices.Add(device);
        }
        /// <summary>
        /// Appends a copy of devices[ind] with a fresh ID and funMapNo; an index out of range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void CopyDevice(int ind) {
            EthercatDataDeviceClass device = devices[ind].Copy();
            device.ID = ++ID;
            device.info.funMapNo = (byte)get_funMapNo();
            devices.Add(device);
        }

        /// <summary>
        /// Returns one more than the highest funMapNo in use, so 0 for an empty list and 4 when the
        /// devices hold 0 and 3; gaps are not filled. Callers cast the result to byte, so 256
        /// becomes 0.
        /// </summary>
        public int get_funMapNo() {
            int r = -1;
            foreach (EthercatDataDeviceClass device in devices) {
                if (r < device.info.funMapNo) r = device.info.funMapNo;
            }
            return r + 1;
        }
    }

    public class EthercatDataDeviceClass
    {
        /// <summary>
        /// Catalog entry the device was created from. For a device built with the parameterless
        /// constructor it stays null until GetDescriptionsDevice finds a match.
        /// </summary>
        EthercatFileIdNameDeviceClass _IdNameDevice;
       public F_DeviceInfo info;
       public int ID;
        public List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo> rxPdos;
        public List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo> txPdos;
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailbox mailbox;
        /// <summary>
        /// Copies identity fields from the catalog entry; rxPdos, txPdos and mailbox stay null
        /// until initPdo runs.
        /// </summary>
        public EthercatDataDeviceClass(EthercatFileIdNameDeviceClass p_Device) {
            _IdNameDevice = p_Device;
            info.name = p_Device.device.name;
            info.isDefaultFile = p_Device._EthercatFileInfo.isDefaultFile;
            info.vendorId = p_Device._EthercatFileInfo.id;
            info.proCode = p_Device.device.proCode;
            info.revNo = p_Device.device.revNo;
        }

        public EthercatDataDeviceClass() {
            rxPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
            txPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
        }
        /// <summary>
        /// Returns the catalog description for this device. Without a cached catalog entry, it
        /// searches the default or user device list, whichever info.isDefaultFile selects, for a
        /// matching vendor ID. Inside that vendor it looks for a device with the same product code
        /// and revision number and caches the first match. A null list counts as empty, and the
        /// method returns null when nothing matches.
        /// </summary>
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice GetDescriptionsDevice() {
            if (_IdNameDevice == null) {
                List<EthercatFileIdClass> _EthercatFileIdClasss = EthercatProClass.EthercatFileList.userDevicesShow;
                if (info.isDefaultFile) _EthercatFileIdClasss = EthercatProClass.EthercatFileList.defaultDevicesShow;
                foreach (EthercatFileIdClass __EthercatFileIdClass in _EthercatFileIdClasss ?? new List<EthercatFileIdClass>())
                {
                    if (__EthercatFileIdClass.id == info.vendorId) {
                        foreach (EthercatFileIdNameClass __EthercatFileIdNameClass in __EthercatFileIdClass.companys) {
                            foreach (EthercatFileIdNameClass _EthercatFileIdNameClass in __EthercatFileIdNameClass.names)
                            {
                                foreach (EthercatFileIdNameDeviceClass __EthercatFileIdNameDeviceClass in _EthercatFileIdNameClass.devices)
                                {
                                    if (__EthercatFileIdNameDeviceClass.device.proCode == info.proCode && __EthercatFileIdNameDeviceClass.device.revNo == info.revNo)
                                    {
                                        _IdNameDevice = __EthercatFileIdNameDeviceClass;
                                        return _IdNameDevice.GetDescriptionsDevice(info.isDefaultFile);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (_IdNameDevice == null) return null;
            return _IdNameDevice.GetDescriptionsDevice(info.isDefaultFile);
        }

        /// <summary>
        /// Does anything only when a PDO list is null, so it fills a device once and leaves devices
        /// that already have lists alone. It sets up empty lists and a mailbox with an empty CoE
        /// init command list. When a catalog description is found, it then fills these from that
        /// description.
        /// </summary>
        public void initPdo()
        {
            if (rxPdos == null || txPdos == null)
            {
                rxPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
                txPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
                mailbox = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailbox();
                mailbox.CoE = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoE();
                mailbox.CoE.InitCmd = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd>();
                EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice __EtherCATInfoDescriptionsDevice = GetDescriptionsDevice();
                if (__EtherCATInfoDescriptionsDevice != null)
                {
                    string name, dataType, desp;
                    ushort bitLen;
                    info.entry_1C12 = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                    // Only the bit length and data type from each lookup are kept; the name and
                    // description outputs are overwritten by the next call.
                    __EtherCATInfoDescriptionsDevice.GetPdoInfo(0x1C12, 0, out name, out dataType, out desp, out bitLen);
                    info.entry_1C12.Index = "#x1C12";
                    info.entry_1C12.BitLen = bitLen;
                    info.entry_1C12.DataType = dataType;
                    info.entry_1C13 = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                    __EtherCATInfoDescriptionsDevice.GetPdoInfo(0x1C13, 0, out name, out dataType, out desp, out bitLen);
                    info.entry_1C13.Index = "#x1C13";
                    info.entry_1C13.BitLen = bitLen;
                    info.entry_1C13.DataType = dataType;
                    info.SM2 = __EtherCATInfoDescriptionsDevice.Sm[2];
                    info.SM3 = __EtherCATInfoDescriptionsDevice.Sm[3];
                    if (__EtherCATInfoDescriptionsDevice.RxPdo != null)
                    {
                        foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in __EtherCATInfoDescriptionsDevice.RxPdo)
                        {
                            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo = _pdo;
                            // The catalog PDO is added as a copy, and its new IndexEntry gets the
                            // bit length and data type looked up for the PDO's own index at
                            // subindex 0.
                            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdoNew = pdo.Copy();
                            pdoNew.IndexEntry = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                            __EtherCATInfoDescriptionsDevice.GetPdoInfo(pdo.Index_tmp, 0, out name, out dataType, out desp, out bitLen);
                            pdoNew.IndexEntry.BitLen = bitLen;
                            pdoNew.IndexEntry.DataType = dataType;
                            rxPdos.Add(pdoNew);
                        }
                    }
                    if (__EtherCATInfoDescriptionsDevice.TxPdo != null)
                    {
                        foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo _pdo in __EtherCATInfoDescriptionsDevice.TxPdo)
                        {
                            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo = _pdo;
                            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdoNew = pdo.Copy();
                            pdoNew.IndexEntry = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                            __EtherCATInfoDescriptionsDevice.GetPdoInfo(pdo.Index_tmp, 0, out name, out dataType, out desp, out bitLen);
                            pdoNew.IndexEntry.BitLen = bitLen;
                            pdoNew.IndexEntry.DataType = dataType;
                            txPdos.Add(pdoNew);
                        }
                    }
                    if (__EtherCATInfoDescriptionsDevice.Mailbox != null)
                    {
                        // The catalog mailbox copy replaces the empty default. Each CoE init
                        // command then takes its name, data type and size from a lookup of its
                        // index and subindex, and the bit length is cast to byte, so values above
                        // 255 lose their upper bits.
                        mailbox = __EtherCATInfoDescriptionsDevice.Mailbox.Copy();
                        foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd _cmd in mailbox.CoE.InitCmd)
                        {
                            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd cmd = _cmd;
                            __EtherCATInfoDescriptionsDevice.GetPdoInfo(cmd.Index_tmp, cmd.SubIndex, out name, out dataType, out desp, out bitLen);
                            cmd.bitSize = (byte)bitLen;
                            cmd.dataType = dataType;
                            cmd.name = name;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the device but keeps the same catalog link reference; the mailbox, the 1C12 and
        /// 1C13 entries and every PDO are duplicated through their Copy methods. ID is left at 0
        /// for CopyDevice to assign.
        /// </summary>
        public EthercatDataDeviceClass Copy(){
            EthercatDataDeviceClass r = new EthercatDataDeviceClass();
            r._IdNameDevice = _IdNameDevice;
            r.mailbox = mailbox.Copy();
            r.info = info;
            r.info.entry_1C12 = info.entry_1C12.Copy();
            r.info.entry_1C13 = info.entry_1C13.Copy();
            r.rxPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
            EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo;
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo m in rxPdos) {
                pdo = m;
                r.rxPdos.Add(pdo.Copy());
            }
            r.txPdos = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo>();
            foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo m in txPdos) {
                pdo = m;
                r.txPdos.Add(pdo.Copy());
            }
            return r;
        }
    }
}
