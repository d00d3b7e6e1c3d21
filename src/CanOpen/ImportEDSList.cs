/*
 * Keeps a list of imported EDS entries, each with a product name and file path, and builds a
 * node's default PDO layout from the parsed device description. EDSList.Init needs CanOInfo filled
 * first. It rebuilds DefNodeInfo with four receive and four transmit PDO slots and fills each
 * slot's mapped objects from the optional 0x1600–0x1603 and 0x1A00–0x1A03 entries. It flags the
 * 0x1400–0x1403 and 0x1800–0x1803 communication entries, then tags every mapped object with the
 * object group and position where its index is found.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace CanOpen
{
    [Serializable]
    public struct ImportEDSList
    {
        public int Num;
        public List<EDSList> ImpList;
        public struct EDSList
        {
            public String ProductName;
            public String Path;
            /// <summary>
            /// XmlSerializer neither writes nor reads CanOInfo and DefNodeInfo, so after loading
            /// from XML only ProductName and Path are set, and Init can run only once CanOInfo is
            /// assigned again.
            /// </summary>
            [XmlIgnore]
            public CanOpenInfo CanOInfo;     
            [XmlIgnore]
            public DefaultNodeInfo DefNodeInfo;

            /// <summary>
            /// Because EDSList is a struct, a DefNodeInfo created here is stored only in the
            /// instance Init runs on; running it on a copy, such as an element read through a List
            /// indexer, leaves the stored element's field null. An existing DefNodeInfo is reused,
            /// but its SDO list and both PDO arrays are replaced, so earlier PDO settings are lost.
            /// </summary>
            public void Init()
            {
                if (DefNodeInfo == null)
                {
                    DefNodeInfo = new DefaultNodeInfo();
                }
                // The SDO list becomes null rather than an empty list, so code reading _SDOObjects
                // after Init must handle null.
                DefNodeInfo._SDOObjects = null;

                DefNodeInfo.PDOObjRx = new PDOObjects[4];
                DefNodeInfo.PDOObjTx = new PDOObjects[4];
                int i = 0;
                int k = 0;
                int t = 0;
                // Slot i takes communication index 0x1400+i on the receive side and 0x1800+i on
                // the transmit side, e.g. slot 2 gets 0x1402 and 0x1802; each slot starts with an
                // empty mapping list that the scan below fills.
                for (i = 0; i < 4; i++)
                {
                    DefNodeInfo.PDOObjRx[i] = new PDOObjects();
                    DefNodeInfo.PDOObjTx[i] = new PDOObjects();
                    DefNodeInfo.PDOObjRx[i].ObjectIndex = (int)(0x1400 + i);
                    DefNodeInfo.PDOObjTx[i].ObjectIndex= (int)(0x1800 + i);
                    DefNodeInfo.PDOObjRx[i].ObjectIndexList = new List<PDOObjects>();
                    DefNodeInfo.PDOObjTx[i].ObjectIndexList = new List<PDOObjects>();
                }

                int Index = 0;
                int SubNumber = 0;
                int Lt=0;
                string str = "";
                // SupportedInfoList is indexed in step with SupportedList, so entry i describes
                // object SupportedList[i]; the switch handles mapping and communication indices
                // and ignores every other index.
                for (i = 0; i < CanOInfo.pOptionalObjects.SupportedList.Length; i++)
                {
                    Index = CanOInfo.pOptionalObjects.SupportedList[i];                 
                    switch (Index)
                    {
                        // Mapping object 0x1600+n fills receive slot n, e.g. 0x1602 fills
                        // PDOObjRx[2].
                        case 0x1600:
                        case 0x1601:
                        case 0x1602:
                        case 0x1603:
                            // The default value of sub-entry 0 gives the count of mapped objects,
                            // and sub-entries 1 through that count must exist in the info list; a
                            // count of 0 adds nothing and leaves IsUse unset.
                            if (CanOInfo.pOptionalObjects.SupportedInfoList[i].SubNumber > 0)
                            {
                                str = CanOInfo.pOptionalObjects.SupportedInfoList[i].SupportedInfoList[0].DefaultValue;
                                SubNumber = NodeConfig.StrToInt(str);
                                for (k = 1; k <= SubNumber; k++)
                                {
                                    PDOObjects temp = new PDOObjects();
                                    str = CanOInfo.pOptionalObjects.SupportedInfoList[i].SupportedInfoList[k].DefaultValue;
                                    Lt = NodeConfig.StrToInt(str);
                                    // Each mapping value packs the index in the upper 16 bits, the
                                    // subindex in bits 8–15 and, as in CANopen, the bit length in
                                    // the low byte, which is dropped; e.g. 0x20000208 gives index
                                    // 0x2000, subindex 0x02.
                                    temp.ObjectIndex = Lt >> 16;
                                    temp.ObjectSubIndex = (Lt & 0x0000FF00) >> 8;
                                    temp.ObjectIndexList = null;
                                    DefNodeInfo.PDOObjRx[Index - 0x1600].ObjectIndexList.Add(temp);
                                    DefNodeInfo.PDOObjRx[Index - 0x1600].IsUse= true;
                                }
                            }

                            break;
                        case 0x1800:
                        case 0x1801:
                        case 0x1802:
                        case 0x1803:
                            // Communication entries carry no mapping; they only record that the
                            // object exists in the optional group and its position i there, e.g.
                            // 0x1801 at position 5 sets PDOObjTx[1].ObjListIndex to 5.
                            DefNodeInfo.PDOObjTx[Index - 0x1800].ObjType = ObjectsTypeEnum.OptionalObjects;
                            DefNodeInfo.PDOObjTx[Index - 0x1800].ObjListIndex = i;
                            DefNodeInfo.PDOObjTx[Index - 0x1800].IsExistObjects = true;
                            break;
                        // Transmit mapping works like the receive case, with 0x1A00+n filling
                        // PDOObjTx[n].
                        case 0x1A00:
                        case 0x1A01:
                        case 0x1A02:
                        case 0x1A03:
                            if (CanOInfo.pOptionalObjects.SupportedInfoList[i].SubNumber > 0)
                            {
                                str = CanOInfo.pOptionalObjects.SupportedInfoList[i].SupportedInfoList[0].DefaultValue;
                                SubNumber = NodeConfig.StrToInt(str);
                                for (k = 1; k <= SubNumber; k++)
                                {
                                    PDOObjects temp = new PDOObjects();
                                    str = CanOInfo.pOptionalObjects.SupportedInfoList[i].SupportedInfoList[k].DefaultValue;
                                    Lt = NodeConfig.StrToInt(str);
                                    temp.ObjectIndex= Lt >> 16;
                                    temp.ObjectSubIndex = (Lt & 0x0000FF00) >> 8;
                                    temp.ObjectIndexList = null;
                                    DefNodeInfo.PDOObjTx[Index - 0x1A00].ObjectIndexList.Add(temp);
                                    DefNodeInfo.PDOObjTx[Index - 0x1A00].IsUse= true;
                                }
                            }

                            break;
                        case 0x1400:
                        case 0x1401:
                        case 0x1402:
                        case 0x1403:
                            DefNodeInfo.PDOObjRx[Index - 0x1400].ObjType = ObjectsTypeEnum.OptionalObjects;
                            DefNodeInfo.PDOObjRx[Index - 0x1400].ObjListIndex = i;
                            DefNodeInfo.PDOObjRx[Index - 0x1400].IsExistObjects= true;
                            break;
                        default:
                            break;
                    }
                }
                //遍历
                //可选对象
                for (i = 0; i < CanOInfo.pOptionalObjects.SupportedList.Length; i++)
                {
                    // Only the index is compared, so every mapped subindex of a matching object
                    // gets tagged with the optional group and position i.
                    for (k = 0; k < 4; k++)
                    {
                        for (t = 0; t < DefNodeInfo.PDOObjRx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pOptionalObjects.SupportedList[i] == DefNodeInfo.PDOObjRx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                // The element is read out, changed and written back so the update
                                // holds whether PDOObjects is a value or a reference type.
                                PDOObjects temp = DefNodeInfo.PDOObjRx[k].ObjectIndexList[t];
                                temp.ObjType = ObjectsTypeEnum.OptionalObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects = true;
                                DefNodeInfo .PDOObjRx[k].ObjectIndexList[t] = temp;
                            }
                        }
                        for (t = 0; t < DefNodeInfo.PDOObjTx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pOptionalObjects.SupportedList[i] == DefNodeInfo.PDOObjTx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                PDOObjects temp = DefNodeInfo.PDOObjTx[k].ObjectIndexList[t];
                                temp.ObjType = ObjectsTypeEnum.OptionalObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects = true;
                                DefNodeInfo.PDOObjTx[k].ObjectIndexList[t] = temp;
                            }
                        }
                    }
                }
                //必须对象
                for (i = 0; i < CanOInfo.pMandatoryObjects.SupportedList.Length; i++)
                {
                    // This pass runs after the optional one and overwrites its tags, so an index
                    // found in both groups ends up marked mandatory, with ObjListIndex pointing
                    // into the mandatory list.
                    for (k = 0; k < 4; k++)
                    {
                        for (t = 0; t < DefNodeInfo.PDOObjRx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pMandatoryObjects.SupportedList[i] == DefNodeInfo.PDOObjRx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                PDOObjects temp = DefNodeInfo.PDOObjRx[k].ObjectIndexList[t];
                                temp.ObjType= ObjectsTypeEnum.MandatoryObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects = true;
                                DefNodeInfo.PDOObjRx[k].ObjectIndexList[t] = temp;
                            }
                        }
                        for (t = 0; t < DefNodeInfo.PDOObjTx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pMandatoryObjects.SupportedList[i] == DefNodeInfo.PDOObjTx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                PDOObjects temp = DefNodeInfo.PDOObjTx[k].ObjectIndexList[t];
                                temp.ObjType = ObjectsTypeEnum.MandatoryObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects = true;
                                DefNodeInfo.PDOObjTx[k].ObjectIndexList[t] = temp;
                            }
                        }
                    }
                }
                //厂家生产对象
                for (i = 0; i < CanOInfo.pManufacturerObjects.SupportedList.Length; i++)
                {
                    // The manufacturer pass runs last and overrides both earlier passes; mapped
                    // objects found in no group keep the fields they were created with.
                    for (k = 0; k < 4; k++)
                    {
                        for (t = 0; t < DefNodeInfo.PDOObjRx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pManufacturerObjects.SupportedList[i] == DefNodeInfo.PDOObjRx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                PDOObjects temp = DefNodeInfo.PDOObjRx[k].ObjectIndexList[t];
                                temp.ObjType= ObjectsTypeEnum.ManufacturerObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects= true;
                                DefNodeInfo.PDOObjRx[k].ObjectIndexList[t] = temp;
                            }
                        }
                        for (t = 0; t < DefNodeInfo.PDOObjTx[k].ObjectIndexList.Count; t++)
                        {
                            if (CanOInfo.pManufacturerObjects.SupportedList[i] == DefNodeInfo.PDOObjTx[k].ObjectIndexList[t].ObjectIndex)
                            {
                                PDOObjects temp = DefNodeInfo.PDOObjTx[k].ObjectIndexList[t];
                                temp.ObjType = ObjectsTypeEnum.ManufacturerObjects;
                                temp.ObjListIndex = i;
                                temp.IsExistObjects = true;
                                DefNodeInfo.PDOObjTx[k].ObjectIndexList[t] = temp;
                            }
                        }
                    }
                }
            }
        }
        
    }
}
