namespace TextEditorControl_dome
{
    /// <summary>
    /// Same name as the DataTypeEnum in ELSAREL.LorsaTix.WinForms but with different members, so
    /// the namespace decides which one is used.
    /// </summary>
    public enum DataTypeEnum
    {
        Base = 0,
        Array = 1,
        Struct = 2,
    }

    public enum BaseDataTypeEnum
    {
        NO = -1,
        BOOL = 0,
        INT8 = 1,
        INT16 = 2,
        INT32 = 3,
        INT64 = 4,
        UINT8 = 5,
        UINT16 = 6,
        UINT32 = 7,
        UINT64 = 8,
        FP32 = 9,
        FP64 = 10,
        /// <summary>
        /// ARRAY and STRUCT are also listed here as 11 and 12, besides their own DataTypeEnum
        /// entries.
        /// </summary>
        ARRAY = 11,
        STRUCT = 12,
    }
}
