/*
 * Adapts the library's Omron FINS-over-TCP client to PlcReadWriteBase, exported as "OmronFinsTCP"
 * and built by PLCFactory through its four-argument constructor. The constructor fixes the byte
 * order and timeouts of one client used by every member. Array reads fetch raw bytes with Read or
 * ReadAsync and decode them locally with the Parse helpers, while scalar reads and ReadValue use
 * the library's typed calls. Within this class IsConnected is set true by Connect and false by the
 * constructor and Disconnect, and among the reads only ReadInt16Async consults it. Failed scalar
 * reads return 0 or false, failed array reads return null, and the Async and WriteValue methods
 * return JYResult objects.
 */
namespace PLC
{
    using PLCCommunication.Common;
    using PLCCommunication.Common.DataConvert;
    using System;
    using System.Linq;
    using System.Net;
    using PLCCommunication.PLCType.Omron;
    using PLCCommunication;
    using System.Threading.Tasks;
    using System.ComponentModel.Composition;

    /// <summary>
    /// 欧姆龙Fins-TCP通信
    /// </summary>
    [Export("OmronFinsTCP", typeof(PlcReadWriteBase))]
    public class OmronFinsTCP : PlcReadWriteBase
    {
        /// <summary>
        /// 欧姆龙plc对象
        /// </summary>
        private OmronFinsNet omronFinsNet = null;
        /// <summary>
        /// 欧姆龙Fins-TCP通信构造函数
        /// </summary>
        /// <param name="pid">设备ID</param>
        /// <param name="pname">设备名称</param>
        /// <param name="iep">IP+端口</param>
        /// <param name="timeout">超时</param>
        public OmronFinsTCP(int pid, string pname, IPEndPoint iep, int timeout = 10) : base(pid, pname, iep, timeout)
        {
            // The timeout argument goes only to the base Timeout property; the library client uses
            // the fixed 2000 ms values set below.
            omronFinsNet = new OmronFinsNet();
            omronFinsNet.IpAddress = iep.Address.ToString();
            omronFinsNet.Port = iep.Port;
            omronFinsNet.DA2 = 0x00;            // 由于是服务器模式，所以这里就无效
            omronFinsNet.ReadSplits = 999;                     // 自动分割读取操作，指示每个命令读取的最大数据长度，仅在可以进行地址分组的情况下有效，如果出现异常则调小该值
            // CDAB sets the order the library uses for multi-byte values in its typed reads and
            // writes; ParseFloatData decodes with the same CDAB order, while the 16-bit and Int32
            // parsers use ABCD.
            omronFinsNet.ByteTransform.DataFormat = DataFormat.CDAB;
            omronFinsNet.ByteTransform.IsStringReverseByteWord = true;
            omronFinsNet.ConnectTimeOut = 2000;
            omronFinsNet.ReceiveTimeOut = 2000;
            // Starts disconnected until Connect succeeds.
            IsConnected = false;
        }
        /// <summary>
        /// 连接PLC
        /// </summary>
        /// <param name="msg">输出消息</param>
        /// <returns>返回是否连接成功</returns>
        public override bool Connect(ref string msg)
        {
            bool result = false;
            try
            {
                // When already connected this returns true without contacting the PLC and leaves
                // msg unchanged; unlike the CIP class, no ConnectClose is issued before
                // ConnectServer.
                if (!IsConnected)
                {
                    JYResult connect = omronFinsNet.ConnectServer();
                    if (connect.IsSuccess)
                    {
                        IsConnected = connect.IsSuccess;
                        // After a successful ConnectServer, msg carries the library's SA1 and DA1
                        // values as text instead of a success message, e.g. SA1 = 10 and DA1 = 1
                        // give "10,1".
                        byte sa1 = omronFinsNet.SA1;
                        byte da1 = omronFinsNet.DA1;
                        msg = string.Format("{0},{1}", sa1, da1);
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
                msg = e.Message;
            }
            // A failed ConnectServer leaves msg untouched and returns false; an exception puts its
            // message in msg.
            return result;
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns>返回连接关闭是否成功</returns>
        public override bool Disconnect()
        {
            if (IsConnected)
            {
                // IsConnected is cleared regardless of the close result, so a later Connect tries
                // again.
                JYResult result = omronFinsNet.ConnectClose();//关闭与通讯对象连接
                IsConnected = false;
                return result.IsSuccess;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 读取bool地址值
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <returns>返回bool值</returns>
        public override bool ReadBool(string address)
        {
            // Reads one bool and takes element 0; a failed result gives false. There is no
            // IsConnected check and no catch, so any exception reaches the caller.
            var readandread = omronFinsNet.ReadBool(address, 1);
            if (readandread.IsSuccess)
                return readandread.Content[0];
            return false;
        }
        /// <summary>
        /// 读取short值
        /// </summary>
        /// <param name="address">short地址</param>
        /// <returns>返回short值</returns>
        public override short ReadInt16(string address)
        {
            // 0 is returned both for a failed read and for a stored 0; exceptions are not caught.
            JYResult<short> readInt16 = omronFinsNet.ReadInt16(address);
            if (readInt16.IsSuccess)
                return readInt16.Content;
            return 0;
        }

        /// <summary>
        /// 异步读取Int16值
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>返回Int16值</returns>
        public override Task<JYResult<short>> ReadInt16Async(string address)
        {
            JYResult<short> task = null;
            try
            {
                if (IsConnected)
                {
                    // Waits on the library's task and wraps the result in a completed task; when
                    // disconnected or if the read throws, the task's result is null rather than a
                    // failed JYResult.
                    task = (omronFinsNet.ReadInt16Async(address)).Result;
                }
            }
            catch (Exception)
            {
            }
            return Task.FromResult<JYResult<short>>(task);
        }
        /// <summary>
        /// 读取int16数组
        /// </summary>
        /// <param name="address">int16地址</param>
        /// <param name="length">所占地址长度</param>
        /// <returns>返回读取完后的值</returns>
        public override short[] ReadArrInt16(string address, ushort length)
        {
            JYResult<byte[]> read = omronFinsNet.Read(address, length);
            // Reads raw bytes and decodes them two at a time with ParseShortData; a failed read
            // returns null, where the CIP class returns zeros.
            return read.IsSuccess ? ParseShortData(read.Content) : null;
        }

        public override async Task<JYResult<short[]>> ReadArrInt16Async(string address, ushort length)
        {
            // 异步读取字节数据
            var readResult = await omronFinsNet.ReadAsync(address, length);

            // On success the bytes are decoded with ParseShortData; on failure only the library's
            // message is carried into a new failed result.
            if (readResult.IsSuccess)
            {
                short[] parsedData = ParseShortData(readResult.Content);
                return new JYResult<short[]>
                {
                    Content = parsedData,
                    IsSuccess = true
                };
            }

            return new JYResult<short[]>
            {
                IsSuccess = false,
                Message = readResult.Message
            };
        }
        /// <summary>
        /// 读取int32地址值
        /// </summary>
        /// <param name="address">int32地址</param>
        /// <returns>返回int32值</returns>
        public override int ReadInt32(string address)
        {
            // Uses the library's own typed decoding rather than the Parse helpers; 0 on failure,
            // and exceptions are not caught.
            JYResult<int> readInt32 = omronFinsNet.ReadInt32(address);
            if (readInt32.IsSuccess)
                return readInt32.Content;
            return 0;
        }

        /// <summary>
        /// 读取float地址值
        /// </summary>
        /// <param name="address">float地址</param>
        /// <returns>返回float值</returns>
        public override float ReadFloat(string address)
        {
            JYResult<float> readFloat = omronFinsNet.ReadFloat(address);
            if (readFloat.IsSuccess)
                return readFloat.Content;
            return 0.0f;
        }
        /// <summary>
        /// 读取批量的float值
        /// </summary>
        /// <param name="address">float地址</param>
        /// <param name="length">所占float长度</param>
        /// <returns>float返回值</returns>
        public override float[] ReadArrFloat(string address, ushort length = 0)
        {
            // length defaults to 0 and is passed unchanged to Read; ParseFloatData yields one
            // float per 4 bytes, so 8 bytes give 2 floats and 6 bytes give 1 with the trailing 2
            // dropped. Null on failure.
            JYResult<byte[]> readfloat = omronFinsNet.Read(address, length);
            return readfloat.IsSuccess ? ParseFloatData(readfloat.Content) : null;
        }

        /// <summary>
        /// These private readers repeat the read-bytes-then-parse pattern for short, ushort and
        /// Int32 arrays, each returning null when the read fails.
        /// </summary>
        private short[] ReadArrShort(string address, ushort length = 0)
        {
            JYResult<byte[]> readarrshort = omronFinsNet.Read(address, length);
            return readarrshort.IsSuccess ? ParseShortData(readarrshort.Content) : null;
        }
        private ushort[] ReadArrUshort(string address, ushort length = 0)
        {
            JYResult<byte[]> readushort = omronFinsNet.Read(address, length);
            return readushort.IsSuccess ? ParseUshortData(readushort.Content) : null;
        }
        private int[] ReadArrInt32(string address, ushort length = 0)
        {
            JYResult<byte[]> readint32 = omronFinsNet.Read(address, length);
            return readint32.IsSuccess ? ParseInt32Data(readint32.Content) : null;
        }

        /// <summary>
        /// 异步读取int32地址值
        /// </summary>
        /// <param name="address">int32地址</param>
        /// <returns>返回int32值</returns>
        public override async Task<JYResult<int>> ReadInt32Async(string address)
        {
            // The library's result is copied into a new JYResult: Content and IsSuccess on
            // success, only Message on failure.
            var readInt32 = await omronFinsNet.ReadInt32Async(address);

            if (readInt32.IsSuccess)
            {
                return new JYResult<int>
                {
                    Content = readInt32.Content,
                    IsSuccess = true
                };
            }

            return new JYResult<int>
            {
                IsSuccess = false,
                Message = readInt32.Message
            };
        }

        /// <summary>
        /// 异步读取浮数组float地址值
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="length">长度</param>
        /// <returns>float数组值</returns>
        public override async Task<JYResult<float[]>> ReadArrFloatAsync(string address, ushort length)
        {
            // 异步读取字节数据
            var readResult = await omronFinsNet.ReadAsync(address, length);

            // Same shape as ReadArrInt16Async, decoding the bytes with ParseFloatData.
            if (readResult.IsSuccess)
            {
                var floats = ParseFloatData(readResult.Content);
                return new JYResult<float[]>
                {
                    Content = floats,
                    IsSuccess = true
                };
            }

            return new JYResult<float[]>
            {
                IsSuccess = false,
                Message = readResult.Message
            };
        }
        /// <summary>
        /// 解析字节数组为Int16数组
        /// </summary>
        /// <param name="content">字节数组</param>
        /// <returns>返回解析完后的Int16数组</returns>
        private short[] ParseShortData(byte[] content)
        {
            // Integer division drops an odd trailing byte: 5 bytes give 2 shorts, read from
            // offsets 0 and 2.
            var bytesCount = content.Length / 2;
            // Each short is decoded with ABCD from offset i * 2, regardless of the ByteTransform
            // format set in the constructor.
            return Enumerable.Range(0, bytesCount)
                             .Select(i => ShortLib.GetShortFromByteArray(content, i * 2, DataFormat.ABCD))
                             .ToArray();
        }
        /// <summary>
        /// 解析字节数组为UInt16数组
        /// </summary>
        /// <param name="content">字节数组</param>
        /// <returns>返回解析完后的UInt16数组</returns>
        private ushort[] ParseUshortData(byte[] content)
        {
            // Same two-byte stepping and ABCD decoding as ParseShortData, read as unsigned values.
            var bytesCount = content.Length / 2;
            return Enumerable.Range(0, bytesCount)
                             .Select(i => UShortLib.GetUShortFromByteArray(content, i * 2, DataFormat.ABCD))
                             .ToArray();
        }
        /// <summary>
        /// 解析字节数组为Int32数组
        /// </summary>
        /// <param name="content">字节数组</param>
        /// <returns>返回解析完后的Int32数组</returns>
        private int[] ParseInt32Data(byte[] content)
        {
            // Four bytes per value in ABCD order: 10 bytes give 2 ints from offsets 0 and 4, and
            // the last 2 bytes are dropped.
            var bytesCount = content.Length / 4;
            return Enumerable.Range(0, bytesCount)
                            .Select(i => IntLib.GetIntFromByteArray(content, i * 4, DataFormat.ABCD))
                            .ToArray();
        }
        /// <summary>
        /// 解析字节数组为float数组
        /// </summary>
        /// <param name="content">字节数组</param>
        /// <returns>返回解析完后的float数组</returns>
        private float[] ParseFloatData(byte[] content)
        {
            // Four bytes per float, decoded with CDAB to match the constructor's ByteTransform; a
            // trailing remainder under 4 bytes is ignored.
            var parseFloatData = content.Length / 4;
            return Enumerable.Range(0, parseFloatData)
                             .Select(i => (float)FloatLib.GetFloatFromByteArray(content, i * 4, DataFormat.CDAB))
                             .ToArray();
        }

        /// <summary>
        /// As in the CIP class, each case stores the library's JYResult object, so T must be the
        /// matching result type (JYResult&lt;float&gt; for Float, for example); a mismatched T, an
        /// unlisted type with a value-type T, or a library exception ends in default(T) from the
        /// catch.
        /// </summary>
        public override T ReadValue<T>(string address, DataType type, ushort length = 0)
        {
            object result = null;
            try
            {
                switch (type)
                {
                    case DataType.Bool:
                        result = omronFinsNet.ReadBool(address);
                        break;
                    case DataType.Short:
                        result = omronFinsNet.ReadInt16(address);
                        break;
                    case DataType.Int:
                        result = omronFinsNet.ReadInt32(address);
                        break;
                    case DataType.Float:
                        result = omronFinsNet.ReadFloat(address);
                        break;
                    case DataType.Double:
                        result = omronFinsNet.ReadDouble(address);
                        break;
                    case DataType.String:
                        // length reaches only the String and array cases; single-value cases
                        // ignore it.
                        result = omronFinsNet.ReadString(address, length);
                        break;
                    case DataType.ArrByte:
                        result = omronFinsNet.Read(address, length);
                        break;
                    case DataType.ArrFloat:
                        result = omronFinsNet.ReadFloat(address, length);
                        break;
                    case DataType.ArrShort:
                        result = omronFinsNet.ReadInt16(address, length);
                        break;
                    case DataType.ArrUshort:
                        result = omronFinsNet.ReadUInt16(address, length);
                        break;
                    case DataType.ArrInt:
                        result = omronFinsNet.ReadInt32(address, length);
                        break;
                    case DataType.ArrUint:
                        result = omronFinsNet.ReadUInt32(address, length);
                        break;
                    default:
                        break;
                }
                return (T)result;
            }
            catch (Exception)
            {

                return default(T);
            }

        }

        /// <summary>
        /// 写数据到指定地址
        /// </summary>
        /// <param name="address">bool地址</param>
        /// <param name="value">写入的bool值</param>
        /// <returns>成功与否</returns>
        public override bool WriteBool(string address, bool value)
        {
            bool[] values = new bool[] { value };
            // Writes the single value; only IsSuccess is returned and exceptions are not caught.
            JYResult write = omronFinsNet.Write(address, value);
            return write.IsSuccess;
        }

        public override bool WriteInt16(string address, short value)
        {
            JYResult write = omronFinsNet.Write(address, value);
            return write.IsSuccess;
        }

        public override bool WriteInt32(string address, int value)
        {
            JYResult write = omronFinsNet.Write(address, value);
            return write.IsSuccess;
        }
        /// <summary>
        /// 写数据到指定地址
        /// </summary>
        /// <param name="address">float地址</param>
        /// <param name="value">写入的float值</param>
        /// <returns>成功与否</returns>
        public override bool WriteFloat(string address, float value)
        {
            JYResult write = omronFinsNet.Write(address, value);
            return write.IsSuccess;
        }

        /// <summary>
        /// type defaults to Short, so omitting it writes value converted with Convert.ToInt16.
        /// </summary>
        public override JYResult WriteValue(string address, object value, DataType type = DataType.Short)
        {
            JYResult result = new JYResult();
            try
            {
                // Compared with the CIP class this switch also writes ArrUshort and ArrFloat;
                // ArrInt, ArrUint and any other type without a case return the new JYResult
                // unchanged without writing.
                switch (type)
                {
                    case DataType.Bool:
                        result = omronFinsNet.Write(address, Convert.ToBoolean(value));
                        break;
                    case DataType.Short:
                        result = omronFinsNet.Write(address, Convert.ToInt16(value));
                        break;
                    case DataType.Int:
                        // Convert.ToInt32 accepts boxed numbers and numeric strings: "123" becomes
                        // 123, while 3000000000L throws OverflowException, which the catch
                        // reports.
                        result = omronFinsNet.Write(address, Convert.ToInt32(value));
                        break;
                    case DataType.Float:
                        result = omronFinsNet.Write(address, Convert.ToSingle(value));
                        break;
                    case DataType.Double:
                        result = omronFinsNet.Write(address, Convert.ToDouble(value));
                        break;
                    case DataType.String:
                        // A null value throws on ToString and is reported through the catch.
                        result = omronFinsNet.Write(address, value.ToString());
                        break;
                    case DataType.ArrShort:
                        // The as casts pass null to the library when value is not exactly that
                        // array type, e.g. an int[] given for ArrShort.
                        result = omronFinsNet.Write(address, value as short[]);
                        break;
                    case DataType.ArrUshort:
                        result = omronFinsNet.Write(address, value as ushort[]);
                        break;
                    case DataType.ArrByte:
                        result = omronFinsNet.Write(address, value as byte[]);
                        break;
                    case DataType.ArrFloat:
                        result = omronFinsNet.Write(address, value as float[]);
                        break;
                    default:
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions become a failed JYResult with the exception text instead of
                // propagating.
                result.IsSuccess = false;
                result.Message = ex.Message;
                return result;
            }

        }
    }
}
