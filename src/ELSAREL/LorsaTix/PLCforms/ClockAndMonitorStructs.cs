/*
 * Moves clock readings between a PLC and the PC, and holds the address range and display flags of
 * a monitored register block. ReadFromPLC turns seven clock registers into text fields, and
 * GetCurrentTime packs the PC clock into fourteen bytes in the same second-to-weekday order.
 * MonitorCommStruct.Init turns a register type and an offset into an absolute address range.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// 保存时钟读数的结构体
    /// </summary>
    public struct ClockInfoStruct
    {
        public string Second;
        public string Minute;
        public string Hour;
        public string Day;
        public string Month;
        public string Year;
        public string Week;

        /// <summary>
        /// Fields change only when ReadPLCReg returns OK; any other code is returned unchanged and
        /// the fields keep their old text. As a struct method it updates the variable it is called
        /// on, so calling it on a copy leaves the original as it was.
        /// </summary>
        public ErrCodeEnum ReadFromPLC(PLC mPlc)
        {
            short[] temp;
            ErrCodeEnum rtn = mPlc.Comms.ReadPLCReg(0x400D, 7,   out temp);
            if (rtn == ErrCodeEnum.OK)
            {
                try
                {
                    Second = System.Convert.ToString(temp[0], 10);
                    Minute = System.Convert.ToString(temp[1], 10);
                    Hour = System.Convert.ToString(temp[2], 10);
                    Day = System.Convert.ToString(temp[3], 10);
                    Month = System.Convert.ToString(temp[4], 10);
                    Year = System.Convert.ToString(temp[5], 10);

                    // Only the weekday is formatted in base 16: a value of 5 gives "5" either way,
                    // but 10 gives "a" and -1 gives "ffff".
                    Week = System.Convert.ToString(temp[6], 16);
                }
                catch (System.Exception)
                {
                    rtn = ErrCodeEnum.Common;
                }
            }
            return rtn;
        }

        /// <summary>
        /// 更新设置PLC和PC的时间
        /// </summary>
        /// <returns></returns>
        public static byte[] GetCurrentTime()
        {
            // Seven 16-bit words, low byte first, in ReadFromPLC's register order: second, minute,
            // hour, day, month, year, weekday. Only the year uses its high byte, so every other
            // odd index stays zero; DayOfWeek is stored as 0 for Sunday through 6 for Saturday.
            byte[] temp = new byte[7 * 2];
            temp[0] = (byte)System.DateTime.Now.Second;
            temp[2] = (byte)System.DateTime.Now.Minute;
            temp[4] = (byte)System.DateTime.Now.Hour;
            temp[6] = (byte)System.DateTime.Now.Day;
            temp[8] = (byte)System.DateTime.Now.Month;

            temp[10] = (byte)System.DateTime.Now.Year;
            temp[11] = (byte)(System.DateTime.Now.Year >> 8);

            temp[12] = (byte)System.DateTime.Now.DayOfWeek;

            return temp;

        }

    }


    /// <summary>
    /// 描述 
    /// </summary>
    [System.Serializable]
    public struct MonitorCommStruct
    {
        /// <summary>
        /// 查看寄存器-操作数
        /// </summary>
        public string OperandString;

        public InternalRegTypeEnum RegType;

        /// <summary>
        /// 是浮点数
        /// </summary>
        public bool IsFloat;

        /// <summary>
        /// 是否使用了位字的comboBox
        /// </summary>
        public bool ShowBit_Word;
        /// <summary>
        /// 指定显示位
        /// 显示为1位--位；显示为16位--字
        /// </summary>
        public bool Bit_Word;

        /// <summary>
        /// 在程序中的便宜量
        /// </summary>
        public int OffSet;
           public int BitOffSet;
           public int FirstAddr;
           public int EndAddr;
        public int Count;//count 应该是EndAddr-FirstAddr+1 实际上不是！！！加上count表达的意思是根据变量类型显示registers
        /// <summary>
        /// FirstAddr is InterRegInfo entry (byte)regType - 1 plus firstAddr, so a type value of 1
        /// picks entry 0 and a value of 0 gives index -1, which is out of range. OffSet is reset to
        /// -1, while IsFloat, ShowBit_Word and BitOffSet keep their values; a count of 0 gives
        /// EndAddr one below FirstAddr.
        /// </summary>
        public void Init(string operandString,  InternalRegTypeEnum  regType,
                         bool bit_Word, int firstAddr, int count)
        {
            OffSet = -1;
            OperandString = operandString;
            RegType = regType;
            Bit_Word = bit_Word;
            FirstAddr = RegInfo.InterRegInfo[(byte)regType-1].StartAddr + firstAddr;
            Count = count;
            // EndAddr is computed from the absolute FirstAddr; for start address 100, offset 5
            // and count 3 the result is FirstAddr 105 and EndAddr 107.
            EndAddr = FirstAddr + count -1;
        }
    }

   
}
