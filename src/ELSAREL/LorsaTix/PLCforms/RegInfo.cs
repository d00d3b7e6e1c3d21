using System.Collections.Generic;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Register map of the controller and the register comments of one PLC.
    /// </summary>
    public class RegInfo
    {
        /// <summary>
        /// Start address (coil space for bit types, register space for word types), highest number, bit type.
        /// </summary>
        public struct InterRegInfoStruct
        {
            public int StartAddr;
            public int NumMax;
            public bool Bit_Word;

            public InterRegInfoStruct(int startAddr, int numMax, bool bit)
            {
                StartAddr = startAddr;
                NumMax = numMax;
                Bit_Word = bit;
            }
        }

        /// <summary>
        /// Number ranges of one register type.
        /// </summary>
        public struct RegSectionStruct
        {
            public RegSectionDetailStruct[] SecDetail;
        }

        /// <summary>
        /// Indexed by InternalRegTypeEnum - 1.
        /// </summary>
        public static InterRegInfoStruct[] InterRegInfo = new InterRegInfoStruct[]
        {
            new InterRegInfoStruct(0x6000, 1023, true),   // X
            new InterRegInfoStruct(0x6800, 1023, true),   // Y
            new InterRegInfoStruct(0x0000, 7999, true),   // M
            new InterRegInfoStruct(0x5000, 4095, true),   // S
            new InterRegInfoStruct(0x6400, 1023, true),   // T
            new InterRegInfoStruct(0x6C00, 255, true),    // C
            new InterRegInfoStruct(0x2000, 1023, true),   // SM
            new InterRegInfoStruct(0x0000, 7999, false),  // D
            new InterRegInfoStruct(0x2400, 1023, false),  // FD
            new InterRegInfoStruct(0x3000, 1023, false),  // TD
            new InterRegInfoStruct(0x3800, 367, false),   // CD (C200..C255 are 32-bit from CD256)
            new InterRegInfoStruct(0x4000, 1023, false),  // SD (SD180 = 16564, RegMoni)
            new InterRegInfoStruct(0x2800, 1023, false),  // SFD
            new InterRegInfoStruct(0x8000, 32767, false), // ED
            new InterRegInfoStruct(0x2800, 1023, true),   // TG
            new InterRegInfoStruct(0x2400, 1023, true),   // SSM
            new InterRegInfoStruct(0x2C00, 1023, false),  // SSD
            new InterRegInfoStruct(0x3C00, 1023, false)   // SSFD
        };

        public PLC thisPLC;
        public List<RegCommentStruct> RegComment;
        public RegSectionStruct[] RegSectionInfo;

        public RegInfo(PLC mPLC)
        {
            thisPLC = mPLC;
            RegComment = new List<RegCommentStruct>();
            InitRegAssistInfo();
        }

        /// <summary>
        /// One section per register type, 0..NumMax.
        /// </summary>
        public void InitRegAssistInfo()
        {
            RegSectionInfo = new RegSectionStruct[InterRegInfo.Length];
            for (int i = 0; i < InterRegInfo.Length; i++)
            {
                RegSectionInfo[i].SecDetail = new RegSectionDetailStruct[] { new RegSectionDetailStruct { NumMin = 0, NumMax = InterRegInfo[i].NumMax } };
            }
        }

        private int IndexOf(InternalRegTypeEnum type, int no)
        {
            if (type == InternalRegTypeEnum.TD) type = InternalRegTypeEnum.T;
            else if (type == InternalRegTypeEnum.CD) type = InternalRegTypeEnum.C;
            for (int i = 0; i < RegComment.Count; i++)
            {
                if (RegComment[i].InternalRegType == type && RegComment[i].StartAddr == no)
                    return i;
            }
            return -1;
        }

        public string GetComment(InternalRegTypeEnum type, int no)
        {
            int i = IndexOf(type, no);
            return i < 0 || RegComment[i].Comment == null ? "" : RegComment[i].Comment;
        }

        /// <summary>
        /// Sets the comment of a register.
        /// </summary>
        public void SetComment(InternalRegTypeEnum type, int no, string comment)
        {
            int i = Find(type, no);
            RegCommentStruct c = RegComment[i];
            c.Comment = comment;
            RegComment[i] = c;
        }

        private int Find(InternalRegTypeEnum type, int no)
        {
            int i = IndexOf(type, no);
            if (i > -1) return i;
            RegCommentStruct r = new RegCommentStruct();
            r.InternalRegType = type == InternalRegTypeEnum.TD ? InternalRegTypeEnum.T : type == InternalRegTypeEnum.CD ? InternalRegTypeEnum.C : type;
            r.StartAddr = no;
            r.ShowRegName = r.InternalRegType.ToString() + no;
            r.Comment = "";
            r.ShowDataType = -1;
            RegComment.Add(r);
            return RegComment.Count - 1;
        }

        /// <summary>
        /// Display type of a register (0 integer, 1 float, 2 ASCII), -1 when none is stored.
        /// </summary>
        public int GetComment_DataType(InternalRegTypeEnum type, int no)
        {
            int i = IndexOf(type, no);
            return i < 0 ? -1 : RegComment[i].ShowDataType;
        }

        public void SetComment_DataType(InternalRegTypeEnum type, int no, int dataType)
        {
            int i = Find(type, no);
            RegCommentStruct c = RegComment[i];
            c.ShowDataType = dataType;
            RegComment[i] = c;
        }

        /// <summary>
        /// True when the register named by regName and the count after it lie in the map; isOut tells an output type.
        /// </summary>
        public bool IsValid(string regName, int count, out bool isOut)
        {
            isOut = false;
            OperandCodeType code;
            if (!LadInstConv.InstCode_Split(regName, out code) || code.Code.RegType == InternalRegTypeEnum.None)
                return false;
            isOut = code.Code.RegType == InternalRegTypeEnum.Y;
            return code.Code.RegNo + count - 1 <= InterRegInfo[(int)code.Code.RegType - 1].NumMax;
        }
    }
}
