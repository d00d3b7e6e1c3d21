/*
 * Data types for a node's default setup: an EDS presence flag, node ID, product names, receive and
 * transmit PDO arrays and an SDO list. SDOObjects can produce a fresh list that holds its entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CanOpen
{
    /// <summary>
    /// 默认节点配置数据
    /// </summary>
    [Serializable]
    public class DefaultNodeInfo
    {
        public bool IsExistEDS;
        public int NodeID;
        public String ProductName;
        public String UserProductName;
        public PDOObjects[] PDOObjRx;
        public PDOObjects[] PDOObjTx;
        public SDOObjects _SDOObjects;
    }

    [Serializable]
    public class SDOObjects
    {
        public List<SDONode> SDONodeList;

        /// <summary>
        /// Returns a new SDOObjects whose list is a separate List holding the source entries in the
        /// same order, so adding or removing entries on one side leaves the other list alone; a
        /// null source list gives an empty list, never null.
        /// </summary>
        public SDOObjects Copy_SDOObj()
         {
                SDOObjects _SDOObjects = new SDOObjects();
                _SDOObjects.SDONodeList = new List<SDONode>();
                if ((SDONodeList != null))
                {
                    SDONode SDOnode;
                    for (int i = 0; i < SDONodeList.Count; i++)
                    {
                        SDOnode = new SDONode();
                        SDOnode = SDONodeList[i];
                        _SDOObjects.SDONodeList.Add(SDOnode);
                    }
                }
         return _SDOObjects; 
             }
  
    }


}
