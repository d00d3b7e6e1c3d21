/*
 * Creates PlcReadWriteBase instances from a PLCType value or its name by looking up the concrete
 * class in a fixed map and invoking its (int, string, IPEndPoint, int) constructor through
 * reflection. The string overload parses the name and defers to the enum overload, so both share
 * the same supported set and error handling.
 */
using PLCCommunication;
using System;
using System.Collections.Generic;
using System.Net;

namespace PLC
{
    /// <summary>
    /// PLC 工厂类
    /// 负责根据类型名称创建 PLC 实例
    /// </summary>
    public class PLCFactory
    {
        /// <summary>
        /// 类型到具体类的映射
        /// </summary>
        private static Dictionary<PLCType, Type> plcTypes = new Dictionary<PLCType, Type>
        {
            { PLCType.OmronFinsTCP, typeof(OmronFinsTCP) },
            { PLCType.OmronCipNet, typeof(OmronCipNet) }
        };

        /// <summary>
        /// 创建 PLC 实例的方法
        /// </summary>
        public static PlcReadWriteBase CreatePLC(PLCType type, int pid, string pname, IPEndPoint iep, int timeout = 10)
        {
            if (!plcTypes.TryGetValue(type, out Type plcType))
            {
                throw new ArgumentException($"不支持的 PLC 类型: {type}");
            }

            try
            {
                // Exceptions thrown while constructing, such as from a null iep, are wrapped in an
                // exception whose message names the PLC type.
                return (PlcReadWriteBase)Activator.CreateInstance(plcType, pid, pname, iep, timeout);
            }
            catch (Exception ex)
            {
                throw new Exception($"创建 PLC 类型时出错 {type}", ex); // 包装内部异常
            }
        }
        public static PlcReadWriteBase CreatePLC(string typeName, int pid, string pname, IPEndPoint iep, int timeout = 10)
        {
            // Parsing ignores case, so "omronfinstcp" works; a numeric string also parses, and an
            // undefined value is then rejected by the map lookup in the other overload.
            if (!Enum.TryParse<PLCType>(typeName, true, out var type))
            {
                throw new ArgumentException($"PLC 类型名称无效: {typeName}");
            }
            return CreatePLC(type, pid, pname, iep, timeout);

        }
    }
}
