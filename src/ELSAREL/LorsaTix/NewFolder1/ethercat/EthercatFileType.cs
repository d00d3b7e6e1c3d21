/*
 * Keeps a catalogue of EtherCAT device description XML files, split into default and user lists,
 * and builds a display tree from them. init reads both saved lists, then passes each entry to
 * AddDeviceShow, which groups entries by vendor id, then company name, then group type, with one
 * leaf per device. AddEthercatFile parses a new file through ReadEthercatFile; for user files it
 * also runs the duplicate check, picks a free file name and copies the file into configsaves. Leaf
 * nodes register themselves in a static list so that FindDevice can map an index back to a device,
 * and GetDescriptionsDevice re-reads the file when needed.
 */
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// The lists are kept in pairs: each entry in defaultFiles or userFiles is also merged into the
    /// matching display list, so code that changes a file list must also update or rebuild its
    /// display list.
    /// </summary>
    public class EthercatFileListClass
    {
        public List<EthercatFileInfoClass> defaultFiles ;

        public List<EthercatFileInfoClass> userFiles ;

        /// <summary>
        /// The constructor leaves both display lists null. AddDeviceShow creates them on first use
        /// through its ref parameter, so a display list stays null if no file of that kind is ever
        /// added.
        /// </summary>
        public List<EthercatFileIdClass> defaultDevicesShow ;

        public List<EthercatFileIdClass> userDevicesShow ;


        public EthercatFileListClass()
        {
        
            defaultFiles = new List<EthercatFileInfoClass>();
            userFiles = new List<EthercatFileInfoClass>();
        }

        /// <summary>
        /// Call once after construction and before reading the display lists. A missing or
        /// unreadable list file leaves that list empty, because ReadXml replaces a list only on
        /// success.
        /// </summary>
        public void init()
        {
            ReadXml(ref defaultFiles, Application.StartupPath + @"\configsaves\EthercatFileList.xml");
            ReadXml(ref userFiles, Application.StartupPath + @"\configsaves\userEthercatFileList.xml");
            foreach (EthercatFileInfoClass e in defaultFiles)
            {
                AddDeviceShow(ref defaultDevicesShow, e);
            }
            foreach (EthercatFileInfoClass e in userFiles)
            {
                AddDeviceShow(ref userDevicesShow, e);
            }
        }
    

        /// <summary>
        /// 反序列化
        /// </summary>
        public void ReadXml(ref List<EthercatFileInfoClass> tFiles, string path)
        {

            // The current list is passed in boxed so the helper has an object to fill. tFiles is
            // reassigned only when the helper reports success; otherwise the caller's list is left
            // unchanged.
            object o = tFiles;
            bool b = Help._Help.ReadXml<List<EthercatFileInfoClass>>(ref o, path);
            if (b)
                tFiles = (List<EthercatFileInfoClass>)o;
        }
        /// <summary>
        /// 序列化
        /// </summary>
        public void WriteXml(object o, string path)
        {
            Help._Help.WriteXml(o, path);
        }


        /// <summary>
        /// 添加XML文档
        /// </summary>
        /// <param name="path">添加文档的路径和文档名</param>
        /// <param name="isDefault">是否为基础文件</param>
        /// <returns>返回添加文档是否成功</returns>
        public bool AddEthercatFile(string path, bool isDefault)
        {

            EthercatFileInfoClass pf = new EthercatFileInfoClass();

            // update is true, so the entry's id, file name, company, group and device list are
            // filled from the file. If parsing fails, nothing is added and the method returns
            // false after showing the message.
            bool b = pf.ReadEthercatFile(path, true, isDefault);

            if (b)
            {
                if (isDefault)
                {
                    defaultFiles.Add(pf);
                    // Default files are added as read, with no duplicate check and no copy, and
                    // keep their original file name.
                    AddDeviceShow(ref defaultDevicesShow, pf);
                }
                else
                {
                    // This runs before the names are collected, so an overwritten file's name has
                    // already left userFiles and can be reused. A cancelled overwrite returns
                    // false with no message.
                    if (!CheckDevice(pf))
                        return false;
                    string s = Path.GetFileNameWithoutExtension(path);
                    int i = 0, j = 0;
                    string[] fileNames = new string[userFiles.Count];
                    for (i = 0; i < userFiles.Count; i++)
                    {
                        fileNames[i] = userFiles[i].fileName.ToUpper();
                    }
                    // Tries the base name, then base_1, base_2 and so on, comparing upper-cased
                    // names. Example: adding Drive.xml while DRIVE.XML and Drive_1.XML are listed
                    // marks j=0 and j=1 as taken, so j reaches 2 and the saved name is
                    // Drive_2.XML, which keeps the original case of the stem.
                    while (true)
                    {
                        string ss = s.ToUpper() + ".XML";
                        if (j != 0) ss = s.ToUpper() + "_" + j + ".XML";

                        for (i = 0; i < fileNames.Length; i++)
                        {
                            if (ss == fileNames[i])
                                break;
                        }
                        // i reaches the array length only when the inner loop found no match,
                        // which means the candidate name is free.
                        if (i == fileNames.Length)
                        {
                            if (j == 0)
                                s += ".XML";
                            else
                                s += "_" + j + ".XML";

                            pf.fileName = s;
                            // The copy overwrites any file of that name that is already in
                            // configsaves but not listed in userFiles.
                            File.Copy(path, Application.StartupPath + @"\configsaves\" + s, true);
                            break;
                        }
                        j++;
                    }
                    userFiles.Add(pf);
                    AddDeviceShow(ref userDevicesShow, pf);
                }
            }
            else
            {
                MessageBox.Show("File format is incorrect or file is damaged!");
            }
            return b;
        }

        /// <summary>
        /// 添加显示式样
        /// </summary>
        public void AddDeviceShow(ref List<EthercatFileIdClass> devicesShow, EthercatFileInfoClass ethercatFile)
        {
            // Entries with the same vendor id share one node, so a second file from the same
            // vendor is merged into the existing branch instead of becoming a new top-level entry.
            EthercatFileIdClass ef_pId = null;
            if (devicesShow == null)
                devicesShow = new List<EthercatFileIdClass>();
            ef_pId = devicesShow.Find(deviceShow => deviceShow.id == ethercatFile.id);
            if (ef_pId == null)
            {
                ef_pId = new EthercatFileIdClass(ethercatFile.id);
                devicesShow.Add(ef_pId);
            }
            ef_pId.AddCompany(ethercatFile);

        }
        /// <summary>
        /// 检查设备
        /// </summary>
        public bool CheckDevice(EthercatFileInfoClass tmpE)
        {
            foreach (EthercatFileInfoClass e in userFiles)
            {
                // A user file is a duplicate only if it is not marked default, matches on vendor
                // id, company name and device count, and every device matches in order on product
                // code, revision number and group type. If either side has a null device array,
                // the files are never treated as duplicates.
                if (!e.isDefaultFile)
                    if (e.id == tmpE.id)
                        if (e.companyName == tmpE.companyName)
                            if (e.devices != null && tmpE.devices != null && e.devices.Length == tmpE.devices.Length)
                            {
                                int i = 0;
                                for (i = 0; i < e.devices.Length; i++)
                                {
                                    if (e.devices[i].proCode != tmpE.devices[i].proCode || e.devices[i].revNo != tmpE.devices[i].revNo || e.devices[i].groupType != tmpE.devices[i].groupType)
                                    {
                                        break;
                                    }
                                }
                                // i equals the length only if the loop ran to the end without
                                // finding a mismatch.
                                if (i == e.devices.Length)
                                {
                                    DialogResult dr = MessageBox.Show("Duplicate file, do you want to overwrite the previous file?", "Prompt", MessageBoxButtons.OKCancel);
                                    if (dr == DialogResult.OK)
                                    {
                                        // The old entry's copy in configsaves is deleted. The
                                        // display list is then rebuilt from scratch from the
                                        // remaining user files, which drops the removed file's
                                        // nodes from the tree.
                                        File.Delete(Application.StartupPath + @"\configsaves\" + e.fileName);
                                        userFiles.Remove(e);
                                        userDevicesShow = null;
                                        foreach (EthercatFileInfoClass e2 in userFiles)
                                        {
                                            AddDeviceShow(ref userDevicesShow, e2);
                                        }
                                        // Returning right after Remove also ends the foreach,
                                        // which would otherwise fail on its next step over the
                                        // changed list.
                                        return true;
                                    }
                                    return false;
                                }
                            }
            }
            // Reached when no matching file exists, so the caller may go on to add the new file.
            return true;
        }
    }
    public class EthercatFileIdClass
    {
        public uint id;

        /// <summary>
        /// 厂商
        /// </summary>
        public List<EthercatFileIdNameClass> companys;

        public EthercatFileIdClass(uint Id)
        {
            id = Id;
        }

        public void AddCompany(EthercatFileInfoClass ethercatFile)
        {
            // The company node sits at the top level with parent index 0. Each device's group type
            // becomes a child node under it, with the company's ind as its parent index, and each
            // device becomes a leaf under that group. Existing names are reused, but devices are
            // appended every time, so adding the same file twice gives repeated leaves.
            EthercatFileIdNameClass tmpCompany = EthercatFileIdNameClass.AddName(ref companys, ethercatFile, ethercatFile.companyName, 0);

            if (ethercatFile.devices != null)
            foreach (EthercatFileInfoDeviceClass d in ethercatFile.devices)
            {
                EthercatFileIdNameClass deviceCode = EthercatFileIdNameClass.AddName(ref tmpCompany.names, ethercatFile, d.groupType, tmpCompany.ind);
                if (deviceCode.devices == null)
                    deviceCode.devices = new List<EthercatFileIdNameDeviceClass>();
                EthercatFileIdNameDeviceClass efd = new EthercatFileIdNameDeviceClass(d, ethercatFile, deviceCode.ind);
                deviceCode.devices.Add(efd);
            }
        }
    }
    public class EthercatFileIdNameClass
    {
        /// <summary>
        /// Shared by every name node. The first node gets ind 1 and each later node the next
        /// number, so inds stay unique across all trees for the life of the process.
        /// </summary>
        static uint geInd = 0;
        public uint ind;
        public uint parentInd;
        public string value;
        public List<EthercatFileIdNameClass> names;
        public List<EthercatFileIdNameDeviceClass> devices;
        public EthercatFileIdNameClass(string val, uint ParentInd)
        {
            geInd++;
            ind = geInd;
            parentInd = ParentInd;
            value = val;
        }

        public static EthercatFileIdNameClass AddName(ref List<EthercatFileIdNameClass> pName, EthercatFileInfoClass ethercatFile, string name_value, uint ParentInd)

        {
            EthercatFileIdNameClass tmpName = null;
            if (pName == null)
                pName = new List<EthercatFileIdNameClass>();
            // Matching uses exact, case-sensitive string equality on value only; the file argument
            // plays no part in the lookup.
            tmpName = pName.Find(tn => tn.value == name_value);
            if (tmpName == null)
            {
                tmpName = new EthercatFileIdNameClass(name_value, ParentInd);
                pName.Add(tmpName);
            }
            return tmpName;
        }
        /// <summary>
        /// Adds every device of the file as a leaf directly under this node. The file's device
        /// array must not be null, or the foreach throws.
        /// </summary>
        public void AddDevice(EthercatFileInfoClass ethercatFile)
        {
            if (devices == null)
                devices = new List<EthercatFileIdNameDeviceClass>();
            foreach (EthercatFileInfoDeviceClass d in ethercatFile.devices)
            {

                EthercatFileIdNameDeviceClass efd = new EthercatFileIdNameDeviceClass(d, ethercatFile, ind);
                devices.Add(efd);
            }
        }
    
    
    }
    public class EthercatFileIdNameDeviceClass
    {
        /// <summary>
        /// Every leaf ever constructed is appended here, including those built when a display list
        /// is rebuilt, so FindDevice searches across all of them.
        /// </summary>
        public static List<EthercatFileIdNameDeviceClass> devices = new List<EthercatFileIdNameDeviceClass>();
        /// <summary>
        /// Starting at 1000000 gives leaves inds of 1000001 and up, which stay apart from the
        /// name-node inds counting up from 1 as long as fewer name nodes than that are created.
        /// </summary>
        static uint geInd = 1000000;
        public uint ind;
        public uint parentInd;
        public EthercatFileInfoDeviceClass device;
        public EthercatFileInfoClass _EthercatFileInfo;

        public EthercatFileIdNameDeviceClass(EthercatFileInfoDeviceClass Device, EthercatFileInfoClass ethercatFile, uint ParentInd)
        {
            geInd++;
            ind = geInd;
            parentInd = ParentInd;
            device = Device;
            _EthercatFileInfo = ethercatFile;
            devices.Add(this);
        }
        /// <summary>
        /// 获取ESI描述中的设备定义
        /// </summary>
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice GetDescriptionsDevice(bool isDefault)
        {
            // Returns null when the file cannot be read or has no device with the same product
            // code and revision.
            return _EthercatFileInfo.GetDescriptionsDevice(device, isDefault);
        }

        public static EthercatFileIdNameDeviceClass FindDevice(uint Ind)
        {
            EthercatFileIdNameDeviceClass result;
            // Returns the first leaf with that index, or null if none matches.
            result = devices.Find(tn => tn.ind == Ind);
            return result;
        }
    }

    /// <summary>
    /// EtherCAT XML文档数据绑定类
    /// </summary>
    public class EthercatFileInfoClass
    {
        public uint id;
        public string fileName;
        public string companyName;
        public string groupName;
        public bool isDefaultFile;
        /// <summary>
        /// The parsed document is not written to the list XML. Entries loaded by init therefore
        /// start with it null, and GetDescriptionsDevice reloads it from the file when needed.
        /// </summary>
        [XmlIgnore]
        public EthercatDataSlavesClass.EtherCATInfo _EtherCATInfo;
        public EthercatFileInfoDeviceClass[] devices;
        public EthercatFileInfoClass()
        {
        }

        /// <summary>
        /// 读取EtherCAT XML文档
        /// </summary>
        /// <param name="path">XML文档路径</param>
        /// <param name="update">是否更新数据</param>
        /// <param name="isDefault">是否为基础文件</param>
        /// <returns>读取是否成功</returns>
        public bool ReadEthercatFile(string path, bool update,bool isDefault)
        {
            EthercatDataSlavesClass.EtherCATInfo tmpEtherCAT = new EthercatDataSlavesClass.EtherCATInfo();

            object o = tmpEtherCAT;
            bool b = Help._Help.ReadXml<EthercatDataSlavesClass.EtherCATInfo>(ref o, path);

            if (b)
            {
                _EtherCATInfo = tmpEtherCAT = (EthercatDataSlavesClass.EtherCATInfo)o;
                // With update false, only the parsed document is kept. This lets
                // GetDescriptionsDevice reload a file without changing the saved metadata.
                if (update)
                {
                    isDefaultFile = isDefault;
                    fileName = Path.GetFileName(path);
                    id = tmpEtherCAT.Vendor.Id_uint;
                    groupName = tmpEtherCAT.Descriptions.Groups.Group.Type;
                    // Only the first vendor name is used. If the file gives none, companyName
                    // keeps its previous value.
                    if (tmpEtherCAT.Vendor.Name != null && tmpEtherCAT.Vendor.Name.Length > 0)
                        companyName = tmpEtherCAT.Vendor.Name[0].Value;

                    // With no device descriptions, devices is left as it was, which is null for a
                    // new entry.
                    if (tmpEtherCAT.Descriptions.Devices != null)
                    {
                        devices = new EthercatFileInfoDeviceClass[tmpEtherCAT.Descriptions.Devices.Length];
                        for (int i = 0; i < tmpEtherCAT.Descriptions.Devices.Length; i++)
                        {
                            devices[i] = new EthercatFileInfoDeviceClass();
                            devices[i].name = tmpEtherCAT.Descriptions.Devices[i].Type.Value;
                            devices[i].proCode = tmpEtherCAT.Descriptions.Devices[i].Type.ProductCode;
                            devices[i].revNo = tmpEtherCAT.Descriptions.Devices[i].Type.RevisionNo;
                            // directions takes the device's display Name, while name takes its
                            // Type text.
                            devices[i].directions = tmpEtherCAT.Descriptions.Devices[i].Name.Value;
                            devices[i].groupType = tmpEtherCAT.Descriptions.Devices[i].GroupType;

                        }
                    }


                }

            }

            return b;

        }

        /// <summary>
        /// 获取ESI描述中的设备定义
        /// </summary>
        public EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice GetDescriptionsDevice(EthercatFileInfoDeviceClass pDevice, bool isDefault)
        {
            // The file is re-read lazily: a default file from the default subfolder, a user file
            // from configsaves itself, where AddEthercatFile copies it.
            if (_EtherCATInfo == null)
            {
                string path = Application.StartupPath + @"\configsaves\";
                if (isDefault)
                    path += @"default\";

                ReadEthercatFile(path + fileName, false, isDefault);
            }
           

            if (_EtherCATInfo != null)
            {
                // Returns the first description whose product code and revision number both equal
                // the stored device's; group type is not compared here.
                foreach (EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice d in _EtherCATInfo.Descriptions.Devices)
                {
                    if (d.Type.ProductCode == pDevice.proCode)
                    {
                        if (d.Type.RevisionNo == pDevice.revNo)
                        {
                            return d; 
                        }
                    }
                }
            }
            return null;


        }





    }
    public class EthercatFileInfoDeviceClass
    {
        public string name;
        public string proCode;
        public string revNo;
        public string directions;
        public string groupType;
    }
}
