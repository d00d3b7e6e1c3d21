using System;

namespace CanOpen
{
    /// <summary>
    /// The object dictionary of an imported EDS file: the mandatory, optional and manufacturer objects.
    /// </summary>
    [Serializable]
    public class CanOpenInfo
    {
        /// <summary>
        /// One object (or sub-entry) of the dictionary; for an object with sub-entries,
        /// SupportedInfoList[0] is sub 0 holding the entry count.
        /// </summary>
        [Serializable]
        public class SupportedInfo
        {
            public int Index;
            public int SubIndex;
            public int SubNumber;
            public int DataType;
            public string DefaultValue;
            public string ParameterName;
            public SupportedInfo[] SupportedInfoList;
        }

        /// <summary>
        /// The indexes of one object section of the EDS and, in parallel, their info.
        /// </summary>
        [Serializable]
        public class SupportedObjects
        {
            public int[] SupportedList = new int[0];
            public SupportedInfo[] SupportedInfoList = new SupportedInfo[0];
        }

        public SupportedObjects pMandatoryObjects = new SupportedObjects();
        public SupportedObjects pOptionalObjects = new SupportedObjects();
        public SupportedObjects pManufacturerObjects = new SupportedObjects();

        /// <summary>
        /// Size in bytes of a CiA-301 data type (0 for strings, domains and unknown types).
        /// </summary>
        public static int GetDataTypeByte(DataTypeEnum type)
        {
            switch (type)
            {
                case DataTypeEnum.Boolean:
                case DataTypeEnum.Int8:
                case DataTypeEnum.uInt8:
                    return 1;
                case DataTypeEnum.Int16:
                case DataTypeEnum.uInt16:
                    return 2;
                case DataTypeEnum.Int24:
                case DataTypeEnum.uInt24:
                    return 3;
                case DataTypeEnum.Int32:
                case DataTypeEnum.uInt32:
                case DataTypeEnum.Real32:
                    return 4;
                case DataTypeEnum.Int40:
                case DataTypeEnum.uInt40:
                    return 5;
                case DataTypeEnum.Int48:
                case DataTypeEnum.uInt48:
                case DataTypeEnum.Time_of_day:
                case DataTypeEnum.Time_difference:
                    return 6;
                case DataTypeEnum.Int56:
                case DataTypeEnum.uInt56:
                    return 7;
                case DataTypeEnum.Int64:
                case DataTypeEnum.uInt64:
                case DataTypeEnum.Real64:
                    return 8;
                default:
                    return 0;
            }
        }
    }
}
