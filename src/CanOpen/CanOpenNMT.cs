/*
 * Builds and copies the CANopen network setup that is saved per PLC: one UserConfListStruct holds
 * bus settings and a NodeList per slave node, and each node holds four receive and four transmit
 * PDOObjects whose ObjectIndexList holds the mapped objects. GetOutPutList and GetInPutList walk
 * that tree, turning each used PDO into a flat list of OutPut records and refilling the shared
 * CanOpen.rxIOMapNode or CanOpen.txIOMapNode with each node's mapped objects and sizes. PDO sizes
 * come from pSupportedInfo, which is marked XmlIgnore and so is not written to the file; mapped
 * objects without it add no bytes. The Copy_ methods duplicate the tree, giving each copy its own
 * node and PDO objects while still sharing the CanOpenInfo, SDO and SupportedInfo objects.
 * WriteToFile and ReadFromFile store the tree through CanOpen.Write_CANXML and
 * CanOpen.Read_CANXML.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

using System.Xml.Serialization;
namespace CanOpen
{
    #region 主-->从 PDO设置

    /// <summary>
    /// 单个PDO对象
    /// 序列化
    /// </summary>
    [Serializable]
    public class PDOObjects
    {
        public ObjectsTypeEnum ObjType;

        /// <summary>
        /// 对象类型 指向OIDList的索引
        /// </summary>
        public int ObjListIndex;

        /// <summary>
        /// OID对象
        /// </summary>
        [XmlIgnoreAttribute]
        public CanOpenInfo.SupportedInfo pSupportedInfo;

        /// <summary>
        /// 对象是否存在pSupportedInfo
        /// </summary>
        public bool IsExistObjects;

        /// <summary>
        /// GetOutPutList and GetInPutList skip a PDO whose IsUse is false, even if it has mapped
        /// objects.
        /// </summary>
        public bool IsUse;

        /// <summary>
        /// object的主索引
        /// </summary>
        public int ObjectIndex;

        /// <summary>
        /// Picks the matching sub-entry in GetSupportedInfo when pSupportedInfo has sub-entries.
        /// </summary>
        public int ObjectSubIndex;

        /// <summary>
        /// The e-prefixed values are defaults that IniData reads from pSupportedInfo; the
        /// unprefixed ones below are kept separately.
        /// </summary>
        public int eCOB_ID;
        public int eTrnmsonType;
        public int eInhibitTime;
        public int eEventTime;

        /// <summary>
        ///  COB_ID
        /// </summary>
        public int COB_ID;
        /// <summary>
        /// COB_ID and TrnmsonType are the values that GetOutPutList and GetInPutList emit; the
        /// e-values are not emitted there.
        /// </summary>
        public int TrnmsonType;
        public int InhibitTime;
        public int EventTime;

        /// <summary>
        /// 对象索引添加进这个list
        /// </summary>
        public List<PDOObjects> ObjectIndexList;

        /// <summary>
        /// The copy shares pSupportedInfo with the source but builds new objects for every mapped
        /// entry, recursing through ObjectIndexList.
        /// </summary>
        public PDOObjects Copy_PDOObj()
        {
            PDOObjects pPDOObjects = new PDOObjects();

            pPDOObjects.ObjType = this.ObjType;
            pPDOObjects.ObjListIndex = this.ObjListIndex;
            pPDOObjects.pSupportedInfo = this.pSupportedInfo;
            pPDOObjects.IsUse = this.IsUse;
            pPDOObjects.IsExistObjects = this.IsExistObjects;
            pPDOObjects.ObjectIndex = this.ObjectIndex;
            pPDOObjects.ObjectSubIndex = this.ObjectSubIndex;
            pPDOObjects.COB_ID = this.COB_ID;
            pPDOObjects.TrnmsonType = this.TrnmsonType;
            pPDOObjects.InhibitTime = this.InhibitTime;
            pPDOObjects.EventTime = this.EventTime;
            pPDOObjects.eCOB_ID = this.eCOB_ID;
            pPDOObjects.eTrnmsonType = this.eTrnmsonType;
            pPDOObjects.eInhibitTime = this.eInhibitTime;
            pPDOObjects.eEventTime = this.eEventTime;

            // The copy's list is never null, even when the source's is; GetOutPutList only skips a
            // null list, so a used copy with an empty list still emits its header entries.
            pPDOObjects.ObjectIndexList = new List<PDOObjects>();
            if (this.ObjectIndexList != null) 
            {
                PDOObjects mPDOObjects;

                for (int i = 0; i < this.ObjectIndexList.Count; i++)
                {
                    mPDOObjects = new PDOObjects();
                    // The fresh object from the line above is replaced by a recursive copy, so
                    // nested mapping lists are copied to any depth.
                    mPDOObjects = this.ObjectIndexList[i].Copy_PDOObj();
                    pPDOObjects.ObjectIndexList.Add(mPDOObjects);
                }
            }

            return pPDOObjects;
        }

        /// <summary>
        /// 在当前的IndexList的集合中对象的类型
        /// </summary>
        /// <returns></returns>
        public int GetDataTypeByte()
        {
            // Adds up the byte sizes of the mapped objects, each resolved to its sub-entry by
            // GetSupportedInfo. Entries without pSupportedInfo add nothing. For example, entries
            // whose data types size to 2 and 4 give 6, and a null list gives 0.
            int Total = 0;
            if (ObjectIndexList == null) return 0;

            PDOObjects mPDOObjects;
            for (int i = 0; i < this.ObjectIndexList.Count; i++)
            {
              mPDOObjects= this.ObjectIndexList[i];
              if (mPDOObjects.pSupportedInfo==null)continue;

                Total +=CanOpenInfo.GetDataTypeByte(
                    (DataTypeEnum)mPDOObjects.GetSupportedInfo().DataType);
            }

            return Total;
        }

        /// <summary>
        /// 获取内部的supportedInfo
        /// </summary>
        /// <returns></returns>
       public CanOpenInfo.SupportedInfo GetSupportedInfo()
        {
            // Returns null when no info is attached. Otherwise, for an object with sub-entries, it
            // returns the sub-entry whose SubIndex equals ObjectSubIndex, or the parent object
            // itself when none matches.
            if (pSupportedInfo == null) return pSupportedInfo;

            if (pSupportedInfo.SubNumber > 0)
            {
                for (int i = 0; i < pSupportedInfo.SupportedInfoList.Length; i++)
                {
                    if (pSupportedInfo.SupportedInfoList[i].SubIndex == this.ObjectSubIndex)
                    {
                        return pSupportedInfo.SupportedInfoList[i];
                    }
                }

                return pSupportedInfo;
            }
            else
            {
                return pSupportedInfo;
            }
        }

        /// <summary>
        /// 初始数据
        /// </summary>
        ///  <param name="pNodeID"> NodeID</param>
        public void IniData(int pNodeID)
        {
            // Both times are reset to -1 before anything else, so they stay -1 when the object has
            // no sub-index 3 or 5, or when either early return below is taken. eCOB_ID and
            // eTrnmsonType keep their old values in those cases.
            eInhibitTime = -1;  //认为-1无效
            eEventTime = -1;

            if (this.ObjectIndexList == null) return;
            if (this.pSupportedInfo == null) return;

                // Sub-indexes 0 and 4 are read but ignored; 1, 2, 3 and 5 set the COB-ID,
                // transmission type, inhibit time and event time defaults.
                for (int i = 0; i < pSupportedInfo.SupportedInfoList.Length; i++)
                {
                    if (pSupportedInfo.SupportedInfoList[i] != null)
                    switch (pSupportedInfo.SupportedInfoList[i].SubIndex)
                    {
                        case 0:
                            break;
                        case 1:
                            // Only the low 16 bits of the default COB-ID are kept; a $NODEID term
                            // counts as this node's id.
                            eCOB_ID = (NodeConfig.StrToInt(pSupportedInfo.SupportedInfoList[i].DefaultValue)
                                + (pSupportedInfo.SupportedInfoList[i].DefaultValue.ToUpper().Contains("$NODEID") ? pNodeID : 0)) & 0xFFFF;
                            break;
                        case 2:
                            eTrnmsonType = NodeConfig.StrToInt(pSupportedInfo.SupportedInfoList[i].DefaultValue);
                            break;
                        case 3:
                            eInhibitTime = NodeConfig.StrToInt(pSupportedInfo.SupportedInfoList[i].DefaultValue);
                            break;
                        case 4:
                            break;
                        case 5:
                            eEventTime = NodeConfig.StrToInt(pSupportedInfo.SupportedInfoList[i].DefaultValue);
                            break;
                    }
                }
        }

    };

    /// <summary>
    /// One slave node as saved in the setup file; CanOInfo and IsExistEDS are left out of the file
    /// by XmlIgnore.
    /// </summary>
    [Serializable]
    public class NodeList
    {
        /// <summary>
        /// 不写进去
        /// </summary>
        [XmlIgnoreAttribute]
        public bool IsExistEDS;

        public int NodeID;
        public string ProductName;

        /// <summary>
        /// 由用户填写
        /// 用作栏目显示的名称
        /// </summary>
        public string UserProductName;


        /// <summary>
        /// 不写进去
        /// </summary>
        [XmlIgnoreAttribute]
        public CanOpenInfo CanOInfo;

        /// <summary>
        /// 4组PDO
        /// </summary>
        public PDOObjects[] PDOObjRx;

        /// <summary>
        /// 4组PDO
        /// </summary>
        public PDOObjects[] PDOObjTx;

        /// <summary>
        /// Copy_Node passes this reference on to the copy; the copy does not get its own SDO
        /// object.
        /// </summary>
        public SDOObjects _SDOObjects;

        /// <summary>
        /// 超时时间ms
        /// </summary>
        public int MasterTimeout;
        /// <summary>
        /// 周期时间ms
        /// </summary>
        public int SlavesHeartBeatTime;
        /// <summary>
        ///周期时间倍数
        /// </summary>
        public int SynchronizationTime;

        /// <summary>
        /// Defaults: a 300 ms master timeout, a 200 ms heartbeat time, and a synchronization
        /// multiple of 4.
        /// </summary>
        public NodeList()
        {
            MasterTimeout = 300;
            SlavesHeartBeatTime = 200;
            SynchronizationTime = 4;
        }

        /// <summary>
        /// Scalar fields and the CanOInfo and SDO references are copied over, and each PDO gets a
        /// deep copy via Copy_PDOObj.
        /// </summary>
        public NodeList Copy_Node()
        {
            NodeList pNodeList = new NodeList();

            pNodeList._SDOObjects = this._SDOObjects;
            pNodeList.IsExistEDS = this.IsExistEDS;
            pNodeList.NodeID = this.NodeID;
            pNodeList.ProductName = this.ProductName;
            pNodeList.UserProductName = this.UserProductName;
            pNodeList.CanOInfo = this.CanOInfo;

            int i = 0;

            pNodeList.MasterTimeout = this.MasterTimeout;
            pNodeList.SlavesHeartBeatTime = this.SlavesHeartBeatTime;
            pNodeList.SynchronizationTime = this.SynchronizationTime;

             // When there is no Rx array, the copy returns with both PDO arrays null, even if this
             // node has a Tx array.
             if (this.PDOObjRx == null)
            return pNodeList;

            // Both arrays get four slots and are filled by one loop over the Rx length. The Rx
            // array must therefore hold at most four entries, and the Tx array must be at least as
            // long, with every entry non-null.
            pNodeList.PDOObjRx = new PDOObjects[4];
             pNodeList.PDOObjTx = new PDOObjects[4];

            for (i = 0; i < this.PDOObjRx.Length; i++)
            {
                pNodeList.PDOObjRx[i] = new PDOObjects();
                pNodeList.PDOObjTx[i] = new PDOObjects();

                pNodeList.PDOObjRx[i] = PDOObjRx[i].Copy_PDOObj();
                pNodeList.PDOObjTx[i] = PDOObjTx[i].Copy_PDOObj();
            }

            return pNodeList;
        }
    };

    /// <summary>
    /// Per-node record of the objects mapped into its PDOs, rebuilt by GetOutPutList and
    /// GetInPutList.
    /// </summary>
    public class IOMapNode
    {
        public int NodeID;
        /// <summary>
        /// 所有的pdo的数据总和
        /// </summary>
        public int PDOsDataLen;
        /// <summary>
        /// 所有的对象的信息
        /// </summary>
        public List<IOMapNodePdo> PDOs;
        public IOMapNode(int nodeID)
        {
            PDOsDataLen = 0;
            NodeID = nodeID;
            PDOs = new List<IOMapNodePdo>();
        }
        /// <summary>
        /// dataLen is in bytes, but PDOsDataLen is counted in bits. For example, adding a 2-byte
        /// and then a 4-byte object gives PDOsDataLen = 48.
        /// </summary>
        public void AddIOMapNodePdo(int index, int sub, int dataLen)
        {
            PDOsDataLen += dataLen * 8;
            PDOs.Add(new IOMapNodePdo(index, sub, dataLen));
        }
    }

    /// <summary>
    /// 每个对象的信息
    /// </summary>
    public struct IOMapNodePdo
    {
        public int Index;
        public int Sub;
        /// <summary>
        /// byte
        /// </summary>
        public int DataLen;
        /// <summary>
        /// Bit
        /// </summary>
        public int DataLenBit;
        /// <summary>
        /// Stores the byte length and also derives the bit length; for example, dataLen 4 gives
        /// DataLenBit 32.
        /// </summary>
        public IOMapNodePdo(int index, int sub, int dataLen)
        {
            Index = index;
            Sub = sub;
            DataLen = dataLen;
            DataLenBit = dataLen * 8;
        }
    }


    /// <summary>
    /// 保存的类
    /// </summary>
    [Serializable]
    public struct UserConfListStruct
    {
        public int Num;
        public int NodeID;

        public string NodeName;

        /// <summary>
        /// 0为从机,1为主机
        /// </summary>
        public int IsMaster;

        /// <summary>
        /// 波特率索引
        /// 0,CanOpenInfo.BaudRateArray[0] 10k
        /// 1,CanOpenInfo.BaudRateArray[1] 20k
        /// 2,CanOpenInfo.BaudRateArray[2] 50k
        /// 3,CanOpenInfo.BaudRateArray[3] 100k
        /// 4,CanOpenInfo.BaudRateArray[4] 125k
        /// 5,CanOpenInfo.BaudRateArray[5] 250k
        /// 6,CanOpenInfo.BaudRateArray[6] 500k
        /// 7,CanOpenInfo.BaudRateArray[7] 800k
        /// 8,CanOpenInfo.BaudRateArray[8] 1000k
        /// </summary>
        public int BaudRate;

        /// <summary>
        /// COB-ID默认0x80
        /// COB-ID_CLIENT = COB-ID + NODE-ID
        /// </summary>
        public int COB_ID;

        /// <summary>
        /// 同步周期 
        /// </summary>
        public int SynchrCycle;

        /// <summary>
        /// 心跳包周期
        /// </summary>
        public int HeartBeatTime;

        /// <summary>
        /// The slave nodes; Init leaves this list untouched.
        /// </summary>
        public List<NodeList> _NodeList;

        /// <summary>
        /// BaudRate 4 selects the 125k entry listed above; COB_ID starts at 0x80.
        /// </summary>
        public void Init()
        {
            NodeID = 1;
            NodeName = "";
            IsMaster = 0;
            BaudRate = 4;
            COB_ID = 0x80;
            SynchrCycle = 50;
            HeartBeatTime = 200;
        }

        #region 得到输出
        /// <summary>
        /// Rebuilds CanOpen.rxIOMapNode and returns one OutPut per header value and per mapped byte
        /// of each used Rx PDO. PDOs are numbered by CuntNode across all nodes, not per node.
        /// Returns false once more than 32 PDOs carry data; in that case the list and the IOMap are
        /// left partly filled.
        /// </summary>
        public bool GetOutPutList(out List<OutPut> TmpOutPutList)
        {
            // The shared IOMap list is replaced before the null check, so an empty node list still
            // leaves it empty rather than stale.
            CanOpen.rxIOMapNode = new List<IOMapNode>();
            TmpOutPutList = new List<OutPut>();
            // OutPut is a value type, since its fields are set without construction. Every field
            // must be assigned before the first Add, and each Add stores a snapshot, so the one
            // local can be reused.
            OutPut mOutPut;
            CanOpenInfo.SupportedInfo mSupportedInfo;
            /// <summary>
            /// 同一个NODE的对象计数器 PDO
            /// </summary>
            int Cunt = 0;
            /// <summary>
            /// NODE的计数器
            /// </summary>
            int CuntNode = 0;

            int TotalDataLen;
            if (_NodeList == null) return true;

            for (int j = 0; j < _NodeList.Count; j++)
            {
                // A node with no Rx array is skipped; the nodes after it are still mapped.
                if (_NodeList[j].PDOObjRx == null) continue;

                // The IOMap entry is added before its PDOs are scanned, so a node with no used
                // PDOs still appears with zero length.
                IOMapNode mIOMapNode = new IOMapNode(_NodeList[j].NodeID);
                CanOpen.rxIOMapNode.Add(mIOMapNode);

                // Counts the mapped bytes of the whole node for the padding check at the end.
                TotalDataLen = 0;
                for (int i = 0; i < _NodeList[j].PDOObjRx.Length; i++)
                {
                    // Cunt counts bytes within one PDO and sets their Sub numbers; it is reset
                    // even for PDOs that are skipped.
                    Cunt = 0;
                    if (_NodeList[j].PDOObjRx[i].ObjectIndexList == null) continue;//没数据

                    if (_NodeList[j].PDOObjRx[i].IsUse == false) continue;//不用

                    // These header entries use the CANopen transmit-PDO communication (0x1800) and
                    // mapping (0x1A00) index ranges, offset by CuntNode. This first one carries
                    // the PDO's COB-ID.
                    mOutPut.ObjT=1;
                    mOutPut.NodeID = _NodeList[j].NodeID;
                    mOutPut.Name = "";
                    mOutPut.Index = (Int16)(0x1800+CuntNode);
                    mOutPut.Sub = 1;
                    mOutPut.DataLength = 4;
                    
                    mOutPut.COB_ID=_NodeList[j].PDOObjRx[i].COB_ID;
                    TmpOutPutList.Add(mOutPut);

                    // Sub 2 carries the transmission type in the COB_ID field, as a 1-byte value.
                    mOutPut.Sub = 2;
                    mOutPut.DataLength = 1;
                    mOutPut.COB_ID = _NodeList[j].PDOObjRx[i].TrnmsonType;
                    TmpOutPutList.Add(mOutPut);

                    mOutPut.ObjT = 1;
                    mOutPut.NodeID = _NodeList[j].NodeID;
                    mOutPut.Name = "";
                    mOutPut.Index = (Int16)(0x1A00 + CuntNode);
                    mOutPut.Sub = 0 ;
                    mOutPut.DataLength = 1;
                    // Sub 0 of the mapping index carries the PDO's total byte count in the COB_ID
                    // field.
                    mOutPut.COB_ID = _NodeList[j].PDOObjRx[i].GetDataTypeByte();
                    TmpOutPutList.Add(mOutPut);

                    for (int k = 0; k < _NodeList[j].PDOObjRx[i].ObjectIndexList.Count; k++)
                    {
                        // Mapped objects without info are skipped here and also in
                        // GetDataTypeByte, so the byte count above matches the entries emitted
                        // below.
                        mSupportedInfo = _NodeList[j].PDOObjRx[i].ObjectIndexList[k].GetSupportedInfo();
                        if (mSupportedInfo == null) continue;

                        int ObjectDataType = CanOpenInfo.GetDataTypeByte((DataTypeEnum)mSupportedInfo.DataType);
                        mIOMapNode.AddIOMapNodePdo(mSupportedInfo.Index, mSupportedInfo.SubIndex, ObjectDataType);

                        // One entry per byte, each holding the object's full size in DataLength. A
                        // 4-byte object therefore adds four entries, each with DataLength 4.
                        for (int kk = 0; kk < ObjectDataType; kk++)
                        {
                            mOutPut.ObjT = 2;
                            mOutPut.NodeID = _NodeList[j].NodeID;
                            mOutPut.Name = mSupportedInfo.ParameterName;
                            mOutPut.Index = (Int16)(0x1A00 + CuntNode);
                            // Sub runs from 1 to 8 and then starts over. For example, a 4-byte and
                            // then a 2-byte object give Subs 1 to 6, and a ninth byte would get
                            // Sub 1.
                            mOutPut.Sub = (byte)(Cunt % 8 + 1);
                            mOutPut.DataLength = ObjectDataType;
                            mOutPut.COB_ID = _NodeList[j].PDOObjRx[i].COB_ID;
                            TmpOutPutList.Add(mOutPut);
                            Cunt++;
                            TotalDataLen++;
                        }

                    }

                    // Only a PDO that produced at least one byte moves CuntNode on. A used PDO
                    // that maps no bytes still emitted its headers, and the next PDO takes the
                    // same index.
                    if (Cunt != 0)
                    {
                        CuntNode++;
                        // The check runs after the 33rd PDO's entries were added, at index 0x1800
                        // + 32.
                        if (CuntNode > 32)
                        {
                            //报告超出处理
                            return false;
                        }
                    }
                }

                // An odd byte count for the node gets one all-zero ObjT 0 entry. For example, a
                // 1-byte and a 2-byte object give 3 entries plus one pad.
                if (TotalDataLen % 2 == 1)
                {
                    mOutPut.ObjT = 0;
                    mOutPut.NodeID =0;
                    mOutPut.Name = "";
                    mOutPut.Index = 0;
                    mOutPut.Sub = 0;
                    mOutPut.DataLength = 0;
                    mOutPut.COB_ID = 0;
                    TmpOutPutList.Add(mOutPut);
                }
            }

            return true;
        }

        /// <summary>
        /// Mirror of GetOutPutList for Tx PDOs: it fills CanOpen.txIOMapNode and uses the
        /// receive-PDO communication (0x1400) and mapping (0x1600) index ranges. Only two header
        /// entries are emitted per PDO, because the transmission-type entry is not included here.
        /// </summary>
        public bool GetInPutList(out List<OutPut> TmpOutPutList)
        {
            CanOpen.txIOMapNode = new List<IOMapNode>();
            TmpOutPutList = new List<OutPut>();
            OutPut mOutPut;
            CanOpenInfo.SupportedInfo mSupportedInfo;
            /// <summary>
            /// 同一个NODE的对象计数器 PDO
            /// </summary>
            int Cunt = 0;
            /// <summary>
            /// NODE的计数器
            /// </summary>
            int CuntNode = 0;

            int TotalDataLen;
            if (_NodeList == null) return true;

            for (int j = 0; j < _NodeList.Count; j++)
            {
                // A node with no Tx array is skipped; the nodes after it are still mapped.
                if (_NodeList[j].PDOObjTx == null) continue;

                IOMapNode mIOMapNode = new IOMapNode(_NodeList[j].NodeID);
                CanOpen.txIOMapNode.Add(mIOMapNode);

                TotalDataLen = 0;
                for (int i = 0; i < _NodeList[j].PDOObjTx.Length; i++)
                {
                    Cunt = 0;
                    if (_NodeList[j].PDOObjTx[i].ObjectIndexList == null) continue;//没数据

                    if (_NodeList[j].PDOObjTx[i].IsUse == false) continue;//不用

                    mOutPut.ObjT = 1;
                    mOutPut.NodeID = _NodeList[j].NodeID;
                    mOutPut.Name = "";
                    mOutPut.Index = (Int16)(0x1400 + CuntNode);
                    mOutPut.Sub = 1;
                    mOutPut.DataLength = 4;

                    mOutPut.COB_ID = _NodeList[j].PDOObjTx[i].COB_ID;
                    TmpOutPutList.Add(mOutPut);

                    mOutPut.ObjT = 1;
                    mOutPut.NodeID = _NodeList[j].NodeID;
                    mOutPut.Name = "";
                    // Mapping-index header: the byte count from GetDataTypeByte, carried in the
                    // COB_ID field.
                    mOutPut.Index = (Int16)(0x1600 + CuntNode);
                    mOutPut.Sub = 0;
                    mOutPut.DataLength = 1;
                    mOutPut.COB_ID = _NodeList[j].PDOObjTx[i].GetDataTypeByte();
                    TmpOutPutList.Add(mOutPut);
                    for (int k = 0; k < _NodeList[j].PDOObjTx[i].ObjectIndexList.Count; k++)
                    {
                        mSupportedInfo = _NodeList[j].PDOObjTx[i].ObjectIndexList[k].GetSupportedInfo();
                        if (mSupportedInfo == null) continue;

                        int ObjectDataType = CanOpenInfo.GetDataTypeByte((DataTypeEnum)mSupportedInfo.DataType);
                        mIOMapNode.AddIOMapNodePdo(mSupportedInfo.Index, mSupportedInfo.SubIndex, ObjectDataType);

                        for (int kk = 0; kk < ObjectDataType; kk++)
                        {
                            mOutPut.ObjT = 2;
                            mOutPut.NodeID = _NodeList[j].NodeID;
                            mOutPut.Name = mSupportedInfo.ParameterName;
                            mOutPut.Index = (Int16)(0x1600 + CuntNode);
                            // Same 1 to 8 cycle as in GetOutPutList, reset for each PDO.
                            mOutPut.Sub = (byte)(Cunt % 8 + 1);
                            mOutPut.DataLength = ObjectDataType;
                            mOutPut.COB_ID = _NodeList[j].PDOObjTx[i].COB_ID;
                            TmpOutPutList.Add(mOutPut);
                            Cunt++;
                            TotalDataLen++;
                        }

                    }

                    if (Cunt != 0)
                    {
                        CuntNode++;
                        if (CuntNode > 32)
                        {
                            //报告超出处理
                            return false;
                        }
                    }
                }

                // Same padding as for outputs, so each node's byte entries come to an even count.
                if (TotalDataLen % 2 == 1)
                {
                    mOutPut.ObjT = 0;
                    mOutPut.NodeID = 0;
                    mOutPut.Name = "";
                    mOutPut.Index = 0;
                    mOutPut.Sub = 0;
                    mOutPut.DataLength = 0;
                    mOutPut.COB_ID = 0;
                    TmpOutPutList.Add(mOutPut);
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 相当于UserConfList=this
        /// </summary>
        /// <returns></returns>
        public UserConfListStruct Copy_User()
        {
            // Assigning the struct copies all value fields and the string reference, and the list
            // reference too until the next line replaces it.
            UserConfListStruct _User = this;

            _User._NodeList=new List<NodeList>();

            // A null source list becomes an empty list in the copy.
            if (this._NodeList == null) return _User;

            NodeList mNodeList;
            for (int i = 0; i < this._NodeList.Count; i++)
            {
                // Each node is copied through Copy_Node, so editing the copy's nodes or PDOs
                // leaves this struct's nodes untouched.
                mNodeList = _NodeList[i].Copy_Node();
                _User._NodeList.Add(mNodeList);
            }

            return _User;
        }

        #region 保存固件数据带源文件
        /// <summary>
        /// 保存源文件
        /// </summary>
        /// <param name="mPLC"></param>
        /// <param name="IsBinXML">不是可读XML</param>
        /// <returns></returns>
        public ErrCodeEnum WriteToFile(ELSAREL.LorsaTix.PLCforms.PLC mPLC, bool IsBinXML)
        {
            // The bus settings are taken from the PLC's current configuration, overwriting this
            // struct's values before saving.
            this.NodeID = mPLC.UserConfList.NodeID;
            this.NodeName = mPLC.UserConfList.NodeName;
            this.IsMaster = mPLC.UserConfList.IsMaster;
            this.BaudRate = mPLC.UserConfList.BaudRate;
            this.COB_ID = mPLC.UserConfList.COB_ID;
            this.SynchrCycle = mPLC.UserConfList.SynchrCycle;
            this.HeartBeatTime = mPLC.UserConfList.HeartBeatTime;

            // The node list is shared by reference, not copied.
            this._NodeList = mPLC.UserConfList._NodeList;

            // The file name joins the PATH, the PLC name and NODE_BIN. Any false result from the
            // writer becomes ErrCodeEnum.Common.
            if (CanOpen.Write_CANXML(this, CANopenDefine.PATH + mPLC.Info.Name + CANopenDefine.NODE_BIN, IsBinXML))
                return ErrCodeEnum.OK;
            else
                return ErrCodeEnum.Common;
        }

        /// <summary>
        /// 读取源文件
        /// </summary>
        /// <param name="mPLC"></param>
        /// <param name="IsBinXML">不是可读XML</param>
        /// <returns></returns>
        public ErrCodeEnum ReadFromFile(ELSAREL.LorsaTix.PLCforms.PLC mPLC, bool IsBinXML)
        {
            string FN = CANopenDefine.PATH + mPLC.Info.Name + CANopenDefine.NODE_BIN;

            // The struct is boxed so Read_CANXML can replace the object through ref. The result
            // goes to mPLC.UserConfList, and this struct itself is left unchanged.
            object _User = this;

            if (CanOpen.Read_CANXML(ref _User, FN, IsBinXML))
                mPLC.UserConfList = (UserConfListStruct)_User;
            else
                return ErrCodeEnum.Common;

            // The timer on the instance for this PLC is enabled only after a successful read; a
            // failed read returns before it.
            CanOpen.GetInstance(mPLC, true).timer1.Enabled = true;

            return ErrCodeEnum.OK;
        }
        #endregion
    }
    #endregion


}
