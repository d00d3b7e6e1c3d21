using PLCCommunication;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace PLC
{
    /// <summary>
    /// Plc读写基类的接口
    /// </summary>
    public interface IPLC
    {
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="msg">连接输出消息</param>
        /// <returns>是否连接成功</returns>
        bool Connect(ref string msg);
        /// <summary>
        /// 断开连接
        /// </summary>
        /// <returns>是否断开成功</returns>
        bool Disconnect();
        /// <summary>
        /// 读取bool地址值
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <returns>返回bool值</returns>
        bool ReadBool(string address);

        /// <summary>
        /// 读取short地址值
        /// </summary>
        /// <param name="address">short地址</param>
        /// <returns>读到的short值</returns>
        short ReadInt16(string address);

        /// <summary>
        /// 异步读取Int16值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int16值</returns>
        Task<JYResult<short>> ReadInt16Async(string address);

        /// <summary>
        /// 读取short数组
        /// </summary>
        /// <param name="address">short地址</param>
        /// <param name="length">short长度</param>
        /// <returns>返回short数组</returns>
        short[] ReadArrInt16(string address, ushort length);
        /// <summary>
        /// 异步读取Int16数组
        /// </summary>
        /// <param name="address">Int16地址</param>
        /// <param name="length">读取数组长度</param>
        /// <returns>返回Int16数组</returns>
        Task<JYResult<short[]>> ReadArrInt16Async(string address, ushort length);
        /// <summary>
        /// 读取Int32地址值
        /// </summary>
        /// <param name="address">int地址</param>
        /// <returns>返回int值</returns>
        Int32 ReadInt32(string address);

        /// <summary>
        /// 异步读取Int32值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int32值</returns>
        Task<JYResult<int>> ReadInt32Async(string address);
        /// <summary>
        /// 读取浮点地址的值
        /// </summary>
        /// <param name="address">float地址</param>
        /// <returns>读到的float值</returns>
        float ReadFloat(string address);

        /// <summary>
        /// 异步读取float数组值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="length">长度</param>
        /// <returns>返回float数组值</returns>
        Task<JYResult<float[]>> ReadArrFloatAsync(string address, ushort length);
        /// <summary>
        /// 读取泛型地址的值
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="address">地址</param>
        /// <param name="type">读到的类型</param>
        /// <param name="length">泛型位数</param>
        /// <returns>读到的泛型值</returns>
        T ReadValue<T>(string address, DataType type, ushort length = 0);

        /// <summary>
        /// 写bool值到指定的地址
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <param name="value">写入bool值</param>
        /// <returns>写入是否成功</returns>
        bool WriteBool(string address, bool value);
        /// <summary>
        /// 写short值到指定的地址
        /// </summary>
        /// <param name="address">short地址</param>
        /// <param name="value">写入short值</param>
        /// <returns>写入是否成功</returns>
        bool WriteInt16(string address, short value);
        /// <summary>
        /// 写int值到指定的地址
        /// </summary>
        /// <param name="address">int地址</param>
        /// <param name="value">写入int值</param>
        /// <returns>写入是否成功</returns>
        bool WriteInt32(string address, int value);
        /// <summary>
        /// 写浮点数值到指定的地址
        /// </summary>
        /// <param name="address">浮数点地址</param>
        /// <param name="value">写入float值</param>
        /// <returns>写入是否成功</returns>
        bool WriteFloat(string address, float value);
        /// <summary>
        /// 写任意的值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="value">写入的值</param>
        /// <param name="type">值类型</param>
        /// <returns>写入是否成功</returns>
        JYResult WriteValue(string address, object value, DataType type);

    }
}
