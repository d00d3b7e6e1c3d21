// Stands in for the controller: a Modbus-TCP server on 127.0.0.1 with 64k holding registers and
// 64k coils, answering the functions the IDE's Modbus/PLCComms send (01, 03, 04, 05, 06, 15, 16).
// Special registers follow PLCComms: SD n = register 0x4000 + n; SD12 run state, SD13..SD19 clock
// (sec, min, hour, day, month, year, weekday 0-6): it starts at this machine's time, keeps the time
// written to it and runs on from there (a read gives the time last set plus the time since),
// SD27 scan time (SD32/SD33 its minimum and maximum), SD40 command (1 = initialize), SD41 erase
// area, SD80..SD99 version block, SM63 "no user code" flag, WiFi module config 0x4700.. with its
// restart command at 0x4720. It answers only its station number (unit id, 1 unless given):
// another station gets exception 0x0B (gateway target did not respond).
// SD60..SD63 and 0x4B00 the program/configuration block transfer (blocks kept for upload).
// Expansion modules: the type codes of slots 1..10 at 16584; module n's configuration (64 registers,
// byte 0 = slot, byte 1 = type, low byte first) at 0x4400 + (n-1)*64; settings written to
// 0x4800 + (n-1)*64 go into the configuration where the module's type keeps them. Slot 1 holds a
// type 1 (8-point I/O) module and slot 2 a type 4 (analog) module.
// Usage: mono ControllerStandIn.exe PORT [STATION]
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ControllerStandIn
{
    public static class Program
    {
        private const int SD = 0x4000;
        private const int ModTypes = 16584, ModCfg = 0x4400, ModSet = 0x4800, ModRegs = 64;
        private static readonly short[] regs = new short[65536];
        private static readonly bool[] coils = new bool[65536];
        private static readonly object sync = new object();
        private static byte station = 1;
        // Downloaded program/configuration blocks, kept so an upload returns them (PLCComms:
        // SD60 block number, SD61/SD62 byte length, SD63 word offset, window 0x4B00, 120 regs).
        private const int BlockWin = 0x4B00, BlockWinLen = 120;
        private static readonly System.Collections.Generic.Dictionary<int, byte[]> blocks = new System.Collections.Generic.Dictionary<int, byte[]>();
        // The clock as last set, and the time since it was set.
        private static DateTime clock = DateTime.Now;
        private static readonly System.Diagnostics.Stopwatch clockRun = System.Diagnostics.Stopwatch.StartNew();

        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ControllerStandIn PORT");
                return 2;
            }
            if (args.Length > 1) station = byte.Parse(args[1]);
            Preload(port);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ControllerStandIn listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(Serve);
                t.IsBackground = true;
                t.Start(client);
            }
        }

        private static void Preload(int port)
        {
            regs[SD + 12] = 0;                          // stopped
            // SD27 scan time, SD32/SD33 its minimum and maximum, tenths of ms: 1.0 ms while running.
            coils[SD + 63] = true;                      // no user code yet
            Text(SD + 80, 8, "STANDIN-FW");
            Text(SD + 88, 8, "STANDIN");
            regs[SD + 96] = 0x0101;                     // serial no
            regs[SD + 97] = 0x0400;                     // model no (4.0: knows the module lengths)
            regs[SD + 98] = 105;                        // system firmware version
            regs[SD + 99] = 100;                        // serial firmware version
            // Network config (0x410E): IP 127.0.0.1, port, mode, server IP, mask, gateway; octets low byte first.
            short[] net = { 0x007F, 0x0100, (short)port, 1, 0x007F, 0x0100, unchecked((short)0xFFFF), 0x00FF, 0x007F, 0x0100 };
            Array.Copy(net, 0, regs, 0x410E, net.Length);
            // Retentive start numbers (26826: D, M, T, C, S).
            short[] hold = { 200, 500, 0, 100, 500 };
            Array.Copy(hold, 0, regs, 26826, hold.Length);
            byte[] modules = { 1, 4 };
            for (int i = 0; i < modules.Length; i++)
            {
                regs[ModTypes + i] = modules[i];
                regs[ModCfg + i * ModRegs] = (short)((modules[i] << 8) | (i + 1));
            }
        }

        /// <summary>
        /// Byte offset and count of the settings each module type (1..19) takes from a settings
        /// write, as the IDE's ConfigModuleForm sends them.
        /// </summary>
        private static void SettingsPlace(int type, out int offset, out int count)
        {
            offset = 2;
            count = 1;
            switch (type)
            {
                case 4: case 11: offset = 14; count = 4; break;
                case 9: count = 80; break;
                case 10: count = 0; break;
                case 17: offset = 26; count = 8; break;
                case 18: offset = 26; count = 18; break;
                case 19: offset = 14; count = 19; break;
            }
        }

        private static void SetModule(int addr)
        {
            int slot = (addr - ModSet) / ModRegs;
            int cfg = ModCfg + slot * ModRegs, set = ModSet + slot * ModRegs;
            int offset, count;
            SettingsPlace((regs[cfg] >> 8) & 0xFF, out offset, out count);
            for (int k = 0; k < count; k++)
            {
                int b = (regs[set + k / 2] >> (8 * (k % 2))) & 0xFF;
                int r = cfg + (offset + k) / 2, shift = 8 * ((offset + k) % 2);
                regs[r] = (short)((regs[r] & ~(0xFF << shift)) | (b << shift));
            }
        }

        private static void Text(int addr, int n, string s)
        {
            byte[] b = new byte[n * 2];
            Encoding.ASCII.GetBytes(s, 0, Math.Min(s.Length, b.Length), b, 0);
            for (int i = 0; i < n; i++) regs[addr + i] = (short)((b[i * 2] << 8) | b[i * 2 + 1]);
        }

        private static void Serve(object state)
        {
            TcpClient client = (TcpClient)state;
            try
            {
                NetworkStream ns = client.GetStream();
                byte[] head = new byte[7];
                while (ReadFull(ns, head, 7))
                {
                    int len = (head[4] << 8) | head[5];
                    if (len < 2 || len > 260) break;
                    byte[] pdu = new byte[len - 1];
                    if (!ReadFull(ns, pdu, pdu.Length)) break;
                    byte[] answer;
                    if (head[6] != station) answer = Error(pdu[0], 0x0B);
                    else lock (sync) answer = Answer(pdu);
                    byte[] frame = new byte[7 + answer.Length];
                    Array.Copy(head, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = head[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    Thread.Sleep(5);
                    ns.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
            }
            client.Close();
        }

        private static bool ReadFull(NetworkStream ns, byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = ns.Read(buf, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        private static byte[] Error(byte fc, byte code)
        {
            return new byte[] { (byte)(fc | 0x80), code };
        }

        private static byte[] Answer(byte[] pdu)
        {
            byte fc = pdu[0];
            if (pdu.Length < 5) return Error(fc, 3);
            int addr = (pdu[1] << 8) | pdu[2];
            int n = (pdu[3] << 8) | pdu[4];
            switch (fc)
            {
                case 0x01:
                    {
                        if (n < 1 || n > 2000) return Error(fc, 3);
                        if (addr + n > 65536) return Error(fc, 2);
                        byte[] r = new byte[2 + (n + 7) / 8];
                        r[0] = fc;
                        r[1] = (byte)((n + 7) / 8);
                        for (int i = 0; i < n; i++)
                            if (coils[addr + i]) r[2 + i / 8] |= (byte)(1 << (i % 8));
                        return r;
                    }
                case 0x03:
                case 0x04:
                    {
                        if (n < 1 || n > 125) return Error(fc, 3);
                        if (addr + n > 65536) return Error(fc, 2);
                        UpdateClock();
                        byte[] r = new byte[2 + n * 2];
                        r[0] = fc;
                        r[1] = (byte)(n * 2);
                        for (int i = 0; i < n; i++)
                        {
                            r[2 + i * 2] = (byte)(regs[addr + i] >> 8);
                            r[3 + i * 2] = (byte)regs[addr + i];
                        }
                        return r;
                    }
                case 0x05:
                    coils[addr] = pdu[3] == 0xFF;
                    return Echo(pdu);
                case 0x06:
                    UpdateClock();
                    WriteReg(addr, (short)n);
                    SetClock(addr, 1);
                    return Echo(pdu);
                case 0x0F:
                    {
                        if (pdu.Length < 6 + (n + 7) / 8 || addr + n > 65536) return Error(fc, 2);
                        for (int i = 0; i < n; i++) coils[addr + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                        return Echo(pdu);
                    }
                case 0x10:
                    {
                        if (pdu.Length < 6 + n * 2 || addr + n > 65536) return Error(fc, 2);
                        UpdateClock();
                        for (int i = 0; i < n; i++) WriteReg(addr + i, (short)((pdu[6 + i * 2] << 8) | pdu[7 + i * 2]));
                        if (addr >= ModSet && addr < ModSet + 10 * ModRegs) SetModule(addr);
                        SetClock(addr, n);
                        return Echo(pdu);
                    }
                default:
                    return Error(fc, 1);
            }
        }

        private static byte[] Echo(byte[] pdu)
        {
            byte[] r = new byte[5];
            Array.Copy(pdu, r, 5);
            return r;
        }

        private static byte[] Block()
        {
            byte[] b;
            return blocks.TryGetValue(regs[SD + 60], out b) ? b : new byte[0];
        }

        private static void WriteReg(int addr, short val)
        {
            regs[addr] = val;
            if (addr == SD + 60)
            {
                // Select a block: its length shows in SD61/SD62.
                regs[SD + 61] = (short)Block().Length;
                regs[SD + 62] = (short)(Block().Length >> 16);
            }
            else if (addr == SD + 62)
                blocks[regs[SD + 60]] = new byte[(ushort)regs[SD + 61] | (val << 16)];
            else if (addr == SD + 63)
            {
                // Move the window: it shows the block's words from this offset.
                byte[] b = Block();
                for (int i = 0; i < BlockWinLen; i++)
                {
                    int at = ((ushort)val + i) * 2;
                    regs[BlockWin + i] = (short)((at < b.Length ? b[at] : 0) | (at + 1 < b.Length ? b[at + 1] << 8 : 0));
                }
            }
            else if (addr >= BlockWin && addr < BlockWin + BlockWinLen)
            {
                byte[] b = Block();
                int at = ((ushort)regs[SD + 63] + addr - BlockWin) * 2;
                if (at < b.Length) b[at] = (byte)val;
                if (at + 1 < b.Length) b[at + 1] = (byte)(val >> 8);
            }
            if (addr == SD + 40 && val == 1)
            {
                // Initialize: clear user registers and coils below the special area, stop.
                Array.Clear(regs, 0, SD);
                Array.Clear(coils, 0, SD);
                regs[SD + 12] = 0;
                regs[addr] = 0;
            }
            if (addr == 0x4720 && val == 1) regs[addr] = 0;   // WiFi module restarted
            if (addr == SD + 12) regs[SD + 27] = regs[SD + 32] = regs[SD + 33] = (short)(val == 1 ? 10 : 0);
        }

        private static void UpdateClock()
        {
            DateTime now = clock + clockRun.Elapsed;
            regs[SD + 13] = (short)now.Second;
            regs[SD + 14] = (short)now.Minute;
            regs[SD + 15] = (short)now.Hour;
            regs[SD + 16] = (short)now.Day;
            regs[SD + 17] = (short)now.Month;
            regs[SD + 18] = (short)now.Year;
            regs[SD + 19] = (short)now.DayOfWeek;
        }

        /// <summary>
        /// A write of n registers from addr that touches SD13..SD19 sets the clock to the time they
        /// now hold (the weekday follows from the date); a time that does not exist leaves the
        /// clock running as it was.
        /// </summary>
        private static void SetClock(int addr, int n)
        {
            if (addr > SD + 19 || addr + n <= SD + 13) return;
            try
            {
                clock = new DateTime(regs[SD + 18], regs[SD + 17], regs[SD + 16], regs[SD + 15], regs[SD + 14], regs[SD + 13]);
                clockRun.Restart();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
    }
}
