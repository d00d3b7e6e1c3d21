namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Names and messages of the I/O mapping table (DataTreeListViewManager).
    /// </summary>
    public static class LanguageInfo
    {
        /// <summary>First (tree) column.</summary>
        public const string str0054 = "ID";
        /// <summary>Parent key column.</summary>
        public const string str0055 = "ParentId";
        /// <summary>Key column.</summary>
        public const string str0056 = "Id";
        /// <summary>Table name.</summary>
        public const string str0057 = "table";
        /// <summary>Label prefix of a bit row.</summary>
        public const string str0058 = "Bit";
        /// <summary>Bad I/O address (D0..D7999).</summary>
        public const string str0059 = "地址错误(D0~D7999)";
        /// <summary>Bad value.</summary>
        public const string str0060 = "数值错误";
        /// <summary>Address already used.</summary>
        public const string str0062 = "地址已被使用";
    }
}
