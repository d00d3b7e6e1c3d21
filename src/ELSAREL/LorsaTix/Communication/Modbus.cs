/*
 * Builds Modbus RTU requests, sends them over the transport chosen by CommMode and LocalCommMode,
 * and checks the replies. Every request goes through SendReceive, which appends the CRC and runs
 * Transfer under LockObject. It then checks the exception flag, length, CRC, station and function
 * before returning the reply without its CRC. The read and write helpers build the PDU for each
 * function code and unpack the data.
 */
using System;
using System.Diagnostics;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication.TCP;
using ELSAREL.LorsaTix.Communication.USB;
using SerialCommunication;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Modbus RTU transactions (station, function, data, CRC16 low byte first) over the local link:
    /// serial port, USB HID, or Modbus-TCP through TCPForm.ClientSocket; MQTT modes go through MqttLib.
    /// </summary>
    public static class Modbus
    {
        /// <summary>Com = local link (LocalCommMode), Mqtt/MqttM/MqttS = remote.</summary>
        public static CommModeEnum CommMode = CommModeEnum.Com;
        /// <summary>
        /// LocalCommMode only counts while CommMode is Com; both Transfer and MaxRegs test the two
        /// together.
        /// </summary>
        public static CommModeEnum LocalCommMode = CommModeEnum.Com;
        public static readonly object LockObject = new object();
        /// <summary>
        /// strWatch holds the last exchange's duration in milliseconds as text, commCount counts
        /// every exchange, and errWatch counts only transport failures, not protocol errors found
        /// afterwards.
        /// </summary>
        public static string strWatch = "";
        public static int commCount = 0;
        public static int errWatch = 0;
        private static Stopwatch watch = new Stopwatch();

        /// <summary>Modbus CRC16 (poly 0xA001, init 0xFFFF) of data[0..len).</summary>
        public static void CRC16(byte[] data, int len, out byte hi, out byte lo)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                // Each byte is XORed into the low end and shifted right eight times, the reflected
                // form, so the result goes out low byte first.
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            hi = (byte)(crc >> 8);
            lo = (byte)crc;
        }

        /// <summary>Largest register count per frame on the current link (USB HID reports are 64 bytes).</summary>
        public static int MaxRegs
        {
            // 24 registers keep a frame within a 64-byte report. Every other link allows 120, MQTT
            // included, even while the local link is USB.
            get { return (CommMode == CommModeEnum.Com && LocalCommMode == CommModeEnum.USB) ? 24 : 120; }
        }

        /// <summary>
        /// Sends station + pdu + CRC and waits for a reply of replyLen bytes (CRC included).
        /// reply holds the reply without its CRC: station, function, data.
        /// </summary>
        public static ErrCodeEnum SendReceive(byte station, byte[] pdu, int replyLen, out byte[] reply)
        {
            reply = null;
            // The frame is station, PDU and two CRC bytes, hence pdu.Length + 3; a 5-byte FC03 PDU
            // gives an 8-byte frame.
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = station;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            // The out arguments put lo in the second-to-last byte and hi in the last, the RTU
            // order.
            CRC16(frame, frame.Length - 2, out frame[frame.Length - 1], out frame[frame.Length - 2]);
            byte[] rec = new byte[replyLen];
            ErrCodeEnum err;
            // The lock covers only the exchange and its timing, so concurrent callers cannot
            // interleave frames on the shared link; the checks below work on the local rec outside
            // it.
            lock (LockObject)
            {
                watch.Restart();
                commCount++;
                err = Transfer(frame, ref rec);
                strWatch = watch.ElapsedMilliseconds.ToString();
            }
            if (err != ErrCodeEnum.OK)
            {
                errWatch++;
                return err;
            }
            // A function byte with bit 7 set marks an exception reply, and its code in rec[2] is
            // mapped before the length test.
            if (rec.Length >= 5 && (rec[1] & 0x80) != 0) return ExceptionCode(rec[2]);
            // Transfer may replace rec (the TCP path rebuilds it), so its length can differ from
            // replyLen.
            if (rec.Length != replyLen) return ErrCodeEnum.ModBus_Undefined;
            byte hi, lo;
            CRC16(rec, replyLen - 2, out hi, out lo);
            // The received CRC is low byte first, matching how requests are built.
            if (rec[replyLen - 2] != lo || rec[replyLen - 1] != hi) return ErrCodeEnum.ModBus_CRC;
            if (rec[0] != station) return ErrCodeEnum.ModBus_DeviceAddr;
            if (rec[1] != pdu[0]) return ErrCodeEnum.ModBus_FuncCode;
            reply = new byte[replyLen - 2];
            Array.Copy(rec, reply, reply.Length);
            return ErrCodeEnum.OK;
        }

        private static ErrCodeEnum ExceptionCode(byte code)
        {
            // Codes 1, 2 and 3 become function, address and quantity errors; any other code is
            // reported as undefined.
            switch (code)
            {
                case 1: return ErrCodeEnum.ModBus_FuncCode;
                case 2: return ErrCodeEnum.ModBus_RegAddr;
                case 3: return ErrCodeEnum.ModBus_RegQuantity;
                default: return ErrCodeEnum.ModBus_Undefined;
            }
        }

        /// <summary>One exchange on the chosen transport; rec comes back as an RTU frame with CRC.</summary>
        private static ErrCodeEnum Transfer(byte[] frame, ref byte[] rec)
        {
            // Any mode other than Com is remote: the frame goes through MqttLib whatever
            // LocalCommMode holds, and a failed exchange is reported with the timeout code.
            if (CommMode != CommModeEnum.Com)
            {
                if (!MqttLib.MqttClient.IsConnected) return ErrCodeEnum.RemoteHostClose;
                return MqttLib.MqttClient.SendReceive(frame, ref rec) ? ErrCodeEnum.OK : ErrCodeEnum.UDPTimeout;
            }
            switch (LocalCommMode)
            {
                case CommModeEnum.TCP:
                    {
                        if (!TCPForm.ClientSocket.IsOpening()) return ErrCodeEnum.RemoteHostClose;
                        byte[] tcpRec = new byte[rec.Length];
                        if (!TCPForm.ClientSocket.SendReceiveData(frame, ref tcpRec)) return ErrCodeEnum.UDPTimeout;
                        // MBAP header (6 bytes) + unit + pdu: rebuild the RTU frame and its CRC.
                        int len = tcpRec.Length - 6;
                        // Fewer than two bytes after the header cannot hold station and function.
                        if (len < 2) return ErrCodeEnum.ModBus_Undefined;
                        rec = new byte[len + 2];
                        Array.Copy(tcpRec, 6, rec, 0, len);
                        // Modbus-TCP carries no CRC, so one is computed here and the CRC check in
                        // SendReceive passes.
                        CRC16(rec, len, out rec[len + 1], out rec[len]);
                        return ErrCodeEnum.OK;
                    }
                case CommModeEnum.USB:
                    {
                        if (!USBHID.IsOpening()) return ErrCodeEnum.USB_NotOpen;
                        bool isTimeout = false;
                        // isTimeout tells the two failures apart; a failure that is not a timeout
                        // is reported as not open.
                        if (!USBHID.SendData(frame, rec, ref isTimeout)) return isTimeout ? ErrCodeEnum.USB_Timeout : ErrCodeEnum.USB_NotOpen;
                        return ErrCodeEnum.OK;
                    }
                default:
                    {
                        if (!SerialPortComm.IsOpen()) return ErrCodeEnum.ComPort_NotOpen;
                        SerialPortComm.Write(frame, 0, frame.Length);
                        // Read is asked for exactly the expected reply length.
                        if (!SerialPortComm.Read(ref rec, 0, rec.Length))
                        {
                            // A short exception reply (5 bytes) is still a valid answer.
                            if (rec.Length == 5) return ErrCodeEnum.OK;
                            return ErrCodeEnum.ComPort_Timeout;
                        }
                        return ErrCodeEnum.OK;
                    }
            }
        }

        /// <summary>FC03: read n holding registers from addr (n at most MaxRegs).</summary>
        public static ErrCodeEnum ReadRegs(byte station, int addr, int n, short[] data, int offset)
        {
            byte[] reply;
            // The reply is station, function, byte count, 2n data bytes and CRC, so 5 + 2n; n = 10
            // expects 25 bytes.
            ErrCodeEnum err = SendReceive(station, new byte[] { 0x03, (byte)(addr >> 8), (byte)addr, (byte)(n >> 8), (byte)n }, 5 + n * 2, out reply);
            if (err != ErrCodeEnum.OK) return err;
            // Data starts at reply[3], with each register high byte first.
            for (int i = 0; i < n; i++) data[offset + i] = (short)((reply[3 + i * 2] << 8) | reply[4 + i * 2]);
            return ErrCodeEnum.OK;
        }

        /// <summary>FC16: write n holding registers from addr.</summary>
        public static ErrCodeEnum WriteRegs(byte station, int addr, int n, short[] data, int offset)
        {
            // The PDU is function, address, count, byte count and then 2n data bytes; the reply
            // echoes address and count in 8 bytes.
            byte[] pdu = new byte[6 + n * 2];
            pdu[0] = 0x10;
            pdu[1] = (byte)(addr >> 8); pdu[2] = (byte)addr;
            pdu[3] = (byte)(n >> 8); pdu[4] = (byte)n;
            pdu[5] = (byte)(n * 2);
            for (int i = 0; i < n; i++)
            {
                pdu[6 + i * 2] = (byte)(data[offset + i] >> 8);
                pdu[7 + i * 2] = (byte)data[offset + i];
            }
            byte[] reply;
            return SendReceive(station, pdu, 8, out reply);
        }

        /// <summary>FC06: write one holding register.</summary>
        public static ErrCodeEnum WriteReg(byte station, int addr, short val)
        {
            byte[] reply;
            return SendReceive(station, new byte[] { 0x06, (byte)(addr >> 8), (byte)addr, (byte)(val >> 8), (byte)val }, 8, out reply);
        }

        /// <summary>FC01: read n coils from addr into bits[offset..].</summary>
        public static ErrCodeEnum ReadCoils(byte station, int addr, int n, bool[] bits, int offset)
        {
            byte[] reply;
            // Coils come packed eight per byte: n = 10 needs 2 bytes, so 7 bytes are expected.
            ErrCodeEnum err = SendReceive(station, new byte[] { 0x01, (byte)(addr >> 8), (byte)addr, (byte)(n >> 8), (byte)n }, 5 + (n + 7) / 8, out reply);
            if (err != ErrCodeEnum.OK) return err;
            // Coil i is bit i % 8 of data byte i / 8, least significant bit first.
            for (int i = 0; i < n; i++) bits[offset + i] = (reply[3 + i / 8] & (1 << (i % 8))) != 0;
            return ErrCodeEnum.OK;
        }

        /// <summary>FC15: write n coils from addr.</summary>
        public static ErrCodeEnum WriteCoils(byte station, int addr, int n, bool[] bits, int offset)
        {
            // Rounds up: 9 coils need 2 bytes.
            int bytes = (n + 7) / 8;
            byte[] pdu = new byte[6 + bytes];
            pdu[0] = 0x0F;
            pdu[1] = (byte)(addr >> 8); pdu[2] = (byte)addr;
            pdu[3] = (byte)(n >> 8); pdu[4] = (byte)n;
            pdu[5] = (byte)bytes;
            for (int i = 0; i < n; i++)
                if (bits[offset + i]) pdu[6 + i / 8] |= (byte)(1 << (i % 8));
            byte[] reply;
            return SendReceive(station, pdu, 8, out reply);
        }

        /// <summary>FC05: write one coil.</summary>
        public static ErrCodeEnum WriteCoil(byte station, int addr, bool val)
        {
            byte[] reply;
            // ON is sent as 0xFF00 and OFF as 0x0000; the 8-byte reply echoes the request.
            return SendReceive(station, new byte[] { 0x05, (byte)(addr >> 8), (byte)addr, (byte)(val ? 0xFF : 0x00), 0x00 }, 8, out reply);
        }
    }
}
