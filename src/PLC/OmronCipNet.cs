/*
 * Adapts the library's Omron EtherNet/IP client to the PlcReadWriteBase contract, exported as
 * "OmronCipNet" for composition and also built by PLCFactory through its four-argument
 * constructor. The constructor configures one library client that every member then uses. Within
 * this class, IsConnected is set true only by Connect and false by the constructor and Disconnect,
 * and several reads check it before touching the client. Scalar reads turn failures into 0 or
 * false and array reads into zero-filled buffers, while the Async and WriteValue methods return
 * JYResult objects, so callers choose the style that tells them whether an operation failed.
 */
namespace PLC
{
    using PLCCommunication;
    using PLCCommunication.Common;
    using PLCCommunication.PLCType.Omron;
    using System;
    using System.ComponentModel.Composition;
    using System.Net;
    using System.Threading.Tasks;
    /// <summary>
    /// 欧姆龙EtherNet/IP通信
    /// </summary>
    [Export("OmronCipNet", typeof(PlcReadWriteBase))]
    public class OmronCipNet : PlcReadWriteBase
    {
        /// <summary>
        /// 欧姆龙plc Ip实体
        /// </summary>
        private PLCCommunication.PLCType.Omron.OmronCipNet omronCipNet = null;

        /// <summary>
        /// 欧姆龙EtherNet/IP通信构造函数
        /// </summary>
        /// <param name="pid">设备ID</param>
        /// <param name="pname">设备名称</param>
        /// <param name="iep">IP+端口</param>
        /// <param name="timeout">超时</param>
        public OmronCipNet(int pid, string pname, IPEndPoint iep, int timeout = 10) : base(pid, pname, iep, timeout)
        {
            // The endpoint is copied from iep; the base constructor has already read the same
            // address and port into its IP and Port properties.
            omronCipNet = new PLCCommunication.PLCType.Omron.OmronCipNet();
            omronCipNet.IpAddress = iep.Address.ToString();     // PLC的Ip地址
            omronCipNet.Port = iep.Port;                        // 端口
            omronCipNet.Slot = 0;                              // PLC的槽号
            omronCipNet.SocketKeepAliveTime = 60 * 1000;       // 60000 ms 心跳
            // Connect and receive timeouts are fixed at 1000 ms here; the timeout argument only
            // reaches the base Timeout property and is not applied to the library client.
            omronCipNet.ConnectTimeOut = 1 * 1000;             // 设置连接超时
            omronCipNet.ReceiveTimeOut = 1 * 1000;              // 设置通讯超时
            // Starts disconnected, so reads that check IsConnected return their defaults until
            // Connect succeeds.
            IsConnected = false;
        }
        /// <summary>
        /// 用于连接PLC
        /// </summary>
        /// <param name="msg">输出消息</param>
        /// <returns>返回是否连接成功</returns>
        public override bool Connect(ref string msg)
        {
            bool result = false;
            try
            {
                // When already connected the method returns true at once without contacting the
                // PLC and leaves msg as the caller passed it.
                if (!IsConnected)
                {
                    // Closing first discards any socket left from an earlier attempt, so each
                    // connect starts from a fresh connection.
                    omronCipNet.ConnectClose();
                    JYResult connect = omronCipNet.ConnectServer();
                    // On a failed ConnectServer the library's message is not copied into msg;
                    // execution falls through to return false with msg unchanged.
                    if (connect.IsSuccess)
                    {
                        IsConnected = connect.IsSuccess;
                        msg = PLCCommunication.StringResources.Language.ConnectedSuccess;
                        return true;
                    }
                }
                else
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                // Exceptions become msg text and a false return instead of propagating to the
                // caller.
                msg = e.Message;
            }
            return result;
        }
        /// <summary>
        /// 关闭PLC连接
        /// </summary>
        /// <returns>返回连接关闭是否成功</returns>
        public override bool Disconnect()
        {
            if (IsConnected)
            {
                // IsConnected is cleared even when the close fails, so the next Connect attempts a
                // new connection; the return value only reports whether the close itself
                // succeeded.
                JYResult result = omronCipNet.ConnectClose();
                IsConnected = false;
                return result.IsSuccess;
            }
            else
            {
                // Disconnecting while not connected does nothing and is reported as success.
                return true;
            }
        }
        /// <summary>
        /// 读取PLC bool变量
        /// </summary>
        /// <param name="address">PLC地地址</param>
        /// <returns>返回bool值</returns>
        public override bool ReadBool(string address)
        {
            // Reads one bool and takes element 0; no IsConnected check or catch is made here, so a
            // failed result yields false and any exception reaches the caller.
            var readandread = omronCipNet.ReadBool(address, 1);
            if (readandread.IsSuccess)
                return readandread.Content[0];
            else return false;
        }
        /// <summary>
        /// 读取PLC Int16变量
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>读取到的值</returns>
        public override short ReadInt16(string address)
        {
            short result = 0;
            try
            {
                // Returns 0 when not connected or when the call throws, so a 0 cannot be told
                // apart from a stored 0; Content is used without checking IsSuccess.
                if (IsConnected)
                {
                    result = omronCipNet.ReadInt16(address).Content;
                }
            }
            catch (Exception)
            {
            }
            return result;

        }

        /// <summary>
        /// 异步读取Int16值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int16值</returns>
        public override Task<JYResult<short>> ReadInt16Async(string address)
        {
            JYResult<short> task=null ;
            try
            {
                if (IsConnected)
                {
                     // Waits for the library's asynchronous read to finish, then wraps its result
                     // in an already completed task; when disconnected or on an exception the
                     // task's result is null rather than a failed JYResult, so callers must
                     // null-check before reading IsSuccess.
                     task = (omronCipNet.ReadInt16Async(address)).Result;
                }
            }
            catch (Exception)
            {
            }
            return Task.FromResult<JYResult<short>>(task);
        }

        /// <summary>
        /// 读取PLC Int32变量
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回读到的值</returns>
        public override Int32 ReadInt32(string address)
        {
            Int32 result = 0;
            try
            {
                if (IsConnected)
                {
                    result = omronCipNet.ReadInt32(address).Content;
                }
            }
            catch (Exception)
            {
            }
            return result;

        }
        /// <summary>
        /// 异步读取Int32值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int32值</returns>
        public override Task<JYResult<int>> ReadInt32Async(string address)
        {
            JYResult<int> task= null;
            try
            {
                if (IsConnected)
                {
                    // Same pattern as ReadInt16Async: the task completes with null when not
                    // connected or when the read throws.
                    task = (omronCipNet.ReadInt32Async(address)).Result;
                }
            }
            catch (Exception)
            {
            }
            return Task.FromResult<JYResult<int>>(task);
        }
        /// <summary>
        /// 读取float值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回float值</returns>
        public override float ReadFloat(string address)
        {
            try
            {
                // No IsConnected check here; a failed or throwing read falls through to 0.0f.
                JYResult<float> readresult = omronCipNet.ReadFloat(address);
                if (readresult.IsSuccess)
                {
                    return readresult.Content;
                }
            }
            catch (Exception)
            {

            }
            return 0.0f;
        }
        /// <summary>
        /// 读取地址中的值(float数据类型)
        /// </summary>
        /// <param name="address">plc地址</param>
        /// <param name="length">长度</param>
        /// <returns>返回地址中的浮点值数组</returns>
        public override float[] ReadArrFloat(string address, ushort length)
        {
            // The zero-filled buffer is the fallback: on failure the caller gets length zeros (an
            // empty array for length 0), and on success it is replaced by the library's array,
            // whose size the library decides.
            float[] readResult = new float[length];
            try
            {
                JYResult<float[]> startread = omronCipNet.ReadFloat(address, length);
                if (startread.IsSuccess)
                {
                    readResult = startread.Content;
                }
            }
            catch (Exception)
            {
            }
            return readResult;
        }
        /// <summary>
        /// 读取地址中的值
        /// </summary>
        /// <typeparam name="T">泛类型的类型</typeparam>
        /// <param name="address">plc地址</param>
        /// <param name="type">值类型</param>
        /// <param name="length">长度</param>
        /// <returns>返回地址中的值</returns>
        public override T ReadValue<T>(string address, DataType type, ushort length = 0)
        {
            object readresult = null;
            try
            {
                // Each case stores the library's result object, not the bare value, so T has to be
                // that result type; for example type Float with T = JYResult<float> returns
                // ReadFloat's result, while T = float fails the cast below.
                switch (type)
                {
                    case DataType.Bool:
                        readresult = omronCipNet.ReadBool(address);
                        break;
                    case DataType.Short:
                        readresult = omronCipNet.ReadInt16(address);
                        break;
                    case DataType.Int:
                        readresult = omronCipNet.ReadInt32(address);
                        break;
                    case DataType.Float:
                        readresult = omronCipNet.ReadFloat(address);
                        break;
                    case DataType.Double:
                        readresult = omronCipNet.ReadDouble(address);
                        break;
                    case DataType.String:
                        // length reaches only the String and array cases; the single-value cases
                        // ignore it.
                        readresult = omronCipNet.ReadString(address, length);
                        break;
                    case DataType.ArrByte:
                        readresult = omronCipNet.Read(address, length);
                        break;
                    case DataType.ArrFloat:
                        readresult = omronCipNet.ReadFloat(address, length);
                        break;
                    case DataType.ArrShort:
                        readresult = omronCipNet.ReadInt16(address, length);
                        break;
                    case DataType.ArrUshort:
                        readresult = omronCipNet.ReadUInt16(address, length);
                        break;
                    case DataType.ArrInt:
                        readresult = omronCipNet.ReadInt32(address, length);
                        break;
                    case DataType.ArrUint:
                        readresult = omronCipNet.ReadUInt32(address, length);
                        break;
                    // Unlisted types leave readresult null, so the cast yields null for a
                    // reference T and throws for a value T, which the catch turns into default(T).
                    default:
                        break;
                }
                return (T)readresult;
            }
            catch (Exception)
            {

                // Any cast mismatch or library exception ends here as default(T): null for result
                // types, 0 or false for value types.
                return default(T);
            }

        }
        /// <summary>
        /// 向PLC中写入bool值
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <param name="value">写入的值</param>
        /// <returns>返回写入结果</returns>
        public override bool WriteBool(string address, bool value)
        {
            bool[] values = new bool[] { value };
            // Writes the single value directly; only IsSuccess is returned, so the library's error
            // message is lost, and exceptions are not caught.
            JYResult write = omronCipNet.Write(address, value);
            return write.IsSuccess;
        }
        /// <summary>
        /// 向PLC中写入Int16值
        /// </summary>
        /// <param name="address">Int地址</param>
        /// <param name="value">值</param>
        /// <returns>写入结果</returns>
        public override bool WriteInt16(string address, short value)
        {
            //写一个寄存器的值,address为共享区域寄存器地址，使用时需要定义
            JYResult write16 = omronCipNet.Write(address, value);
            return write16.IsSuccess;
        }

        public override bool WriteInt32(string address, int value)
        {
            // The int overload is picked by the static type of value; as with the other typed
            // writes only IsSuccess comes back.
            JYResult write = omronCipNet.Write(address, value);
            return write.IsSuccess;
        }

        public override bool WriteFloat(string address, float value)
        {
            //写一个寄存器的值,address为共享区域寄存器地址，使用时需要定义
            JYResult write16 = omronCipNet.Write(address, value);
            // Same as the other typed writes: a bool result and no catch.
            return write16.IsSuccess;
        }

        /// <summary>
        /// type defaults to Short, so a call that omits it converts value with Convert.ToInt16.
        /// </summary>
        public override JYResult WriteValue(string address, object value, DataType type = DataType.Short)
        {
            JYResult jyResult = new JYResult();
            try
            {
                // Each case converts value before writing: Convert.ToInt16 turns null into 0 and
                // throws OverflowException for 40000, which the catch reports as IsSuccess false
                // with the exception text.
                switch (type)
                {
                    case DataType.Bool:
                        jyResult = omronCipNet.Write(address, Convert.ToBoolean(value));
                        break;
                    case DataType.Short:
                        jyResult = omronCipNet.Write(address, Convert.ToInt16(value));
                        break;
                    case DataType.Int:
                        jyResult = omronCipNet.Write(address, Convert.ToInt32(value));
                        break;
                    case DataType.Float:
                        jyResult = omronCipNet.Write(address, Convert.ToSingle(value));
                        break;
                    case DataType.Double:
                        jyResult = omronCipNet.Write(address, Convert.ToDouble(value));
                        break;
                    case DataType.String:
                        // A null value throws on ToString and is reported through the catch.
                        jyResult = omronCipNet.Write(address, value.ToString());
                        break;
                    case DataType.ArrShort:
                        // The as casts give null when value is not exactly that array type, and
                        // that null is handed to the library.
                        jyResult = omronCipNet.Write(address, value as short[]);
                        break;
                    case DataType.ArrByte:
                        jyResult = omronCipNet.Write(address, value as byte[]);
                        break;
                    // Types without a case here, such as ArrFloat or ArrInt, return the new
                    // JYResult untouched without writing anything.
                    default:
                        break;
                }
                return jyResult;
            }
            catch (Exception ex)
            {
                // The catch reuses the pre-built result, so callers get a failed JYResult with the
                // exception text instead of an exception.
                jyResult.IsSuccess = false;
                jyResult.Message = ex.Message;
                return jyResult;
            }

        }

        /// <summary>
        /// 读取short数组
        /// </summary>
        /// <param name="address">short地址</param>
        /// <param name="length">值长度</param>
        /// <returns>short数组值</returns>
        public override short[] ReadArrInt16(string address, ushort length)
        {
            // Same fallback as ReadArrFloat: length zeros on failure, the library's array on
            // success.
            short[] readResult = new short[length];
            try
            {
                JYResult<short[]> startread = omronCipNet.ReadInt16(address, length);
                if (startread.IsSuccess)
                {
                    readResult = startread.Content;
                }
            }
            catch (Exception)
            {
            }
            return readResult;
        }

        public override async Task<JYResult<short[]>> ReadArrInt16Async(string address, ushort length)
        {
            JYResult<short[]> result = new JYResult<short[]>();
            try
            {
                // Awaits the library directly, unlike ReadInt16Async; the library's JYResult,
                // including its failure message, is returned as is.
                result = await omronCipNet.ReadInt16Async(address, length);
            }
            catch (Exception ex)
            {
                // Only an exception leaves the pre-built result in place, marked failed with the
                // exception text.
                result.IsSuccess = false;
                result.Message = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// 异步读取浮数组float地址值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="length">长度</param>
        /// <returns>float数组值</returns>
        public override async Task<JYResult<float[]>> ReadArrFloatAsync(string address, ushort length)
        {
            JYResult<float[]> result = new JYResult<float[]>();
            try
            {
                // Same await-and-pass-through as ReadArrInt16Async, for float arrays.
                result = await omronCipNet.ReadFloatAsync(address, length);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.Message = ex.Message;
            }
            return result;
        }
    }
}
