/*
 * Declares data types with no behaviour for the WinForms code: parameter descriptions that carry
 * display values, structs made mostly of float fields, and enums for memory regions, display
 * bases, data types, editor controls, menu tree nodes, PLC families and edit operations. Some
 * enums line up with each other; for example, the info entries of TreeNodeEnum and PLCInfoShowEnum
 * share names and numbers.
 */
using System;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.WinForms
{
	public struct ParameterStruct
    {
		public string Name;
		public string Description;
		/// <summary>
		/// Within this namespace DataTypeEnum resolves to the enum declared further down in this
		/// file, not the CanOpen one, because a type in the enclosing namespace takes precedence
		/// over imported ones.
		/// </summary>
		public DataTypeEnum DataType;
		public ValueShowStruct[] ValueShow;
		/// <summary>
		/// XmlSerializer skips Addr, so after deserialization it is 0 and must be assigned again,
		/// while the public dataInd below is written and read.
		/// </summary>
		[XmlIgnore]
        public int Addr;
        public int dataInd;
    }

    /// <summary>
    /// A default WorModeStrcut has null Name and CAMData, so code must check the array before
    /// indexing it.
    /// </summary>
    public struct WorModeStrcut
    {
        public string Name;
        public DataStrcut[] CAMData;
    }

    /// <summary>
    /// Without a StructLayout attribute C# lays struct fields out sequentially, so any code that
    /// maps this struct to bytes depends on the field order and on the private ReservedValue
    /// keeping its four-byte slot.
    /// </summary>
    public struct PURSUE
    {
        public float Jasu_Distance;
        public float Tonsu_Distance;
        public float Jiansu_Distance;
        public float Waite_Distance;
        public float Goback_Distance;
        public float WaiteStar_Distance;
        public float SiGan_Distance;
        public float SongliaoPosition;
        public float DaoJuPosition;
        public float LiaoDistance;
        public float Xishu;
        public float XiangWeiDistance;
        public float QieTaiCurPosion;
        public float RealCutDistance;
        public float RealZhuDisc_PerRound;
        public float QieTaiRealRunDistance;
        public int QieTaiRunCurDuan;
        public float SeBiaoProtec;
        public int SeBiaoOutCount;
        /// <summary>
        /// Being private, ReservedValue cannot be set from outside and XmlSerializer does not write
        /// it, yet it still takes space between SeBiaoOutCount and QieDaoHou.
        /// </summary>
        private int ReservedValue;
        public float QieDaoHou;
        public float XiaoZhunLiaoChang;
    }

    public struct ROOLCUT
    {
        public float LiaoDistance;
        public float Synangle;
        public float SongliaoPosition;
        public float XiangWeiDistance;
        public float DaoJuPosition;
        public float QieTaiCurPosion;
        public int QieDaoNum;
        public float XiangWeiBuCangFanWei;
        public float SeBiaoProtec;
        public int ZeroDaoNum;
        public int SeBiaoOutCount;
        public int JianQieNum;
        public float QingLingXiangwei;
    }
    public struct Scope_CamData
    {
        public bool isCUSTOMCAM;
        public float ZhuPulseXiShu;
        public float CongPulseXishu;
    }

    /// <summary>
    /// All is -1, below the contiguous range 0 to 16, so code that uses members as array indexes
    /// needs 17 slots and must handle All separately.
    /// </summary>
    public enum HoldMemEnum
    {
        All = -1,
        D = 0,
        M = 1,
        T = 2,
        C = 3,
        S = 4,
        T100N = 5,
        T100Y = 6,
        T10N = 7,
        T10Y = 8,
        T1N = 9,
        T1Y = 10,
        TExact = 11,
        C16 = 12,
        C32 = 13,
        CSingle = 14,
        CDouble = 15,
        CAB = 16,
    }
    /// <summary>
    /// 显示的进制
    /// </summary>
    public enum ShowStyleEnum
    {
        /// <summary>
        /// 十进制显示
        /// </summary>
        Decimal = 0,
        /// <summary>
        /// 二进制显示
        /// </summary>
        Bin = 1,
        /// <summary>
        /// 十六进制显示
        /// </summary>
        Hex = 3,
        /// <summary>
        /// 无符号十进制
        /// </summary>
        NoSign = 4,
        /// <summary>
        /// 字符
        /// </summary>
        Char = 5,
        /// <summary>
        /// 浮点数
        /// </summary>
        FloatingPoint = 6,
    }
    /// <summary>
    /// Members run contiguously from 0 to 10, so a lookup array of 11 entries can be indexed by the
    /// enum value directly.
    /// </summary>
    public enum DataTypeEnum
    {
        /// <summary>
        /// bit
        /// </summary>
        Bit = 0,
        /// <summary>
        /// 有符号16位（字）
        /// </summary>
        Bit16Signed = 1,
        /// <summary>
        /// 无符号16位（字）
        /// </summary>
        Bit16Unsigned = 2,
        /// <summary>
        /// 有符号32位（双字）
        /// </summary>
        Bit32Signed = 3,
        /// <summary>
        /// 无符号32位（双字）
        /// </summary>
        Bit32Unsigned = 4,
        /// <summary>
        /// 32位浮点数
        /// </summary>
        Float32 = 5,
        /// <summary>
        /// 有符号64位（双双字）
        /// </summary>
        Bit64Signed = 6,
        /// <summary>
        /// 无符号64位（双双字）
        /// </summary>
        Bit64Unsigned = 7,
        /// <summary>
        /// 64位浮点数
        /// </summary>
        Float64 = 8,

        Enum = 9,
        Byte = 10
    }
    public enum ValueTypeEnum
    {
        /// <summary>
        /// 不显示
        /// 只显示，不修改
        /// </summary>
        No = 0,
        /// <summary>
        /// 文本框
        /// 可修改
        /// </summary>
        Txtbox = 1,
        /// <summary>
        /// 下拉菜单
        /// </summary>
        Combobox = 2
    }
    /// <summary>
    /// Data, DataStr and DataInt are separate arrays and nothing here ties their lengths together,
    /// so code that reads one by the index of another must check each length.
    /// </summary>
    public struct ValueStruct
    {
        /// <summary>
        /// 值类型
        /// </summary>
        public ValueTypeEnum ValueType;
        public string[] Data;
        public string[] DataStr;
        public int[] DataInt;
    }
    /// <summary>
    /// 值显示的结构体
    /// </summary>
    public struct ValueShowStruct
    {
        /// <summary>
        /// Val is object, so assigning a value type boxes it and reading it back needs a cast to
        /// the exact boxed type: an int stored here unboxes as (int)Val, while (long)Val throws
        /// InvalidCastException.
        /// </summary>
        public object Val;
        public string Str;
    }

    /// <summary>
    /// 菜单树节点类型
    /// </summary>
    public enum TreeNodeEnum
    {
        /// <summary>
        /// Values are grouped rather than ordered by declaration: BD is 5 but listed before CAN at
        /// 2, and the entries fall into the ranges 0 to 12, 50 to 55 and 100 to 138.
        /// </summary>
        NoUse = -1,
        Psw = 0,
        Serial = 1,
        BD = 5,
        CAN = 2,
        HoldMem = 6,
        Module = 3,
        IO = 4,
        RemoteConfig = 7,
        Wifi = 8,
        TCP = 9,
        CanOpen = 10,
        EtherCat = 11,
        EtherCatDevice = 12,

        PLCSelfInfo = 50,
        BDInfo = 51,
        ModuleInfo = 52,
        ScanCycInfo = 53,
        ErrInfo = 54,
        ClockInfo = 55,

        PLCName = 100,
        LadEdit = 101,
        InstEdit = 102,
        FuncBlockList = 103,
        FuncBlock = 104,
        FuncBlockListHF = 105,
        FuncBlockHF = 106,
        FuncBlockListCF = 107,
        FuncBlockLable = 108,
        FuncBlockVarList = 109,
        FuncBlockVar = 110,
        FuncBlockStruList = 111,
        FuncBlockStru = 112,
        ShowRegComment = 113,
        FreeMoni = 114,
        RegMoni = 115,
        SetRegInitVal = 116,
        SetPLCSerial = 117,
        SetPLCSerialPort = 118,
        PLCInfo = 119,
        TBOX = 120,
        GBOX = 121,
        LadExpand = 122,
        AddRegMON = 123,

        RemoteSN = 124,
        RemoteSNoff = 125,
        RemoteConn = 126,
        RemotePLCInfo = 127,
        RemotePLCInfoInquire = 128,
        RemoteFile = 129,
        RemoteFileSoet = 130,
        RemoteFileInfo = 131,

        GcodeList = 132,
        Gcode = 133,

        AxisConfig = 134,
        AxisGroupConfig = 135,

        AxisConfig_gcode= 136,
        AxisConfigNo = 137,
        AxisGroupConfigNo = 138,
    }

    /// <summary>
    /// None is 0, so an unassigned field of this type reads as None.
    /// </summary>
    public enum PLCVersionEnum
    {
        None = 0,
        LORSATIX = 1,
        NorreLor = 2,
        CDPLC = 3,
        ZNPLC = 4,
        JLPLC = 5,
        VAPE = 6,
        Lanbevex = 7,
        LCPLC = 8,
        LORROLOR = 9,
        ZENVIRIX = 10,
        CZWorks = 11,
    }

    /// <summary>
    /// 梯形图编辑的状态
    /// </summary>
    public enum EditLadEnum
    {
        None = 0,
        EditLine = 1,
        /// <summary>
        /// DeleteLine has no initializer and takes the next value, 2.
        /// </summary>
        DeleteLine
    }

    /// <summary>
    /// 编辑操作
    /// </summary>
    public enum EditOptEnum
    {
        /// <summary>
        /// 全选
        /// </summary>
        SelAll = 0,
        /// <summary>
        /// 拷贝
        /// </summary>
        Copy = 1,
        /// <summary>
        /// 粘贴
        /// </summary>
        Paste = 2,
        /// <summary>
        /// 剪切
        /// </summary>
        Cut = 3,
        /// <summary>
        /// 删除
        /// </summary>
        Del = 4,
        /// <summary>
        /// 撤销恢复
        /// </summary>
        Redo = 5,
        /// <summary>
        /// 撤销
        /// </summary>
        Undo = 6,
        /// <summary>
        /// 在当前行的前一行插入一行
        /// </summary>
        InsertOneRow = 7,
        /// <summary>
        /// 删除一行
        /// </summary>
        DelOneRow = 8,
    }

    /// <summary>
    /// Shares NoUse and the names and numbers 50 to 55 with TreeNodeEnum, so
    /// (PLCInfoShowEnum)TreeNodeEnum.ErrInfo gives ErrInfo, 54.
    /// </summary>
    public enum PLCInfoShowEnum
    {
        NoUse = -1,
        PLCSelfInfo = 50,
        BDInfo = 51,
        ModuleInfo = 52,
        ScanCycInfo = 53,
        ErrInfo = 54,
        ClockInfo = 55,
    }
}
