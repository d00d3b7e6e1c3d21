/*
 * Wraps a Sharp7 S7Client to connect to a Siemens S7 PLC at the base-class address, rack and slot,
 * and to read or write raw memory areas. PlcInit or PlcConnect must run first: each builds a new
 * client, applies the base timeout in milliseconds and, on failure, logs and returns false.
 * ReadArea and WriteArea share one lock, so only one transfer uses the client at a time, and both
 * throw if the client is not connected.
 */
using Sharp7;
using System;
using System.Net;
using System.Threading;

namespace PLC
{
    public class SiemensS7PLC : cPlcBase
    {
        #region 构造&&变量
        /// <summary>
        /// Created by PlcInit or PlcConnect and null until one of them runs, so Connected and the
        /// read/write methods depend on that call.
        /// </summary>
        private S7Client plcClient = null;

        private readonly int Rack;

        private readonly int Slot;

        private readonly object rwLocker = new object();

        public SiemensS7PLC(int pid, string pname, IPEndPoint iep, int rack, int slot, int timeout = 10) : base(pid, pname, iep, timeout)
        {
            Rack = rack;
            Slot = slot;
        }
        #endregion

        #region 属性
        public bool Connected
        {
            get
            {
                return plcClient.Connected;
            }
        }
        #endregion

        #region 
        public override bool PlcInit()
        {
            try
            {
                this.plcClient = new S7Client();

                this.plcClient.ConnTimeout = this.Timeout; //ms
                this.plcClient.RecvTimeout = this.Timeout;
                this.plcClient.SendTimeout = this.Timeout;

                // Only PlcInit asks for a 960-byte PDU; PlcConnect keeps the client's default, so
                // the negotiated PDU size can differ between the two paths.
                this.plcClient.PduSizeRequested = 960;

                var Code = plcClient.ConnectTo(IP, Rack, Slot);
                // Sharp7 returns 0 on success; any other code is turned into its text and thrown,
                // so the catch below logs it and returns false.
                if (0 == Code)
                    return true;
                else
                {
                    var err = plcClient.ErrorText(Code);
                    throw new Exception(string.Format("连接失败.ip:{0} rack:{1} slot:{2} {3}", IP, Rack, Slot, err));
                }
            }
            catch (Exception ex)
            {
                LogTool.Loger.LogError("初始化PLC" + PlcID.ToString() + "失败" + ex.Message, "");
                return false;
            }
        }


        public override bool PlcConnect()
        {
            try
            {
                this.plcClient = new S7Client();

                this.plcClient.ConnTimeout = this.Timeout; //ms
                this.plcClient.RecvTimeout = this.Timeout;
                this.plcClient.SendTimeout = this.Timeout;

                var Code = plcClient.ConnectTo(IP, Rack, Slot);
                if (0 == Code)
                    return true;
                else
                {
                    var err = plcClient.ErrorText(Code);
                    throw new Exception(string.Format("连接失败.ip:{0} rack:{1} slot:{2} {3}", IP, Rack, Slot, err));
                }
            }
            catch (Exception ex)
            {
                LogTool.Loger.LogError("初始化PLC" + PlcID.ToString() + "失败" + ex.Message, "");
                return false;
            }
        }
        public override bool PlcDisConnect()
        {
            // A client that was never created or is already closed counts as disconnected, so the
            // call succeeds without doing anything.
            if (plcClient == null || !plcClient.Connected)
                return true;
            plcClient.Disconnect();
            return !plcClient.Connected;
        }

        public bool ReadArea(int Area, int Start, int Amount, out byte[] result, out string err, int DBNumber = 0)
        {
            lock (rwLocker)
            {
                // Not being connected raises an exception, while a failed transfer returns false
                // with the library's error text in err.
                if (!Connected)
                    throw new Exception("西门子 PLC 未连接");
                result = new byte[Amount];
                // Word length 2 is Sharp7's byte unit, so Amount counts bytes and the buffer is
                // sized to match; DBNumber only matters when Area is a data block.
                var code = plcClient.ReadArea(Area, DBNumber, Start, Amount, 2, result);
                if (code == 0)
                {
                    err = "";
                    return true;
                }
                err = plcClient.ErrorText(code);
                return false;
            }
        }

        public bool WriteArea(int Area, int WordLen, int DBNumber, int Start, int Amount, byte[] buffer, out string err)
        {
            lock (rwLocker)
            {
                if (!Connected)
                    throw new Exception("西门子 PLC 未连接");
                // Unlike ReadArea, the caller picks WordLen, and buffer must hold Amount items of
                // that length; its contents are sent as given.
                var code = plcClient.WriteArea(Area, DBNumber, Start, Amount, WordLen, buffer);
                if (code == 0)
                {
                    err = "";
                    return true;
                }

                err = plcClient.ErrorText(code);
                return false;
            }
        }
        #endregion
    }
}
