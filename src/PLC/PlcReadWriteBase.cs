namespace PLC
{
    using PLCCommunication;
    using PLC.PLCAlarm;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// Plc读写接口类
    /// </summary>
    public abstract class PlcReadWriteBase : IPLC
    {
        /// <summary>
        /// PLC通信名称
        /// </summary>
        protected string zName;
        /// <summary>
        /// PLC通信ID
        /// </summary>
        protected int zPlcID;
        /// <summary>
        /// 设备连接
        /// </summary>
        /// <param name="msg">输出日志</param>
        /// <returns>成功与否</returns>
        public abstract bool Connect(ref string msg);
        /// <summary>
        /// 断开连接
        /// </summary>
        /// <returns>成功与否</returns>
        public abstract bool Disconnect();
        /// <summary>
        /// 读取bool值
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <returns>返回布尔值</returns>
        public abstract bool ReadBool(string address);
        /// <summary>
        /// 读取Int16值
        /// </summary>
        /// <param name="address">Int16地址</param>
        /// <returns>Int16值</returns>
        public abstract short ReadInt16(string address);

        /// <summary>
        /// 异步读取Int16值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int16值</returns>
        public abstract Task<JYResult<short>> ReadInt16Async(string address);
        /// <summary>
        /// 读取Int16数组
        /// </summary>
        /// <param name="address">Int16地址</param>
        /// <param name="length">Int16长度</param>
        /// <returns>返回Int16数组</returns>
        public abstract short[] ReadArrInt16(string address, ushort length);

        /// <summary>
        /// 异步读取Int16数组
        /// </summary>
        /// <param name="address">Int16地址</param>
        /// <param name="length">Int16长度</param>
        /// <returns>返回Int16数组</returns>
        public abstract Task<JYResult<short[]>> ReadArrInt16Async(string address, ushort length);
        /// <summary>
        /// 读取Int32值
        /// </summary>
        /// <param name="address">Int32地址</param>
        /// <returns>Int32值</returns>
        public abstract int ReadInt32(string address);

        /// <summary>
        /// 异步读取Int32值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int32值</returns>
        public abstract Task<JYResult<int>> ReadInt32Async(string address);

        /// <summary>
        /// 读取float值
        /// </summary>
        /// <param name="address">float地址</param>
        /// <returns>返回float值</returns>
        public abstract float ReadFloat(string address);

        /// <summary>
        /// 读取float数组
        /// </summary>
        /// <param name="address">float地址</param>
        /// <param name="length">float长度</param>
        /// <returns>返回float数组</returns>
        public abstract float[] ReadArrFloat(string address, ushort length);

        /// <summary>
        /// 异步读取float数组值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="length">长度</param>
        /// <returns>返回float数组值</returns>
        public abstract Task<JYResult<float[]>> ReadArrFloatAsync(string address, ushort length);

        /// <summary>
        /// 读取指定地址的值
        /// </summary>
        /// <typeparam name="T">读取到值的类型</typeparam>
        /// <param name="address">地址</param>
        /// <param name="type">值类型</param>
        /// <param name="length">长度</param>
        /// <returns>返回泛型值</returns>
        public abstract T ReadValue<T>(string address, DataType type, ushort length = 0);

        /// <summary>
        /// 写bool值到指定地址
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <param name="value">写入的bool值</param>
        /// <returns>成功与否</returns>
        public abstract bool WriteBool(string address, bool value);
        /// <summary>
        /// 写Int16值到指定地址
        /// </summary>
        /// <param name="address">Int16地址</param>
        /// <param name="value">写入的Int16值</param>
        /// <returns>成功与否</returns>
        public abstract bool WriteInt16(string address, short value);
        /// <summary>
        /// 写Int32值到指定地址
        /// </summary>
        /// <param name="address">Int32地址</param>
        /// <param name="value">写入的Int32值</param>
        /// <returns>成功与否</returns>
        public abstract bool WriteInt32(string address, int value);

        /// <summary>
        /// 写float值到指定地址
        /// </summary>
        /// <param name="address">float地址</param>
        /// <param name="value">写入的float值</param>
        /// <returns>成功与否</returns>
        public abstract bool WriteFloat(string address, float value);

        /// <summary>
        /// 写入指定地址的值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="value">写入的值</param>
        /// <param name="type">值类型</param>
        /// <returns>返回写成功与否</returns>
        public abstract JYResult WriteValue(string address, object value, DataType type = DataType.Short);

        /// <summary>
        /// plc构造函数
        /// </summary>
        /// <param name="pid">设备ID</param>
        /// <param name="pname">设备名称</param>
        /// <param name="iep">IP+端口</param> 
        /// <param name="timeout">超时</param>
        public PlcReadWriteBase(int pid, string pname, IPEndPoint iep, int timeout = 10)
        {
            // Common state for every driver. IP and Port are copied from the endpoint here, so a
            // null endpoint throws before any derived setup.
            zPlcID = pid;
            zName = pname;
            IP = iep.Address.ToString();
            Port = iep.Port;
            // Stored for callers to read. The drivers shown set their own socket timeouts instead.
            Timeout = timeout;
        }
        /// <summary>
        /// PLC名称
        /// </summary>
        public string Name => zName;
        /// <summary>
        /// PLCID
        /// </summary>
        public int PlcID => zPlcID;
        /// <summary>
        /// IP地址
        /// </summary>
        public string IP { get; private set; }
        /// <summary>
        /// 端口号
        /// </summary>
        public int Port { get; private set; }
        /// <summary>
        /// 是否连接成功
        /// </summary>
        public bool IsConnected { get; set; }
        /// <summary>
        /// 超时
        /// </summary>
        public int Timeout { get; private set; }
    }
}
