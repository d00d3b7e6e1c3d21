/*
 * Holds one variable declaration: its name, its kind (scalar, array or struct), its element type,
 * its initial value and comment, and an optional mapped register. It turns the declaration into
 * declaration text, a register name, a byte size and rows in a DataGridView. Struct layouts are
 * looked up by name through FuncGlobalVar.GetFuncVarStru, so struct members are expanded
 * recursively. AddRow builds the hidden child rows first and then sizes subInitialValue and
 * subComment to match. Each child's FuncVarInfo_sub.ind is its position in that list, and it is
 * the same index that SetInitialValue, SetComment and GetInitialValue(int) take, with -1 meaning
 * the variable itself.
 */
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.NewFolder2.CFun;
using ELSAREL.LorsaTix.PLCforms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TextEditorControl_dome
{
    /// <summary>
    /// All fields are public and are read and written directly. Being Serializable, every field,
    /// including the nested list and the string arrays, belongs to the serialized form.
    /// </summary>
    [Serializable]
    public class FuncVarInfoStruct
    {
        public string name;          // 变量名称
        public DataTypeEnum dataType;          // 数据类型
        /// <summary>
        /// For Base this is the scalar type. For Array it is the element type, where STRUCT means
        /// each element is the struct named by structName.
        /// </summary>
        public BaseDataTypeEnum baseDataType;      // 数据类型
        public string initialValue;       // 初始值
        public string comment;       // 注释
        /// <summary>
        /// Set to true only for BOOL, and only by Get_bitword_length().
        /// </summary>
        public bool bit_word;        // 位或字
        /// <summary>
        /// Total size in bytes, including alignment padding. AddRow recomputes it through
        /// Get_length. The name constructor sets it to 2 to match its INT16 default.
        /// </summary>
        public int length;           // 长度
        public InternalRegTypeEnum mapReg;        // 映射实际寄存器
        /// <summary>
        /// GetMapReg prints this in decimal for most registers and in octal for X and Y.
        /// </summary>
        public int regAddress;       // 地址偏移
        /// <summary>
        /// Element count, read only when dataType is Array.
        /// </summary>
        public int arrayLen;         // 数组长度
        public string structName;           // 结构体Structs名称
        public List<FuncVarInfoStruct> subFuncVarInfos;//子变量集合
        /// <summary>
        /// One entry per child row that AddRow builds, in row order. An entry may be empty, a real
        /// value, or FuncVarInfo_sub.initialValue_xq, which marks a nested array or struct row that
        /// holds no value of its own.
        /// </summary>
        public string[] subInitialValue;       // 初始值
        /// <summary>
        /// Parallel to subInitialValue, indexed by the same child-row position.
        /// </summary>
        public string[] subComment;       // 注释

        /// <summary>
        /// 获取实际寄存器地址 带父类的
        /// </summary>
        /// <returns></returns>
        public string GetMapReg() => GetMapReg(regAddress);

        /// <summary>
        /// 获取名称是否为空
        /// </summary>
        /// <returns></returns>
        public bool NameNull()
        {
            // An empty name makes Get_length and the recursive AddRow skip the variable entirely,
            // so it adds no bytes and no rows.
            if (null == name || name == "") { return true; }
            return false;
        }

        /// <summary>
        /// 获取初始值是否为空
        /// </summary>
        /// <returns></returns>
        public bool InitialValueNull()
        {
            // A scalar has only its own value to check. Arrays and structs are judged by their
            // per-child entries.
            if (dataType == DataTypeEnum.Base)
            {
                if (null == initialValue || initialValue == "") return true;
                return false;
            }
            else
            {
                if (null == subInitialValue || subInitialValue.Length == 0) { return true; }
                // Returns false at the first entry that holds a real value, and placeholder
                // entries count as empty. For example, {"", initialValue_xq} gives true, while
                // {"", "3"} gives false.
                foreach (string str in subInitialValue)
                {
                    if (null == str || str == "" || str == FuncVarInfo_sub.initialValue_xq) continue;
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 设置初始值
        /// </summary>
        /// <param name="val">值</param>
        /// <param name="ind">-1表示本体，其他是数组或结构体预留参数</param>
        public void SetInitialValue(string val, int ind)
        {
            // An index at or beyond the array length, or any index before AddRow has created the
            // array, is ignored without error.
            if (ind == -1)
            {
                initialValue = val;
            }
            else if (null != subInitialValue)
            {
                if (ind < subInitialValue.Length)
                {
                    subInitialValue[ind] = val;
                }
            }
        }

        /// <summary>
        /// 设置注释
        /// </summary>
        /// <param name="val">值</param>
        /// <param name="ind">-1表示本体，其他是数组或结构体预留参数</param>
        public void SetComment(string val, int ind)
        {
            // Uses the same index rules as SetInitialValue, applied to subComment.
            if (ind == -1)
            {
                comment = val;
            }
            else if (null != subComment)
            {
                if (ind < subComment.Length)
                {
                    subComment[ind] = val;
                }
            }
        }

        /// <summary>
        /// 获取初始值
        /// </summary>
        /// <param name="ind">-1表示本体，其他是数组或结构体预留参数</param>
        /// <returns></returns>
        public string GetInitialValue(int ind)
        {
            // Returns "" instead of null when the value is missing, empty, or out of range, so
            // callers can concatenate the result directly.
            string tmp = "";
            if (ind == -1)
            {
                if (null != initialValue && initialValue != "") tmp = initialValue;
                return tmp;
            }
            if (null != subInitialValue)
            {
                if (ind < subInitialValue.Length)
                {
                    if (null != subInitialValue[ind] && subInitialValue[ind] != "") tmp = subInitialValue[ind];
                }
            }
            return tmp;
        }

        /// <summary>
        /// 获取实际寄存器地址
        /// </summary>
        /// <returns></returns>
        public string GetMapReg(int pRegAddress)
        {
            // The default is the enum name followed by the decimal address, so D with address 100
            // gives "D100". SM and SD become M and D offset by 8000, so SM 5 gives "M8005". None
            // gives "".
            string re = mapReg.ToString() + pRegAddress.ToString();
            if (mapReg == InternalRegTypeEnum.SM)
            {
                re = "M" + (pRegAddress + 8000).ToString();
            }
            else if (mapReg == InternalRegTypeEnum.SD)
            {
                re = "D" + (pRegAddress + 8000).ToString();
            }
            else if (mapReg == InternalRegTypeEnum.None)
            {
                re = "";
            }

            // This is checked separately so that X and Y override the decimal default with octal:
            // X with address 10 gives "X12", because decimal 10 is 12 in octal.
            if (mapReg == InternalRegTypeEnum.X || mapReg == InternalRegTypeEnum.Y)
            {
                re = mapReg.ToString() + Convert.ToString(pRegAddress, 8);
            }
            return re;
        }

        /// <summary>
        /// 获取数据类型
        /// </summary>
        /// <returns></returns>
        public string GetDataType_DG()
        {
            // Builds the type text shown in the grid. INT16 gives "INT16", an FP32 array of 4
            // gives "FP32(4)", an array of 3 structs named S gives "S(3)", and a struct gives just
            // "S".
            string re = "";
            if (dataType == DataTypeEnum.Base)
            {
                re = baseDataType.ToString();
            }
            else if (dataType == DataTypeEnum.Array)
            {
                if (baseDataType == BaseDataTypeEnum.STRUCT)
                {
                    re = structName + "(" + arrayLen + ")";
                }
                else
                {
                    re = baseDataType.ToString() + "(" + arrayLen + ")";
                }
            }
            else //Struct
            {
                re = structName;
            }
            return re;
        }

        /// <summary>
        /// 获取自己的初始值
        /// </summary>
        /// <returns></returns>
        public string GetInitialValue()
        {
            // Builds the initializer suffix for declaration text. For scalars other than BOOL it
            // gives " = value". For BOOL it gives a bare "1" or "0" without " = ", which GetStr
            // adds back. Any BOOL text other than "TRUE" in any case becomes "0".
            string str = "";
            if (dataType == DataTypeEnum.Base)
            {
                if (null != initialValue && initialValue != "")
                {
                    if (baseDataType == BaseDataTypeEnum.BOOL)
                    {
                        if (initialValue.ToUpper() == "TRUE")
                        {
                            str = "1";
                        }
                        else
                            str = "0";
                    }
                    else
                        str = " = " + initialValue;

                }

            }
            else
            {
                // For arrays and structs it builds " = (a,b,...)". Empty entries become 0,
                // placeholder entries are dropped, and TRUE/FALSE become 1/0. For example, {"",
                // "true", xq, "7"} gives " = (0,1,7)". A null array gives "".
                if (subInitialValue != null)
                {
                    str = " = (";
                    bool isNull = true;
                    // first means something has already been appended, so commas go only between
                    // items.
                    bool first = false;
                    for (int i = 0; i < subInitialValue.Length; i++)
                    {
                        if (null == subInitialValue[i] || subInitialValue[i] == "")
                        {
                            if (first)
                                str += ",";
                            str += "0";
                            first = true;
                            continue;
                        }
                        // The placeholder check comes after the empty check, so placeholder rows
                        // add nothing, not even a comma.
                        if (subInitialValue[i] == FuncVarInfo_sub.initialValue_xq) continue;
                        isNull = false;
                        // Every value is upper-cased, not only true or false, so "abc" is emitted
                        // as "ABC".
                        string st = subInitialValue[i].ToUpper();
                        if (st == "TRUE")
                            st = "1";
                        else if (st == "FALSE")
                            st = "0";
                        if (first)
                            str += ",";
                        str += st;
                        first = true;

                    }
                    // If every entry was empty or a placeholder, no initializer is emitted, even
                    // though zeros were appended along the way.
                    if (isNull) return "";
                    str += ")";
                }
            }
            return str;
        }

        /// <summary>
        /// 获取父调用描述字符串 功能块选择正常设置  数组结构体部分设置
        /// </summary>
        /// <param name="str_c">输出连续变量区描述语句</param>
        /// <returns>输出名称描述语句</returns>
        public string GetStr(ref string str_c)
        {

            // Produces two strings. The return value is the tab-indented declaration without an
            // initializer. str_c receives the declaration with its initializer, but only when no
            // register is mapped; otherwise it keeps the caller's value. For example, unmapped
            // INT16 cnt with value "5" gives str_c "INT16 cnt = 5;" and returns "\tINT16
            // cnt\t\t;".
            string outStr = "";
            if (mapReg == InternalRegTypeEnum.None)
            {
                string InitialValue = GetInitialValue();
                if (dataType == DataTypeEnum.Base)
                {
                    str_c = baseDataType.ToString() + " " + name;
                    outStr = "\t" + str_c + "\t\t" + ";";
                    // GetInitialValue returns BOOL values without " = ", so it is added here. A
                    // BOOL flag with value "true" gives "BOOL flag = 1;".
                    if (baseDataType == BaseDataTypeEnum.BOOL && InitialValue != "")
                        InitialValue = " = " + InitialValue;
                    str_c = str_c + InitialValue + ";";
                }
                else if (dataType == DataTypeEnum.Array)
                {
                    if (baseDataType == BaseDataTypeEnum.STRUCT)
                    {
                        str_c = structName + " " + name + "(" + arrayLen + ")";
                    }
                    else
                    {
                        str_c = baseDataType.ToString() + " " + name + "(" + arrayLen + ")";
                    }
                    outStr = "\t" + str_c + "\t\t" + ";";
                    str_c = str_c + InitialValue + ";";
                }
                else if (dataType == DataTypeEnum.Struct)
                {
                    str_c = structName + " " + name;
                    outStr = "\t" + str_c + "\t\t" + ";";
                    str_c = str_c + InitialValue + ";";
                }
            }
            else
            {
                // A mapped variable is emitted as "name AT %TYPE:address" with no initializer. The
                // address text comes from FuncClass.GetInternalRegTypeEnumAddr.
                if (dataType == DataTypeEnum.Base)
                {
                    outStr = "\t" + name + "\t" + "AT" + "\t" + "%" + baseDataType.ToString() + ":" + FuncClass.GetInternalRegTypeEnumAddr(mapReg, regAddress, false) + "\t\t" + ";";
                }
                else if (dataType == DataTypeEnum.Array)
                {
                    // The array forms omit the tab and the "%" after AT, and BOOL arrays use "x"
                    // as the type text.
                    if (baseDataType == BaseDataTypeEnum.STRUCT)
                    {
                        outStr = "\t" + name + "\t" + "AT" + structName + ":" + FuncClass.GetInternalRegTypeEnumAddr(mapReg, regAddress, false) + "\t\t" + ";";
                    }
                    else if (baseDataType == BaseDataTypeEnum.BOOL)
                    {
                        outStr = "\t" + name + "\t" + "AT" + "x" + ":" + FuncClass.GetInternalRegTypeEnumAddr(mapReg, regAddress, false) + "\t\t" + ";";
                    }
                    else
                    {
                        outStr = "\t" + name + "\t" + "AT" + baseDataType.ToString() + ":" + FuncClass.GetInternalRegTypeEnumAddr(mapReg, regAddress, false) + "\t\t" + ";";
                    }
                }
                else if (dataType == DataTypeEnum.Struct)
                {
                    outStr = "\t" + name + "\t" + "AT" + "\t" + "%" + structName + ":" + FuncClass.GetInternalRegTypeEnumAddr(mapReg, regAddress, false) + "\t\t" + ";";
                }

            }

            return outStr;
        }

        /// <summary>
        /// 设置是位还是字，变量长度
        /// </summary>
        /// <returns></returns>
        public bool Get_bitword_length()
        {
            // Writes the result into the bit_word field. The computed length is discarded, so the
            // length field is left as it was.
            bool IsFloat, IsUnsigned;
            int length = 0;
            bit_word = Get_bitword_length(baseDataType, out length, out IsFloat, out IsUnsigned);
            return bit_word;
        }

        /// <summary>
        /// 获取每个子元素的大小
        /// </summary>
        /// <param name="pBaseDataType"></param>
        /// <returns></returns>
        public int Get_length(BaseDataTypeEnum pBaseDataType)
        {
            // Returns the byte size of one element of the given type, from the table in
            // Get_bitword_length.
            int length;
            bool IsFloat, IsUnsigned;
            Get_bitword_length(pBaseDataType, out length, out IsFloat, out IsUnsigned);
            return length;
        }

        /// <summary>
        /// 设置是位还是字，变量长度，是否是浮点型，是否是无符号
        /// </summary>
        /// <param name="pBaseDataType"></param>
        /// <param name="pLength"></param>
        /// <param name="IsFloat"></param>
        /// <param name="IsUnsigned"></param>
        /// <returns></returns>
        public bool Get_bitword_length(BaseDataTypeEnum pBaseDataType, out int pLength, out bool IsFloat, out bool IsUnsigned)
        {
            // Defaults to 1 byte, word-sized, signed and not floating point. Any type not listed
            // in the switch, such as STRUCT or ARRAY, keeps these defaults.
            bool tmpBit_word = false;
            pLength = 1;
            IsFloat = false;
            IsUnsigned = false;

            switch (pBaseDataType)
            {
                // BOOL is the only bit-sized type, and it still counts as 1 byte toward length.
                case BaseDataTypeEnum.BOOL:
                    tmpBit_word = true;
                    break;
                case BaseDataTypeEnum.INT8:
                    break;
                case BaseDataTypeEnum.INT16:
                    pLength = 2;
                    break;
                case BaseDataTypeEnum.INT32:
                    pLength = 4;
                    break;
                case BaseDataTypeEnum.INT64:
                    pLength = 8;
                    break;
                case BaseDataTypeEnum.UINT8:
                    IsUnsigned = true;
                    break;
                case BaseDataTypeEnum.UINT16:
                    IsUnsigned = true;
                    pLength = 2;
                    break;
                case BaseDataTypeEnum.UINT32:
                    IsUnsigned = true;
                    pLength = 4;
                    break;
                case BaseDataTypeEnum.UINT64:
                    IsUnsigned = true;
                    pLength = 8;
                    break;
                case BaseDataTypeEnum.FP32:
                    pLength = 4;
                    IsFloat = true;
                    break;
                case BaseDataTypeEnum.FP64:
                    pLength = 8;
                    IsFloat = true;
                    break;
            }
            return tmpBit_word;
        }

        /// <summary>
        /// 递归获取长度
        /// </summary>
        /// <param name="funcGlobalVar"></param>
        /// <param name="len"></param>
        public void Get_length(FuncGlobalVar funcGlobalVar, ref int len)
        {
            // Adds this variable's size to the running byte offset len, which is shared across
            // recursive calls. Anything larger than 1 byte first moves len up to an even offset.
            // For example, INT8, then INT16, then BOOL starting from 0 gives 1, then 2+2=4, then
            // 5.
            if (NameNull()) return;
            if (dataType == DataTypeEnum.Base)
            {
                int l = Get_length(baseDataType);
                if (l > 1) len = len + len % 2;
                len = len + l;
            }
            else if (dataType == DataTypeEnum.Struct)
            {
                // A struct always starts at an even offset before its members are added one by
                // one. If its definition is not found, the struct contributes only this alignment.
                len = len + len % 2;
                FuncVar funcVar = funcGlobalVar.GetFuncVarStru(structName);
                if (funcVar != null)
                {
                    foreach (FuncVarInfoStruct info in funcVar.funcVarInfos)
                    {
                        info.Get_length(funcGlobalVar, ref len);
                    }
                }
            }
            else
            {
                int length = 0;
                // Measures one element through a copy retyped as Base or Struct, so that this
                // variable's own fields are not changed.
                FuncVarInfoStruct varInfo = new FuncVarInfoStruct(this, null);
                if (varInfo.baseDataType == BaseDataTypeEnum.STRUCT)
                    varInfo.dataType = DataTypeEnum.Struct;
                else
                    varInfo.dataType = DataTypeEnum.Base;
                varInfo.Get_length(funcGlobalVar, ref length);
                // A struct element's size is rounded up to even so that consecutive elements stay
                // aligned. For example, a struct of INT16 then INT8 measures 3 and is counted as
                // 4.
                if (varInfo.baseDataType == BaseDataTypeEnum.STRUCT) length = length + length % 2;
                if (length > 1) len = len + len % 2;
                // For example, 3 INT16 elements starting at len 1 align to 2 and add 6, giving 8.
                len = len + length * arrayLen;
            }
        }



        /// <summary>
        /// Changes only the type fields. subInitialValue, subComment and length are left as they
        /// are, and AddRow recomputes length and resizes the arrays only when they are shorter than
        /// its rows.
        /// </summary>
        public void SetDataType(DataTypeEnum pDataType, BaseDataTypeEnum pBaseDataType, int len, string sName)
        {
            dataType = pDataType;
            baseDataType = pBaseDataType;
            arrayLen = len;
            structName = sName;
        }

        #region 方法区域

        /// <summary>
        /// 创建功能块变量结构体对象
        /// </summary>
        public FuncVarInfoStruct()
        {
        }

        /// <summary>
        /// 创建功能块变量结构体对象
        /// </summary>
        /// <param name="pname">名称</param>
        public FuncVarInfoStruct(string pname)
        {
            // The defaults describe an unmapped INT16 with no value, and the length of 2 matches
            // the INT16 entry in Get_bitword_length.
            name = pname;
            dataType = DataTypeEnum.Base;
            baseDataType = BaseDataTypeEnum.INT16;
            initialValue = "";
            comment = "";
            bit_word = false;
            length = 2;
            mapReg = InternalRegTypeEnum.None;
            regAddress = 0;
            arrayLen = 0;
            structName = "";
        }


        /// <summary>
        /// 创建功能块变量结构体对象
        /// </summary>
        /// <param name="funcVarInfo">复制功能块按结构体变量</param>
        /// <param name="names">偏移名称</param>
        public FuncVarInfoStruct(FuncVarInfoStruct funcVarInfo, List<string> names)
        {
            // Copies only the scalar fields. subFuncVarInfos, subInitialValue and subComment stay
            // null in the copy, so an array or struct copy's GetInitialValue() returns "".
            name = funcVarInfo.name;
            dataType = funcVarInfo.dataType;
            baseDataType = funcVarInfo.baseDataType;
            initialValue = funcVarInfo.initialValue;
            comment = funcVarInfo.comment;
            bit_word = funcVarInfo.bit_word;
            length = funcVarInfo.length;
            mapReg = funcVarInfo.mapReg;
            regAddress = funcVarInfo.regAddress;
            arrayLen = funcVarInfo.arrayLen;
            structName = funcVarInfo.structName;
        }

        /// <summary>
        /// 设置当前对象的内容到表格里
        /// </summary>
        /// <param name="ind">数据表格的下标表示索引行</param>
        /// <param name="funcGlobalVar">全局声明对象</param>
        /// <param name="dgv">数据表格</param>
        public void AddRow(int ind, FuncGlobalVar funcGlobalVar, DataGridView dgv)
        {
            // Inserts the variable's row at ind. For an array or struct it collects the child rows
            // through the recursive AddRow, sizes the per-child arrays, and inserts the children
            // right after the parent. It then recomputes length and refreshes the parent row. Cell
            // 0 of each row is cast to DataGridViewGroupCell.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            //添加父单元格
            dgv.Rows.Insert(ind, 1);
            dgv.Rows[ind].Tag = this;
            if (dataType != DataTypeEnum.Base)
            {
                AddRow(rows, dgv.Rows[ind], funcGlobalVar, dgv,
              (DataGridViewGroupCell)dgv.Rows[ind].Cells[0]);

                // Existing arrays are reused only if they were created before, and are extended
                // when shorter than rows.Count. Comments are copied from the sub descriptors
                // only when subComment is newly created.
                if (subInitialValue == null)
                    subInitialValue = new string[rows.Count];
                else if (subInitialValue.Length < rows.Count)
                    Array.Resize(ref subInitialValue, rows.Count);
                // isNull is true only when subComment was just created. In that case, comments are
                // seeded from the struct member descriptors; otherwise the saved comments are
                // kept.
                bool isNull = false;
                if (subComment == null)
                {
                    subComment = new string[rows.Count];
                    isNull = true;
                }
                else if (subComment.Length < rows.Count)
                    Array.Resize(ref subComment, rows.Count);

                // ii is the row's position in rows, and it is stored into the descriptor's ind,
                // which is the index that SetInitialValue and GetInitialValue(int) use.
                int ii = 0;
                FuncVarInfo_sub funcVarInfo_sub;
                foreach (DataGridViewRow r in rows)
                {
                    r.Tag = this;
                    funcVarInfo_sub = (FuncVarInfo_sub)r.Cells[2].Tag;
                    if (null != funcVarInfo_sub)
                    {
                        funcVarInfo_sub.ind = ii;
                        r.Cells[2].ReadOnly = false;
                        if (isNull) subComment[ii] = funcVarInfo_sub.comment;
                        // Nested array and struct header rows get the placeholder and become
                        // read-only. The placeholder is also stored in subInitialValue, which is
                        // why InitialValueNull and GetInitialValue skip it.
                        if (funcVarInfo_sub.baseDataType == BaseDataTypeEnum.ARRAY
                            || funcVarInfo_sub.baseDataType == BaseDataTypeEnum.STRUCT)
                        {
                            r.Cells[2].Value = FuncVarInfo_sub.initialValue_xq;
                            r.Cells[2].ReadOnly = true;
                            subInitialValue[ii] = FuncVarInfo_sub.initialValue_xq;
                        }
                    }
                    // Column 7 shows comments and column 2 shows initial values. A saved non-empty
                    // value replaces whatever the cell held.
                    r.Cells[7].Value = subComment[ii];
                    if (null != subInitialValue[ii] && subInitialValue[ii] != "")
                        r.Cells[2].Value = subInitialValue[ii];
                    ii++;
                }
                // A composite variable's own value cell is locked because its value lives in its
                // child rows.
                dgv.Rows[ind].Cells[2].ReadOnly = true;
            }

            // This is set for every kind of variable, including scalars, before the final
            // updataRow refresh.
            dgv.Rows[ind].Cells[2].Value = FuncVarInfo_sub.initialValue_xq;
            // The child row list is kept on the parent's group cell.
            dgv.Rows[ind].Cells[0].Tag = rows;
            dgv.Rows.InsertRange(ind + 1, rows.ToArray());
            // Reset before measuring, because Get_length adds onto the value passed in.
            length = 0;
            Get_length(funcGlobalVar, ref length);
            AddFuncVarControl.updataRow(dgv.Rows[ind], this);
        }

        public void initRow(List<DataGridViewRow> rows, DataGridViewRow row,
            DataGridViewGroupCell parentCell)
        {
            // Locks columns 0, 4 and 5, hides the row, and registers it under parentCell. The
            // order of these calls fixes the row's position in rows, and therefore its index into
            // subInitialValue and subComment.
            row.Cells[0].ReadOnly = true;
            row.Cells[4].ReadOnly = true;
            row.Cells[5].ReadOnly = true;
            row.Tag = this;
            row.Visible = false;
            rows.Add(row);
            parentCell.AddChildCell((DataGridViewGroupCell)row.Cells[0]);
        }

        /// <summary>
        /// 递归列结构
        /// </summary>
        /// <param name="rows">输出DataGridViewRow集合</param>
        /// <param name="row">克隆单元格的模板</param>
        /// <param name="funcGlobalVar">全局声明的功能块变量</param>
        /// <param name="dgv">数据表格</param>
        /// <param name="parentCell">数据表格父单元格</param>
        public void AddRow(List<DataGridViewRow> rows, DataGridViewRow row, FuncGlobalVar funcGlobalVar, DataGridView dgv,
            DataGridViewGroupCell parentCell)
        {
            // Clones the template row once per child, and the clones are not yet in the grid. For
            // example, a variable of struct type S {INT16 a; INT16 b(2)} yields the rows a, b,
            // b[0] and b[1], where index 1 is the placeholder for b.
            if (NameNull()) return;
            FuncVar funcVar;
            DataGridViewRow temp;
            if (dataType == DataTypeEnum.Array)
            {
                if (baseDataType == BaseDataTypeEnum.STRUCT)
                {
                    // For an array of structs, each element gets a STRUCT row named name[i], and
                    // the struct's members are then expanded beneath it.
                    funcVar = funcGlobalVar.GetFuncVarStru(structName);
                    //数组个数
                    for (int i = 0; i < arrayLen; i++)
                    {
                        temp = (DataGridViewRow)row.Clone();
                        temp.Cells[2].Tag = new FuncVarInfo_sub(BaseDataTypeEnum.STRUCT);
                        AddFuncVarControl.updataRow(temp, name + "[" + i + "]", structName);
                        initRow(rows, temp, parentCell);
                        if (funcVar != null)
                        {
                            foreach (FuncVarInfoStruct varInfo in funcVar.funcVarInfos)
                            {
                                FuncVarInfoStruct funcVarInfo = varInfo;
                                DataGridViewRow r = temp;
                                // Array members get an extra header row under the element row, and
                                // their element rows nest under that header. Scalar and struct
                                // members recurse with the element row as their parent.
                                if (funcVarInfo.dataType == DataTypeEnum.Array)
                                {
                                    r = (DataGridViewRow)row.Clone();
                                    r.Cells[2].Tag = new FuncVarInfo_sub(BaseDataTypeEnum.ARRAY, funcVarInfo.comment);
                                    AddFuncVarControl.updataRow(r, funcVarInfo.name, funcVarInfo.GetDataType_DG());
                                    initRow(rows, r, (DataGridViewGroupCell)temp.Cells[0]);
                                }
                                funcVarInfo.AddRow(rows, row, funcGlobalVar, dgv,
                                    (DataGridViewGroupCell)r.Cells[0]);
                            }
                        }
                    }
                }
                else
                {
                    // A scalar array gets one editable row per element, named name[0] to
                    // name[arrayLen-1].
                    for (int i = 0; i < arrayLen; i++)
                    {
                        temp = (DataGridViewRow)row.Clone();
                        temp.Cells[2].Tag = new FuncVarInfo_sub(baseDataType);
                        AddFuncVarControl.updataRow(temp, name + "[" + i + "]", baseDataType.ToString());
                        initRow(rows, temp, parentCell);
                    }
                }
            }
            else if (dataType == DataTypeEnum.Struct)
            {
                // Each named member of the struct gets a row. Unnamed members and struct types
                // that are not found produce no rows.
                funcVar = funcGlobalVar.GetFuncVarStru(structName);
                if (funcVar != null)
                {
                    foreach (FuncVarInfoStruct varInfo in funcVar.funcVarInfos)
                    {
                        FuncVarInfoStruct funcVarInfo = varInfo;
                        if (funcVarInfo.NameNull()) continue;
                        temp = (DataGridViewRow)row.Clone();
                        //funcVarInfo.dataType 如果等于Base
                        BaseDataTypeEnum baseDataType = funcVarInfo.baseDataType;
                        // Array and struct members are tagged as ARRAY or STRUCT, so AddRow(int,
                        // ...) gives them the placeholder and a read-only value cell.
                        if (funcVarInfo.dataType == DataTypeEnum.Array)
                            baseDataType = BaseDataTypeEnum.ARRAY;
                        if (funcVarInfo.dataType == DataTypeEnum.Struct)
                            baseDataType = BaseDataTypeEnum.STRUCT;
                        temp.Cells[2].Tag = new FuncVarInfo_sub(baseDataType, funcVarInfo.comment);//序列化尽量不传递对象
                        AddFuncVarControl.updataRow(temp, funcVarInfo.name, funcVarInfo.GetDataType_DG());
                        initRow(rows, temp, parentCell);
                        // Only composite members recurse, with their own row as the parent, so
                        // nested members indent one level deeper.
                        if (funcVarInfo.dataType == DataTypeEnum.Array ||
                            funcVarInfo.dataType == DataTypeEnum.Struct)
                        {
                            funcVarInfo.AddRow(rows, row, funcGlobalVar, dgv,
                                (DataGridViewGroupCell)temp.Cells[0]);
                        }
                    }
                }
            }
            else
            {
                // This is the leaf case reached by recursion: a single row carrying the scalar's
                // type and comment.
                temp = (DataGridViewRow)row.Clone();
                temp.Cells[2].Tag = new FuncVarInfo_sub(baseDataType, comment);//序列化尽量不传递对象
                AddFuncVarControl.updataRow(temp, name, GetDataType_DG());
                initRow(rows, temp, parentCell);
            }
        }

        /// <summary>
        /// 设置当前对象的内容 主要以子结构表示内容 但是含有自己换行
        /// </summary>
        /// <param name="ind">数据表格的下标表示索引行</param>
        /// <param name="funcGlobalVar">全局声明对象</param>
        /// <param name="dgv">数据表格</param>
        /// <param name="parentCell">如果为空 表示父节点 否则是递归下去的</param>
        /// <returns></returns>
        public DataGridViewGroupCell AddRow_b(int ind, FuncGlobalVar funcGlobalVar, DataGridView dgv,
            DataGridViewGroupCell parentCell)
        {
            // Inserts the row at ind and builds at most one level of child rows: one row per array
            // element. Struct members are not expanded, and a Struct variable gets no child rows.
            // subInitialValue and subComment are not touched. It returns the inserted row's group
            // cell so that callers can nest further rows under it.
            int newind = ind;
            dgv.Rows.Insert(newind, 1);
            DataGridViewGroupCell dataGridViewGroupCell = (DataGridViewGroupCell)dgv.Rows[newind].Cells[0];
            dgv.Rows[newind].Tag = this;
            // When called for a nested variable, the row is attached to the parent's group and
            // shows only the name and type. A top-level call fills the row from the whole object.
            if (null != parentCell)
            {
                parentCell.AddChildCell(dataGridViewGroupCell);
                AddFuncVarControl.updataRow(dgv.Rows[newind], name, GetDataType_DG());
            }
            else
            {
                AddFuncVarControl.updataRow(dgv.Rows[newind], this);
            }

            if (dataType == DataTypeEnum.Array)
            {
                if (baseDataType == BaseDataTypeEnum.STRUCT)
                {
                    //数组个数
                    for (int i = 0; i < arrayLen; i++)
                    {
                        // Rows.Add appends at the end of the grid, so the element rows go after
                        // every existing row rather than directly below the row inserted at ind.
                        int ii = dgv.Rows.Add();
                        dgv.Rows[ii].Tag = this;
                        AddFuncVarControl.updataRow(dgv.Rows[ii], name + "[" + i + "]", structName);
                        dataGridViewGroupCell.AddChildCell((DataGridViewGroupCell)dgv.Rows[ii].Cells[0]);
                    }
                }
                else
                {
                    for (int i = 0; i < arrayLen; i++)
                    {
                        int ii = dgv.Rows.Add();
                        dgv.Rows[ii].Tag = this;
                        AddFuncVarControl.updataRow(dgv.Rows[ii], name + "[" + i + "]", baseDataType.ToString());
                        dataGridViewGroupCell.AddChildCell((DataGridViewGroupCell)dgv.Rows[ii].Cells[0]);
                    }
                }
            }
            return (DataGridViewGroupCell)dgv.Rows[newind].Cells[0];
        }

        #endregion
    }

}
