/*
 * Defines a name/value pair that displays as its name, and an error record for compile errors with
 * factory methods. The enum overload looks up the message text and hands it to the string
 * overload, which fills every field only when the text is non-empty.
 */
using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    public struct ItemStruct
    {
        public String Name;
        public Object Value;
        /// <summary>
        /// Returns only Name, so anything that renders items through ToString shows the name rather
        /// than the struct's type name.
        /// </summary>
        override public string ToString()
        {
            return Name;
        }
    }
    /// <summary>
    /// 错误信息的结构体
    /// 描述：包含：错误信息、错误级别、定位于工程中的位置
    /// </summary>
    public struct ErrMsgStruct
    {
        public ErrRankEnum ErrRank;  //错误级别
        public String Info;   //错误信息
        public String PrjInfo;    //工程信息：绝对路径+程序名+设备名+IP地址
        public Int32 Lad_InstList;   //0--梯形图，1--指令表
        public Int32 RowIndex;    //行下标
        public Int32 ColIndex;    //列下标
        public Object errCls;   //错误集合所属的实例
        /// <summary>
        /// 添加编译错误信息
        /// </summary>
        /// <param name="Err">错误信息(输出)</param>
        /// <param name="mErrRank">错误级别</param>
        /// <param name="ErrCode">错误信==>枚举格式</param>
        /// <param name="mPrjInfo">工程信息:【绝对路径+程序名+设备名+IP地址】</param>
        /// <param name="mLad_InstList">梯形图还是指令表</param>
        /// <param name="mRowIndex">行下标</param>
        /// <param name="mColIndex">列下标</param>
        public static Boolean InitErrMsg(out ErrMsgStruct Err, ErrRankEnum mErrRank, ErrCodeEnum ErrCode,
            String mPrjInfo, Int32 mLad_InstList, Int32 mRowIndex, Int32 mColIndex, object mErrCls)
        {
            // If the lookup returns an empty string, the call yields false and a default Err.
            return InitErrMsg(out Err, mErrRank, MultiLanguage.ErrString(ErrCode), mPrjInfo, mLad_InstList, mRowIndex, mColIndex, mErrCls);
        }

        public static Boolean InitErrMsg(out ErrMsgStruct Err, ErrRankEnum mErrRank, string strErr,
            String mPrjInfo, Int32 mLad_InstList, Int32 mRowIndex, Int32 mColIndex, object mErrCls)
        {
            // Only "" is rejected; a null strErr passes and leaves Info null.
            if (strErr != "")
            {
                // Each field is set here because Err is an out parameter.
                Err.ErrRank = mErrRank;
                Err.Info = strErr;
                Err.PrjInfo = mPrjInfo;
                Err.Lad_InstList = mLad_InstList;
                Err.RowIndex = mRowIndex;
                Err.ColIndex = mColIndex;
                Err.errCls = mErrCls;
                return true;
            }
            else
            {
                // Default record: null strings, zero indices. Callers should check the returned
                // flag before using Err.
                Err = new ErrMsgStruct();
                return false;
            }
        }

    }
}
