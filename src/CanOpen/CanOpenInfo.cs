/*
 * Parses an EDS file into three object sections, each a list of object indexes with matching
 * SupportedInfo records holding the type, default value, name and sub-entries. ReadEDS first
 * splits the file into case-insensitive sections of key/value pairs. ReadObjects then follows each
 * section's numbered index list to the object's own section and its sub sections, and Entry and
 * Value read the fields, using empty text for anything missing. GetDataTypeByte gives the byte
 * size used when objects are offered for, and checked against, a PDO mapping.
 */
using System;
using System.Collections.Generic;
using System.IO;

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
            /// <summary>
            /// Object index, e.g. 0x6000.
            /// </summary>
            public int Index;
            /// <summary>
            /// 0 for the object itself, otherwise the sub-entry's number within SupportedInfoList.
            /// </summary>
            public int SubIndex;
            /// <summary>
            /// Number of sub-entries the EDS announces; 0 means a plain object.
            /// </summary>
            public int SubNumber;
            /// <summary>
            /// Numeric CiA-301 type code, passed to GetDataTypeByte for sizes.
            /// </summary>
            public int DataType;
            public string DefaultValue;
            public string ParameterName;
            /// <summary>
            /// Sub-entries in ascending sub-index; only those whose section exists are kept, so
            /// there may be fewer than SubNumber.
            /// </summary>
            public SupportedInfo[] SupportedInfoList;
        }

        /// <summary>
        /// The indexes of one object section of the EDS and, in parallel, their info.
        /// </summary>
        [Serializable]
        public class SupportedObjects
        {
            /// <summary>
            /// SupportedList[i] and SupportedInfoList[i] describe the same object; both start
            /// empty, so a missing section reads as no objects.
            /// </summary>
            public int[] SupportedList = new int[0];
            public SupportedInfo[] SupportedInfoList = new SupportedInfo[0];
        }

        public SupportedObjects pMandatoryObjects = new SupportedObjects();
        public SupportedObjects pOptionalObjects = new SupportedObjects();
        public SupportedObjects pManufacturerObjects = new SupportedObjects();

        /// <summary>
        /// Reads an EDS file (an INI file): the objects listed in [MandatoryObjects],
        /// [OptionalObjects] and [ManufacturerObjects], each from its section ([1A00]) and, when it
        /// has a SubNumber, its sub-entries ([1A00sub0], [1A00sub1], ...).
        /// </summary>
        public static CanOpenInfo ReadEDS(string path)
        {
            // Section and key names are compared without case, so [1a00] and [1A00] are the same
            // section.
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                // Blank lines and lines starting with ';' are skipped.
                if (line.Length == 0 || line[0] == ';')
                    continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    // A repeated section name replaces the earlier section.
                    sections[line.Substring(1, line.Length - 2).Trim()] = section;
                }
                else if (section != null && line.IndexOf('=') > 0)
                {
                    // Splits at the first '=', e.g. "ParameterName=Status word" gives key
                    // ParameterName; lines before the first section or starting with '=' are
                    // ignored.
                    section[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            CanOpenInfo info = new CanOpenInfo();
            info.pMandatoryObjects = ReadObjects(sections, "MandatoryObjects");
            info.pOptionalObjects = ReadObjects(sections, "OptionalObjects");
            info.pManufacturerObjects = ReadObjects(sections, "ManufacturerObjects");
            return info;
        }

        private static SupportedObjects ReadObjects(Dictionary<string, Dictionary<string, string>> sections, string name)
        {
            SupportedObjects objects = new SupportedObjects();
            Dictionary<string, string> section;
            if (!sections.TryGetValue(name, out section))
                return objects;
            // SupportedObjects holds the count, and the keys "1" to "n" hold the object indexes,
            // e.g. "1=0x1000".
            int count = NodeConfig.StrToInt(Value(section, "SupportedObjects"));
            objects.SupportedList = new int[count];
            objects.SupportedInfoList = new SupportedInfo[count];
            for (int i = 0; i < count; i++)
            {
                objects.SupportedList[i] = NodeConfig.StrToInt(Value(section, (i + 1).ToString()));
                // Object sections are named by four hex digits, e.g. 0x1A00 as "1A00".
                string key = objects.SupportedList[i].ToString("X4");
                Dictionary<string, string> objectSection;
                sections.TryGetValue(key, out objectSection);
                // A missing object section gives an entry with type 0 and empty texts, since Entry
                // accepts a null section.
                SupportedInfo info = Entry(objectSection, objects.SupportedList[i], 0);
                info.SubNumber = NodeConfig.StrToInt(Value(objectSection, "SubNumber"));
                List<SupportedInfo> subs = new List<SupportedInfo>();
                // Sub sections use the unpadded hex sub-index, e.g. sub 10 as "1A00subA"; gaps are
                // skipped, and the search stops once SubNumber entries are found or after 256
                // sub-indexes.
                for (int sub = 0; sub < 256 && subs.Count < info.SubNumber; sub++)
                {
                    Dictionary<string, string> subSection;
                    if (sections.TryGetValue(key + "sub" + sub.ToString("X"), out subSection))
                        subs.Add(Entry(subSection, info.Index, sub));
                }
                info.SupportedInfoList = subs.ToArray();
                objects.SupportedInfoList[i] = info;
            }
            return objects;
        }

        private static SupportedInfo Entry(Dictionary<string, string> section, int index, int subIndex)
        {
            SupportedInfo info = new SupportedInfo();
            info.Index = index;
            info.SubIndex = subIndex;
            info.DataType = NodeConfig.StrToInt(Value(section, "DataType"));
            info.DefaultValue = Value(section, "DefaultValue");
            info.ParameterName = Value(section, "ParameterName");
            return info;
        }

        /// <summary>
        /// A missing key and a missing section both read as empty text, which StrToInt turns into
        /// 0.
        /// </summary>
        private static string Value(Dictionary<string, string> section, string key)
        {
            string value;
            return section != null && section.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Size in bytes of a CiA-301 data type (0 for strings, domains and unknown types).
        /// </summary>
        public static int GetDataTypeByte(DataTypeEnum type)
        {
            // PDOAttributesForm uses the 0 result to leave strings, domains and unknown types out
            // of mappings.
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
