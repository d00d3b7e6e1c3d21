/*
 * Declares data carriers without behaviour: two structs pair an index and subindex with a data
 * value and length (the slave one adding a byte node ID), two serializable records describe
 * outputs and SDO entries, and two enums give numeric codes.
 */
using System;

namespace CanOpen
{
    // Master Struct
    public struct MasterStruct
    {
        /// <summary>
        /// Index
        /// </summary>
        public short Index;
        /// <summary>
        /// SubIndex
        /// </summary>
        public byte SubIndex;
        /// <summary>
        /// Data
        /// </summary>
        public int Data;
        /// <summary>
        /// DataLength
        /// </summary>
        public int DataLength;
    }

    // Slave Struct
    public struct SlaveStruct
    {
        /// <summary>
        /// 从设备节点地址
        /// </summary>
        public byte NodeID;
        /// <summary>
        /// Index
        /// </summary>
        public short Index;
        /// <summary>
        /// SubIndex
        /// </summary>
        public byte SubIndex;
        /// <summary>
        /// Data
        /// </summary>
        public int Data;
        /// <summary>
        /// DataLength
        /// </summary>
        public int DataLength;
    }

    public enum ObjectsTypeEnum
    {
        MandatoryObjects = 0,
        OptionalObjects = 1,
        ManufacturerObjects = 2,
    }

    /// <summary>
    /// Numbers are not in declaration order, so casts map by value rather than position:
    /// (DataTypeEnum)0x10 is Int24 though it is listed sixth, and Int56's decimal 20 equals 0x14,
    /// between Int48 and Int64.
    /// </summary>
    public enum DataTypeEnum
    {
        Empty = 0,
        Boolean = 1,
        Int8 = 2,
        Int16 = 3,
        Int24 = 0x10,
        Int32 = 4,
        Int40 = 0x12,
        Int48 = 0x13,
        Int56 = 20,
        Int64 = 0x15,
        uInt8 = 5,
        uInt16 = 6,
        uInt24 = 0x16,
        uInt32 = 7,
        uInt40 = 0x18,
        uInt48 = 0x19,
        uInt56 = 0x1a,
        uInt64 = 0x1b,
        Real32 = 8,
        Real64 = 0x11,
        Time_of_day = 12,
        Time_difference = 13,
        Visible_string = 9,
        Unicode_string = 11,
        Octet_string = 10,
        Bit_string = 14,
        Domain = 15,
    }

    [Serializable]
    public struct OutPut
    {
        public byte ObjT;
        public int NodeID;
        public int COB_ID;
        public string Name;
        public short Index;
        public byte Sub;
        public int DataLength;
    }

    /// <summary>
    /// Index and SubIndex are int here, unlike short and byte in MasterStruct, so moving values
    /// across needs explicit narrowing casts; copying an SDONode copies only the Data array
    /// reference, so both copies share one array.
    /// </summary>
    [Serializable]
    public struct SDONode
    {
        public int Index;
        public int SubIndex;
        public int DataLength;
        public byte[] Data;
    }
}
