using System;
using System.Collections;
using System.Text;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Register and coil access, status, version and commands of one PLC, as Modbus transactions
    /// to its station. SD n is holding register 0x4000 + n (SD180 = 16564, clock SD13 = 0x400D).
    /// </summary>
    public class PLCComms
    {
        /// <summary>SD12: run state, 1 = run, 0 = stop (chosen here; the stand-in keeps it).</summary>
        public const int StatusAddr = 0x400C;
        /// <summary>SD40: command register, 1 = initialize (clear user memory) (chosen here).</summary>
        public const int CommandAddr = 0x4028;
        /// <summary>SD41: erase area (1 = user program, 3 = enter update area) (chosen here).</summary>
        public const int EraseAddr = 0x4029;
        /// <summary>SD80..SD99: firmware text (8 regs), software text (8 regs), serial no, model no,
        /// system FW version, serial FW version (chosen here).</summary>
        public const int VerInfoAddr = 0x4050;
        public const int VerInfoLen = 20;
        /// <summary>Expansion module n (1..10) configuration: 64 registers (128 bytes, low byte first)
        /// at 0x4400 + (n-1)*64 (chosen here).</summary>
        public const int ModuleAddr = 0x4400;
        public const int ModuleLen = 64;
        /// <summary>SD60: number of the program/configuration block to transfer (chosen here).</summary>
        public const int BlockSelAddr = 0x403C;
        /// <summary>SD61, SD62: byte length of the selected block, low word first; writing SD62 sizes
        /// the block anew (chosen here).</summary>
        public const int BlockLenAddr = 0x403D;
        /// <summary>SD63: word offset in the selected block of the block window (chosen here).</summary>
        public const int BlockOffAddr = 0x403F;
        /// <summary>Block window: 120 registers of the selected block from its offset, low byte of
        /// each register first (chosen here).</summary>
        public const int BlockWinAddr = 0x4B00;
        public const int BlockWinLen = 120;
        /// <summary>Settings written to module n (1..10): 64 registers at 0x4800 + (n-1)*64; the
        /// controller puts them where the module's type keeps its settings (chosen here).</summary>
        public const int ModuleSetAddr = 0x4800;
        /// <summary>User-defined G-code instructions (0x4C00 on): count, then 16 words each (30-byte name, number).</summary>
        public const int DefinedInstAddr = 0x4C00;

        public struct SpecRegStruct
        {
            public PLCStatusEnum PLCStatus;
        }

        public SpecRegStruct SpecReg;
        private PLC mPLC;

        public PLCComms(PLC plc)
        {
            mPLC = plc;
        }

        private byte Station
        {
            get { return mPLC.CommMode.StationNum == 0 ? (byte)1 : mPLC.CommMode.StationNum; }
        }

        public ErrCodeEnum ReadPLCReg(int addr, int n, out short[] data)
        {
            data = new short[n];
            for (int done = 0; done < n; )
            {
                int cnt = Math.Min(Modbus.MaxRegs, n - done);
                ErrCodeEnum err = Modbus.ReadRegs(Station, addr + done, cnt, data, done);
                if (err != ErrCodeEnum.OK) return err;
                done += cnt;
            }
            return ErrCodeEnum.OK;
        }

        public ErrCodeEnum ReadPLCReg(int addr, out short val)
        {
            short[] data;
            ErrCodeEnum err = ReadPLCReg(addr, 1, out data);
            val = data[0];
            return err;
        }

        public ErrCodeEnum ReadPLCReg(int addr, out ushort val)
        {
            short v;
            ErrCodeEnum err = ReadPLCReg(addr, out v);
            val = (ushort)v;
            return err;
        }

        /// <summary>n registers as 2n bytes, low byte of each register first.</summary>
        public ErrCodeEnum ReadPLCReg(int addr, int n, out byte[] data)
        {
            short[] d;
            data = new byte[n * 2];
            ErrCodeEnum err = ReadPLCReg(addr, n, out d);
            if (err == ErrCodeEnum.OK) Buffer.BlockCopy(d, 0, data, 0, data.Length);
            return err;
        }

        public ErrCodeEnum WritePLCReg(int addr, int n, short[] data)
        {
            for (int done = 0; done < n; )
            {
                int cnt = Math.Min(Modbus.MaxRegs, n - done);
                ErrCodeEnum err = Modbus.WriteRegs(Station, addr + done, cnt, data, done);
                if (err != ErrCodeEnum.OK) return err;
                done += cnt;
            }
            return ErrCodeEnum.OK;
        }

        public ErrCodeEnum WritePLCReg(int addr, short val)
        {
            return Modbus.WriteReg(Station, addr, val);
        }

        /// <summary>32-bit value: low word at addr, high word at addr + 1.</summary>
        public ErrCodeEnum WritePLCReg(int addr, int val)
        {
            return WritePLCReg(addr, 2, new short[] { (short)val, (short)(val >> 16) });
        }

        public ErrCodeEnum ReadPLCCoil(int addr, int n, out BitArray data)
        {
            bool[] bits = new bool[n];
            data = new BitArray(n);
            int max = Modbus.MaxRegs * 16;
            for (int done = 0; done < n; )
            {
                int cnt = Math.Min(max, n - done);
                ErrCodeEnum err = Modbus.ReadCoils(Station, addr + done, cnt, bits, done);
                if (err != ErrCodeEnum.OK) return err;
                done += cnt;
            }
            data = new BitArray(bits);
            return ErrCodeEnum.OK;
        }

        public ErrCodeEnum ReadPLCCoil(int addr, out bool val)
        {
            bool[] bits = new bool[1];
            ErrCodeEnum err = Modbus.ReadCoils(Station, addr, 1, bits, 0);
            val = bits[0];
            return err;
        }

        public ErrCodeEnum WritePLCCoil(int addr, int n, BitArray data)
        {
            bool[] bits = new bool[n];
            for (int i = 0; i < n && i < data.Length; i++) bits[i] = data[i];
            int max = Modbus.MaxRegs * 16;
            for (int done = 0; done < n; )
            {
                int cnt = Math.Min(max, n - done);
                ErrCodeEnum err = Modbus.WriteCoils(Station, addr + done, cnt, bits, done);
                if (err != ErrCodeEnum.OK) return err;
                done += cnt;
            }
            return ErrCodeEnum.OK;
        }

        /// <summary>n coils from packed bytes, bit 0 of byte 0 first.</summary>
        public ErrCodeEnum WritePLCCoil(int addr, int n, byte[] data)
        {
            return WritePLCCoil(addr, n, new BitArray(data));
        }

        public ErrCodeEnum WritePLCCoil(int addr, bool val)
        {
            return Modbus.WriteCoil(Station, addr, val);
        }

        /// <summary>16 coils from the bits of val.</summary>
        public ErrCodeEnum WritePLCCoil(int addr, short val)
        {
            return WritePLCCoil(addr, 16, BitConverter.GetBytes(val));
        }

        /// <summary>32 coils from the bits of val.</summary>
        public ErrCodeEnum WritePLCCoil(int addr, int val)
        {
            return WritePLCCoil(addr, 32, BitConverter.GetBytes(val));
        }

        /// <summary>Reads the run state into SpecReg.</summary>
        public ErrCodeEnum GetPLCStatus()
        {
            short val;
            ErrCodeEnum err = ReadPLCReg(StatusAddr, out val);
            if (err == ErrCodeEnum.OK) SpecReg.PLCStatus = val == 1 ? PLCStatusEnum.Run : PLCStatusEnum.Stop;
            return err;
        }

        public ErrCodeEnum RunPLC()
        {
            ErrCodeEnum err = WritePLCReg(StatusAddr, (short)1);
            return err == ErrCodeEnum.OK ? ErrCodeEnum.PLCRun : err;
        }

        public ErrCodeEnum StopPLC()
        {
            ErrCodeEnum err = WritePLCReg(StatusAddr, (short)0);
            return err == ErrCodeEnum.OK ? ErrCodeEnum.PLCStop : err;
        }

        public ErrCodeEnum InitializePLC()
        {
            return WritePLCReg(CommandAddr, (short)1);
        }

        public ErrCodeEnum EraseUserArea(int area)
        {
            return WritePLCReg(EraseAddr, (short)area);
        }

        public ErrCodeEnum GetPLCVerInfo(out PLCFWInfoStruct info)
        {
            info = mPLC.VerInfo.FWInfo;
            short[] d;
            ErrCodeEnum err = ReadPLCReg(VerInfoAddr, VerInfoLen, out d);
            if (err != ErrCodeEnum.OK) return err;
            info.CurFWVerMes = RegsToText(d, 0, 8);
            info.CurSoftVerMes = RegsToText(d, 8, 8);
            info.CurFWSerialNo = d[16];
            info.CurFWModelNo = d[17];
            info.CurSysFWVerNo = d[18];
            info.CurSerialFWVerNo = d[19];
            return ErrCodeEnum.OK;
        }

        /// <summary>
        /// Reads the version into mPLC.VerInfo.FWInfo; checkModel: the controller must carry the
        /// project model name; checkVer: its system firmware must lie in the model's range.
        /// </summary>
        public ErrCodeEnum CheckPLC(bool checkModel, bool checkVer)
        {
            ErrCodeEnum err = GetPLCVerInfo(out mPLC.VerInfo.FWInfo);
            if (err != ErrCodeEnum.OK) return err;
            PLCSelStruct sel = mPLC.VerInfo.SelInfo;
            PLCFWInfoStruct fw = mPLC.VerInfo.FWInfo;
            if (checkModel && !string.IsNullOrEmpty(sel.PLCName)
                && !(fw.CurSoftVerMes ?? "").Contains(sel.PLCName) && !(fw.CurFWVerMes ?? "").Contains(sel.PLCName))
                return ErrCodeEnum.Model_Serial;
            if (checkVer && sel.SystemMax > 0 && (fw.CurSysFWVerNo < sel.SystemMin || fw.CurSysFWVerNo > sel.SystemMax))
                return ErrCodeEnum.FWSysVersion;
            return ErrCodeEnum.OK;
        }

        /// <summary>The first len bytes of module modNo's configuration.</summary>
        public ErrCodeEnum ReadModule(byte modNo, short len, out byte[] data)
        {
            ErrCodeEnum err = ReadPLCReg(ModuleAddr + (modNo - 1) * ModuleLen, (len + 1) / 2, out data);
            Array.Resize(ref data, len);
            return err;
        }

        public ErrCodeEnum WriteModule(byte modNo, int len, byte[] data)
        {
            short[] d = new short[(len + 1) / 2];
            Buffer.BlockCopy(data, 0, d, 0, len);
            return WritePLCReg(ModuleSetAddr + (modNo - 1) * ModuleLen, d.Length, d);
        }

        /// <summary>Builds the download files (internal code, functions, configuration).</summary>
        public ErrCodeEnum CreateInter_Process_Func_CfgFile(bool isSave)
        {
            ErrCodeEnum err = mPLC.LadFrm_Lad.CreateInternalCode(new System.Collections.Generic.List<ErrLadNodeInfo>());
            if (err != ErrCodeEnum.OK)
                return err;
            // The other parts (C functions, CANopen, G-code, axes) are built by their own editors;
            // a part that was never built goes down empty.
            foreach (string f in new string[] { PlcPaths.Inner_Func_PathFile, PlcPaths.Inter_CAN_Mas_PathFile,
                PlcPaths.Inter_CAN_SlaPathFile, PlcPaths.Inter_Interpreter_PathFile, PlcPaths.Inter_Axis_PathFile })
                if (!System.IO.File.Exists(f))
                    System.IO.File.WriteAllBytes(f, new byte[0]);
            return ErrCodeEnum.OK;
        }

        /// <summary>Downloads the current program and configuration again (firmware update flow).</summary>
        public ErrCodeEnum AndCheck()
        {
            return ProgressForm.Transfer(mPLC, DownUploadModeEnum.DownloadCode_Data, null);
        }

        /// <summary>Writes one block to the controller, which keeps it for a later upload.</summary>
        public ErrCodeEnum DownloadBlock(int blockNo, byte[] data)
        {
            ErrCodeEnum err = WritePLCReg(BlockSelAddr, (short)blockNo);
            if (err == ErrCodeEnum.OK) err = WritePLCReg(BlockLenAddr, data.Length);
            short[] words = new short[(data.Length + 1) / 2];
            Buffer.BlockCopy(data, 0, words, 0, data.Length);
            for (int off = 0; err == ErrCodeEnum.OK && off < words.Length; off += BlockWinLen)
            {
                short[] win = new short[Math.Min(BlockWinLen, words.Length - off)];
                Array.Copy(words, off, win, 0, win.Length);
                err = WritePLCReg(BlockOffAddr, unchecked((short)off));
                if (err == ErrCodeEnum.OK) err = WritePLCReg(BlockWinAddr, win.Length, win);
            }
            return err;
        }

        /// <summary>Reads one block back from the controller; an empty block gives no bytes.</summary>
        public ErrCodeEnum UploadBlock(int blockNo, out byte[] data)
        {
            data = new byte[0];
            short[] len;
            ErrCodeEnum err = WritePLCReg(BlockSelAddr, (short)blockNo);
            if (err == ErrCodeEnum.OK) err = ReadPLCReg(BlockLenAddr, 2, out len);
            else return err;
            if (err != ErrCodeEnum.OK) return err;
            data = new byte[(ushort)len[0] | (len[1] << 16)];
            short[] words = new short[(data.Length + 1) / 2];
            for (int off = 0; err == ErrCodeEnum.OK && off < words.Length; off += BlockWinLen)
            {
                short[] win;
                err = WritePLCReg(BlockOffAddr, unchecked((short)off));
                if (err == ErrCodeEnum.OK) err = ReadPLCReg(BlockWinAddr, Math.Min(BlockWinLen, words.Length - off), out win);
                else break;
                if (err == ErrCodeEnum.OK) Array.Copy(win, 0, words, off, win.Length);
            }
            Buffer.BlockCopy(words, 0, data, 0, data.Length);
            return err;
        }

        private static string RegsToText(short[] d, int start, int n)
        {
            byte[] b = new byte[n * 2];
            for (int i = 0; i < n; i++)
            {
                b[i * 2] = (byte)(d[start + i] >> 8);
                b[i * 2 + 1] = (byte)d[start + i];
            }
            return Encoding.ASCII.GetString(b).TrimEnd('\0', ' ');
        }
    }
}
