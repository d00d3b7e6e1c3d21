/*
 * Keeps local mirrors of the PLC's bit and word register areas and refreshes them from the device
 * through the MyThread worker. Each run of MyThreadProcess asks every view that is monitoring for
 * the address ranges it needs and appends them to the shared list RegMoniComm. Communication then
 * applies the offset values, sorts and merges nearby ranges, reads each range with ReadPLCCoil or
 * ReadPLCReg, copies the results into the mirror arrays and empties the list. GetValFromPLCMem and
 * GetVal64FromPLCMem read values back from the mirrors by address minus the register type's
 * StartAddr. SetBitOfReg_Coil and SetWordOfReg_Coil write straight to the device.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.Common;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using ELSAREL.LorsaTix.Communication;
using static ELSAREL.LorsaTix.Communication.ModbusRTU;

namespace ELSAREL.LorsaTix.PLCforms
{
    public class RegMoni
    {
        /// <summary>
        /// The 16 words read from this communication address are copied into SD[180] to SD[195] and
        /// supply the per-item address offsets; SPECIALREGISTER_END is START + COUNT - 1 = 16579.
        /// </summary>
        private const int SPECIALREGISTER_START = 16564;
        private const int SPECIALREGISTER_COUNT = 16;
        private const int SPECIALREGISTER_END = 16579;

        /// <summary>
        /// Created in TimerStart; ThreadPause and ThreadResume dereference it, so TimerStart must
        /// have run before either is called.
        /// </summary>
        MyThread MoniThread;
        public static ErrCodeEnum CommMoniErr = ErrCodeEnum.OK;
        public Stopwatch MoniRegWatch;
        /// <summary>
        /// Incremented once per MyThreadProcess run; its value modulo 6 picks which slice of the
        /// ladder items is read when the ladder and the free monitor run together.
        /// </summary>
        int threadSeconds = 0;
        int threadSecondsProCount = 5;

        /// <summary>
        /// Mirror arrays, one per register type, each sized NumMax + 1 in the constructor and
        /// indexed by address minus the type's StartAddr; Communication fills them and the GetVal
        /// methods read them.
        /// </summary>
        public BitArray X;
        public BitArray Y;
        public BitArray M;
        public BitArray S;
        public BitArray T;
        public BitArray C;
        public BitArray SM;
        public short[] D;
        public short[] FD;
        public short[] TD;
        public short[] CD;
        public short[] SD;
        public short[] SFD;
        public short[] ED;
        public BitArray TG;
        public BitArray SSM;
        public short[] SSD;
        public short[] SSFD;


        /// <summary>
        /// Read requests pending for the current cycle: gatherers append to it, and Communication
        /// sorts, merges, reads and then clears it.
        /// </summary>
        public List<MonitorCommStruct> RegMoniComm;
        private PLC thisPLC;
        private AddressComparer addressComparer;
        private OffSetComparer offSetComparer;
        /// <summary>
        /// Ladder operands visible in the ladder grid, rebuilt by GatherLadMoni and copied whole or
        /// in slices into RegMoniComm.
        /// </summary>
        private List<MonitorCommStruct> GatherLad;

        #region 启动停止_MyThreadProcess

        /// <summary>
        /// Creates the worker on first use, with MyThreadProcess as its body, and starts it; later
        /// calls reuse the same worker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TimerStart()
        {
            if (MoniThread == null)
            {
                MoniThread = new MyThread(MyThreadProcess, 10);
            }
            MoniThread.Start();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ThreadPause()
        {
            MoniThread.Pause();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ThreadResume()
        {
            MoniThread.Resume();
        }

        /// <summary>
        /// Every view's data comes from this one worker, so it is stopped only when no view is
        /// monitoring; if any view still monitors, the call does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void TimerStop()
        {
            if (!thisPLC.LadFrm_Lad.IsMonitor
                && (thisPLC.MoniFrm == null || !thisPLC.MoniFrm.IsMonitor)
                && (thisPLC.FreeMoniFrm == null || !thisPLC.FreeMoniFrm.IsMonitor)
                && !CNCMoniForm.GetInstance().IsMonitor
                && !EthercatProClass.ConfigEthercatFormIsMonitor()
                && !MVCContorl.IsMonitor()
                && !thisPLC.DataDrawFrmList.Exists(d => d.IsMonitor)
                && !TextEditorControl_dome.FormUtils.IsMonit())
            {
                if (MoniThread != null)
                {
                    MoniThread.Stop();
                }
            }
        }

        /// <summary>
        ///  关闭程序时停止后台线程，防止线程依旧运行导致程序没关闭
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ~RegMoni() { if (MoniThread != null) MoniThread.Stop(); }

        /// <summary>
        /// One monitoring cycle: collects the requests of every monitoring view into RegMoniComm,
        /// then makes a single Communication pass for all of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MyThreadProcess()
        {
         
            threadSeconds++;

            Debug.WriteLine("MyThreadProcess");

            if (thisPLC.LadFrm_Lad.IsMonitor)
                GatherLadMoni(thisPLC.LadFrm_Lad.DG);

            #region 采集梯形图监控寄存器，自由监控同时开启时分6次采集
            // With the free monitor also on, only one sixth of the ladder items is read per cycle.
            // Example: 20 items give divCount = 4; a run with threadSeconds % 6 == 2 adds indices
            // 8 to 11, and slice 5 (20 to 23) adds nothing because the loop stops at Count.
            if (thisPLC.LadFrm_Lad.IsMonitor)
            {
                if (thisPLC.FreeMoniFrm.IsMonitor)
                {
                    // Sorting by address first makes each slice a run of neighbouring addresses,
                    // which AssignGatherLadMoni can merge into fewer reads.
                    GatherLad.Sort(addressComparer);
                    int div = 6; //分成6分，采集
                    int divTime = threadSeconds % div;
                    int divCount = GatherLad.Count / div + (GatherLad.Count % div == 0 ? 0 : 1);
                    int divCountIndex = divTime * divCount;
                    for (; divCountIndex < GatherLad.Count && divCountIndex < (divTime + 1) * divCount; divCountIndex++)
                    {
                        RegMoniComm.Add(GatherLad[divCountIndex]);
                    }
                }
                else
                {
                    RegMoniComm.AddRange(GatherLad);
                }
            }
            #endregion

            string errStr = "";
            // A register monitor form is gathered only when it is monitoring and MainForm reports
            // it as active.
            for (int markerCount = 0; markerCount < thisPLC.MoniFrmList.Count; markerCount++)
            {
                RegMonitorForm rmfTemp = thisPLC.MoniFrmList[markerCount];
                if (thisPLC.MoniFrmList[markerCount].IsMonitor)
                {
                    if (MainForm.GetInstance().RegMonitorFormIsActive(thisPLC.MoniFrmList[markerCount])) GatherDataMoni(thisPLC.MoniFrmList[markerCount]);
                }
            }

            if (thisPLC.FreeMoniFrm.IsMonitor)
                GatherFreeMoni();
            if (CNCMoniForm.GetInstance().IsMonitor)
            {
                GatherCNCMoniForm(CNCMoniForm.GetInstance().MonitorCommList);
            }
            if (TextEditorControl_dome.FormUtils.IsMonit())
                GatherFuncVarMoni();

            for (int i = 0; i < thisPLC.DataDrawFrmList.Count; i++)
            {
                if (thisPLC.DataDrawFrmList[i].IsMonitor)
                {
                    // GatherDataDrawMoni reads thisPLC.DataDrawFrm, so each monitoring scope form
                    // is made current before its items are gathered; after the loop the last
                    // monitoring form stays current.
                    thisPLC.DataDrawFrm = thisPLC.DataDrawFrmList[i];
                    GatherDataDrawMoni();
                }
            }

            if (EthercatProClass.ConfigEthercatFormIsMonitor())
            {
                RegMoniComm.AddRange(EthercatProClass._ConfigEthercatForm.GetMonitorCommStructList());
            }
            if (MVCContorl.IsMonitor())
            {
                // MVCContorl refreshes its request list from thisPLC before that list is queued.
                MVCContorl.UpdateMyStruct(thisPLC);
                RegMoniComm.AddRange(MVCContorl.MonitorCommStructList);
            }
            // The stopwatch is restarted only when status-bar timing is enabled, so it times just
            // the Communication call. The status bar then shows Modbus.strWatch, Modbus.commCount
            // and the elapsed milliseconds, and commCount is reset for the next cycle.
            if (ModbusRTU.IsMonitorSbarInfo()) MoniRegWatch.Restart();
            Communication();

            if (ModbusRTU.IsMonitorSbarInfo())
            {
                MainForm.GetInstance().ShowSBarP2PInfo(Modbus.strWatch + "    " + Modbus.commCount + "    " + MoniRegWatch.ElapsedMilliseconds, Color.Black);
                Modbus.commCount = 0;
                Debug.WriteLine("*******监控采集时间:");
            }

        }

        /// <summary>
        /// 读取示波器通道对应的D寄存器
        /// </summary>
        /// <param name="id">变量对应的scopeGrid的ID</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MoniReg_D(int id)
        {

            Debug.WriteLine("MyThreadProcess");

            // Builds one D read for the scope channel and runs Communication at once, which also
            // sends anything already queued in RegMoniComm. When DataType is not 0 each sample
            // takes two words: RegNo 100 with Count 50 reads 100 words starting at D100.
            MonitorCommStruct moniStruct = new MonitorCommStruct();
            moniStruct.OperandString = "D" + thisPLC.DataDrawFrm.ScopeData[id].RegNo.ToString() + " to D" + (thisPLC.DataDrawFrm.ScopeData[id].RegNo + thisPLC.DataDrawFrm.ScopeData[id].Count).ToString();
            moniStruct.RegType = InternalRegTypeEnum.D;
            moniStruct.ShowBit_Word = false;
            moniStruct.OffSet = -1;
            moniStruct.FirstAddr = thisPLC.DataDrawFrm.ScopeData[id].RegNo;
            if (thisPLC.DataDrawFrm.ScopeData[id].DataType == 0)
            {
                moniStruct.EndAddr = thisPLC.DataDrawFrm.ScopeData[id].RegNo + thisPLC.DataDrawFrm.ScopeData[id].Count;
                moniStruct.Count = thisPLC.DataDrawFrm.ScopeData[id].Count;
            }
            else
            {
                moniStruct.EndAddr = thisPLC.DataDrawFrm.ScopeData[id].RegNo + thisPLC.DataDrawFrm.ScopeData[id].Count * 2;
                moniStruct.Count = thisPLC.DataDrawFrm.ScopeData[id].Count * 2;
            }

            RegMoniComm.Add(moniStruct);
            Communication();
            
            Debug.WriteLine("*******监控采集时间:");

        }

        #endregion


        /// <summary>
        /// Sizes each mirror from RegInfo.InterRegInfo, whose entries are indexed by the enum value
        /// minus 1; a type with NumMax 7999 gets 8000 slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RegMoni(PLC mPLC)
        {
            MoniThread = null;
            MoniRegWatch = new Stopwatch();
            X = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.X - 1].NumMax + 1);
            Y = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.Y - 1].NumMax + 1);
            M = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.M - 1].NumMax + 1);
            S = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.S - 1].NumMax + 1);
            T = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.T - 1].NumMax + 1);
            C = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.C - 1].NumMax + 1);
            SM = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SM - 1].NumMax + 1);
            D = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.D - 1].NumMax + 1];
            FD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.FD - 1].NumMax + 1];
            TD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.TD - 1].NumMax + 1];
            CD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.CD - 1].NumMax + 1];
            SD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SD - 1].NumMax + 1];
            SFD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SFD - 1].NumMax + 1];
            ED = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.ED - 1].NumMax + 1];
            TG = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.TG - 1].NumMax + 1);
            SSM = new BitArray((int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SSM - 1].NumMax + 1);
            SSD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SSD - 1].NumMax + 1];
            SSFD = new short[(int)RegInfo.InterRegInfo[(int)InternalRegTypeEnum.SSFD - 1].NumMax + 1];

            RegMoniComm = new List<MonitorCommStruct>();

            thisPLC = null;

            addressComparer = new AddressComparer();
            offSetComparer = new OffSetComparer();
            GatherLad = new List<MonitorCommStruct>();
            thisPLC = mPLC;
        }

        /// <summary>
        /// Maps a bit register type to its mirror; any type not listed, word types included, falls
        /// back to M.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BitArray GetPLCBitMemBuf(InternalRegTypeEnum RegType)
        {
            switch (RegType)
            {
                case InternalRegTypeEnum.X: return X;
                case InternalRegTypeEnum.Y: return Y;
                case InternalRegTypeEnum.M: return M;
                case InternalRegTypeEnum.S: return S;
                case InternalRegTypeEnum.T: return T;
                case InternalRegTypeEnum.C: return C;
                case InternalRegTypeEnum.SM: return SM;
                case InternalRegTypeEnum.TG: return TG;
                case InternalRegTypeEnum.SSM: return SSM;
                default: return M;
            }
        }

        /// <summary>
        /// Maps a word register type to its mirror; any type not listed, bit types included, falls
        /// back to D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public short[] GetPLCWordMemBuf(InternalRegTypeEnum RegType)
        {
            switch (RegType)
            {
                case InternalRegTypeEnum.D: return D;
                case InternalRegTypeEnum.FD: return FD;
                case InternalRegTypeEnum.TD: return TD;
                case InternalRegTypeEnum.CD: return CD;
                case InternalRegTypeEnum.SD: return SD;
                case InternalRegTypeEnum.SFD: return SFD;
                case InternalRegTypeEnum.ED: return ED;
                case InternalRegTypeEnum.SSD: return SSD;
                case InternalRegTypeEnum.SSFD: return SSFD;
                default: return D;
            }
        }

        /// <summary>
        /// Reads a monitored value back from the mirrors as an int. An item with an offset is
        /// shifted by the same SD slot that AssignOffSetMonitorInfo used, so the read lands where
        /// Communication stored the shifted data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetValFromPLCMem(MonitorCommStruct Moni)
        {
            int addr = Moni.FirstAddr - RegInfo.InterRegInfo[(byte)Moni.RegType - 1].StartAddr;
            // OffSet n below 10000 uses the even slot SD[180 + 2n]; OffSet 10000 + n uses the odd
            // slot SD[181 + 2n]. Example: OffSet 2 reads SD[184] and OffSet 10002 reads SD[185].
            if (Moni.OffSet != -1)
            {
                if (Moni.OffSet < 10000)
                {
                    addr += SD[180 + Moni.OffSet * 2];
                }
                else
                {
                    addr += SD[181 + Moni.OffSet * 2 - 20000];
                }
            }

            if (Moni.Bit_Word)
            {
                BitArray mem = GetPLCBitMemBuf(Moni.RegType);
                // Only the start index is range-checked; a start outside the mirror shows an error
                // and yields 0.
                if ((addr < 0) || (addr > mem.Length - 1))
                {
                    MessageBoxErr(LangRegMoni.RegAddrOverflow + Moni.OperandString);
                    return 0;
                }
                // Bit items: Count 1 gives 0 or 1, Count 16 packs 16 bits into a short, and any
                // other count is read as 32 bits.
                if (Moni.Count == 1)
                {
                    if (mem[addr]) return 1;
                    else return 0;
                }
                if (Moni.Count == 16)
                {
                    return Bits2Short(mem, addr);
                }
                {
                    return Bits2Int(mem, addr);
                }
            }

            {
                short[] mem = GetPLCWordMemBuf(Moni.RegType);
                if ((addr < 0) || (addr > mem.Length - 1))
                {
                    MessageBoxErr(LangRegMoni.RegAddrOverflow + Moni.OperandString);
                    return 0;
                }
                // Word items: Count 1 returns the signed word; any other count combines two words,
                // low word first.
                if (Moni.Count == 1)
                {
                    return mem[addr];
                }
                {
                    // CD indexes above 199 sit 56 slots lower in the mirror (addr - 200 - 56 + 200
                    // is addr - 56), matching the shift SetValToPLCMem applies when storing.
                    if (Moni.RegType == InternalRegTypeEnum.CD && addr > 199)
                    {
                        addr = addr - 200 - 56 + 200;
                    }
                    // The low word is cast to ushort so its sign does not spill into the high
                    // half: mem[addr] = -1 and mem[addr + 1] = 1 give 0x0001FFFF = 131071.
                    return ((ushort)mem[addr + 1] << 16) | ((ushort)mem[addr]);
                }
            }
        }

        /// <summary>
        /// Same lookup as GetValFromPLCMem, widened to 64 bits. Bit items with Count 32 use
        /// Bits2Int and other counts above 16 use Bits2Long. Word items with Count 2 give 32 bits,
        /// and larger counts combine four words.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long GetVal64FromPLCMem(MonitorCommStruct Moni)
        {
            int addr = Moni.FirstAddr - RegInfo.InterRegInfo[(byte)Moni.RegType - 1].StartAddr;
            if (Moni.OffSet != -1)
            {
                if (Moni.OffSet < 10000)
                {
                    addr += SD[180 + Moni.OffSet * 2];
                }
                else
                {
                    addr += SD[181 + Moni.OffSet * 2 - 20000];
                }
            }
            if (Moni.Bit_Word)
            {
                BitArray mem = GetPLCBitMemBuf(Moni.RegType);
                if ((addr < 0) || (addr > mem.Length - 1))
                {
                    MessageBoxErr(LangRegMoni.RegAddrOverflow + Moni.OperandString);
                    return 0;
                }
                if (Moni.Count == 1)
                {
                    if (mem[addr]) return 1;
                    else return 0;
                }
                if (Moni.Count == 16)
                {
                    return Bits2Short(mem, addr);
                }
                if (Moni.Count == 32)
                {
                    return Bits2Int(mem, addr);
                }
                //其余位数都按64位解析
                {
                    return Bits2Long(mem, addr);
                }
            }

            {
                short[] mem = GetPLCWordMemBuf(Moni.RegType);
                if ((addr < 0) || (addr > mem.Length - 1))
                {
                    MessageBoxErr(LangRegMoni.RegAddrOverflow + Moni.OperandString);
                    return 0;
                }
                if (Moni.Count == 1)
                {
                    return mem[addr];
                }
                if (Moni.Count == 2)
                {
                    if (Moni.RegType == InternalRegTypeEnum.CD && addr > 199)
                    {
                        addr = addr - 200 - 56 + 200;
                    }
                    return ((ushort)mem[addr + 1] << 16) | ((ushort)mem[addr]);
                }
                {
                    if (Moni.RegType == InternalRegTypeEnum.CD && addr > 199)
                    {
                        addr = addr - 200 - 56 + 200;
                    }
                    // Words are shifted in from the highest (addr + 3) to the lowest (addr), each
                    // masked to 16 bits; 4, 3, 2, 1 at addr to addr + 3 give 0x0001000200030004.
                    long lReturn = 0;
                    lReturn = lReturn << 16;
                    lReturn = lReturn | (((ushort)mem[addr + 3] & 0x0000FFFF));
                    lReturn = lReturn << 16;
                    lReturn = lReturn | (((ushort)mem[addr + 2] & 0x0000FFFF));
                    lReturn = lReturn << 16;
                    lReturn = lReturn | (((ushort)mem[addr + 1] & 0x0000FFFF));
                    lReturn = lReturn << 16;
                    lReturn = lReturn | (((ushort)mem[addr] & 0x0000FFFF));
                    return lReturn;
                }
            }
        }

        #region 将PLC的数据填充到寄存器监控列表对应的成员里

        /// <summary>
        /// Copies a block of coils read from the PLC into the bit mirror, starting at FirstAddr
        /// minus the type's StartAddr. A block that would run past the mirror shows an error and is
        /// dropped; a negative start is dropped silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetValToPLCMem(MonitorCommStruct a, BitArray b)
        {
            int addr = a.FirstAddr - RegInfo.InterRegInfo[(byte)a.RegType - 1].StartAddr;
            BitArray mem = GetPLCBitMemBuf(a.RegType);

            if (addr > mem.Length - 1 || addr + b.Length > mem.Length)
            {
                MessageBoxErr(LangRegMoni.RegAddrOverflow + a.OperandString);
                return;
            }
            if ((addr < 0) || (addr + b.Length - 1 >= mem.Length)) return;

            for (int i = addr, j = 0; j < b.Length; i++, j++)
            {
                mem[i] = b[j];
            }
        }

        /// <summary>
        /// Word counterpart. CD blocks starting above index 199 are stored 0x38 (56) slots lower,
        /// so CD256 and up, which GatherDataMoni requests for C200 and up, end at index 200 and up.
        /// The range check runs before that shift.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetValToPLCMem(MonitorCommStruct a, short[] b)
        {
            int addr = a.FirstAddr - RegInfo.InterRegInfo[(byte)a.RegType - 1].StartAddr;
            short[] mem = GetPLCWordMemBuf(a.RegType);
            if (addr > mem.Length - 1 || addr + b.Length > mem.Length)
            {
                MessageBoxErr(LangRegMoni.RegAddrOverflow + a.OperandString);
                return;
            }
            if (a.RegType == InternalRegTypeEnum.CD && addr > 199)
            {
                addr -= 0x38;
            }
            if ((addr < 0) || (addr + b.Length - 1 >= mem.Length)) return;

            for (int i = addr, j = 0; j < b.Length; i++, j++)
            {
                mem[i] = b[j];
            }
        }

        #endregion

        #region　优化寄存器串口通讯监控
        /// <summary>
        /// 合并地址相邻或重叠的同类寄存器监控项，减少通讯次数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void AssignGatherLadMoni()
        {
            // Bit items sort before word items and each group is ordered by address, so mergeable
            // ranges are adjacent unless another type's range falls between them.
            RegMoniComm.Sort(addressComparer);
            MonitorCommStruct temp1, temp2;
            // Largest address gap still bridged by also reading the addresses in between. Example:
            // items at 10 (Count 2, ending at 11) and 14 (Count 1) have a gap of 14 - 11 = 3, so
            // they merge into one item at 10 with Count 5.
            int distanceMAX = 3;//两个地址相差距离不超过3
            for (int markerCount = 0; markerCount < RegMoniComm.Count - 1; markerCount++)
            {
                temp1 = RegMoniComm[markerCount];
                temp2 = RegMoniComm[markerCount + 1];
                if (temp1.RegType == temp2.RegType)
                {
                    // EndAddr is recomputed from Count as an inclusive end, so any EndAddr the
                    // gatherer set is not used here.
                    temp1.EndAddr = temp1.FirstAddr + temp1.Count - 1;
                    temp2.EndAddr = temp2.FirstAddr + temp2.Count - 1;
                    // Over USB the gap limit is 470 for bit items and 28 for word items; once set,
                    // it stays for the rest of the pass.
                    if (Modbus.LocalCommMode == CommModeEnum.USB)
                    {
                        if (temp2.Bit_Word) distanceMAX = 470;
                        else distanceMAX = 28;
                    }
                    // For ranges that do not overlap, merge only when the gap is within
                    // distanceMAX; a start equal to the previous end counts as a gap of 0.
                    if (!(temp2.FirstAddr < temp1.EndAddr))//后面的地址不小于前面的结束地址
                    {
                        if (!(temp2.FirstAddr - temp1.EndAddr > distanceMAX))
                        {
                            temp1.EndAddr = temp2.EndAddr;
                            temp1.Count = temp1.EndAddr - temp1.FirstAddr + 1;
                            RegMoniComm[markerCount] = temp1;
                            RegMoniComm.RemoveAt(markerCount + 1);
                            // Stepping back compares the merged item with the next one, so a chain
                            // of close ranges collapses into a single read.
                            markerCount--;
                        }
                    }
                    else
                    {
                        // For overlapping ranges, extend the first to cover the second, or drop
                        // the second when it lies wholly inside the first.
                        if (temp1.EndAddr < temp2.EndAddr)
                        {
                            temp1.EndAddr = temp2.EndAddr;
                            temp1.Count = temp1.EndAddr - temp1.FirstAddr + 1;
                            RegMoniComm[markerCount] = temp1;
                            RegMoniComm.RemoveAt(markerCount + 1);
                            markerCount--;
                        }
                        else
                        {
                            RegMoniComm.RemoveAt(markerCount + 1);
                            markerCount--;//删除了当前索引位置之后的节点，
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 读取偏移寄存器，并按其当前值修正带偏移量的监控项地址
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool AssignOffSetMonitorInfo()
        {
            int Count = 0;
            int offSetStart = -1;
            int offSetEnd = -1;
            int markerCount = 0;
            bool findFirstOffSet = false;
            // OffSetComparer orders ascending, so items without an offset (-1) come first and the
            // search stops at the first item that has one; when none has, no PLC read is made.
            RegMoniComm.Sort(offSetComparer);
            for (int markerCount1 = 0; markerCount1 < RegMoniComm.Count; markerCount1++)
            {
                if (RegMoniComm[markerCount1].OffSet != -1)
                {
                    Count = markerCount1;
                    findFirstOffSet = true;
                    offSetStart = Count;
                    break;
                }
            }
            if (!findFirstOffSet) return true;//无偏移量寄存器监控

            ErrCodeEnum err;
            // The 16 offset words are read once per cycle, and on failure the method returns false
            // before any address is changed. The words are also copied into SD[180] to SD[195] so
            // GetValFromPLCMem and the write methods apply the same shifts later.
            err = thisPLC.Comms.ReadPLCReg(SPECIALREGISTER_START, SPECIALREGISTER_COUNT, out short[] offSetArray);
            if (err != ErrCodeEnum.OK) return false;
            for (int markerCount1 = 0; markerCount1 < SPECIALREGISTER_COUNT; markerCount1++) { SD[180 + markerCount1] = offSetArray[markerCount1]; }

            // Each offset item's FirstAddr and EndAddr are moved by its offset word, using the
            // same even/odd slot rule as GetValFromPLCMem.
            for (markerCount = Count; markerCount < RegMoniComm.Count; markerCount++)
            {
                if (RegMoniComm[markerCount].OffSet != -1)
                {
                    if (RegMoniComm[markerCount].OffSet < 10000) //0和1一组
                    {
                        if (RegMoniComm[markerCount].Count == 2)
                        {
                            MonitorCommStruct monitorByWorld = RegMoniComm[markerCount];
                            monitorByWorld.FirstAddr = monitorByWorld.FirstAddr + offSetArray[monitorByWorld.OffSet * 2];
                            monitorByWorld.EndAddr = monitorByWorld.EndAddr + offSetArray[monitorByWorld.OffSet * 2];
                            RegMoniComm[markerCount] = monitorByWorld;
                        }
                        else
                        {
                            MonitorCommStruct monitorByWorld = RegMoniComm[markerCount];
                            monitorByWorld.FirstAddr = monitorByWorld.FirstAddr + offSetArray[monitorByWorld.OffSet * 2];
                            monitorByWorld.EndAddr = monitorByWorld.EndAddr + offSetArray[monitorByWorld.OffSet * 2];
                            RegMoniComm[markerCount] = monitorByWorld;
                        }
                    }
                    else
                    {
                        MonitorCommStruct monitorByWorld = RegMoniComm[markerCount];
                        monitorByWorld.FirstAddr = monitorByWorld.FirstAddr + offSetArray[(monitorByWorld.OffSet) * 2 + 1 - 20000];
                        monitorByWorld.EndAddr = monitorByWorld.EndAddr + offSetArray[(monitorByWorld.OffSet) * 2 + 1 - 20000];
                        RegMoniComm[markerCount] = monitorByWorld;
                    }
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Order matters: offsets are applied before merging because merging compares the final
        /// addresses. Each range is then read as coils or words and copied into the mirrors. A
        /// failed read does not stop the loop; the messages are joined and shown once, and the
        /// method returns OK regardless.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrCodeEnum Communication()
        {
            ErrCodeEnum err;
            short[] WordValueArray;
            BitArray ByteValueArray;
            MonitorCommStruct monitorStruct;
            string errStr = "";
            AssignOffSetMonitorInfo();
            AssignGatherLadMoni();
            for (int markerCount = 0; markerCount < RegMoniComm.Count; markerCount++)
            {
                monitorStruct = RegMoniComm[markerCount];
                if (monitorStruct.Bit_Word)
                {
                    err = thisPLC.Comms.ReadPLCCoil(monitorStruct.FirstAddr, monitorStruct.Count, out ByteValueArray);
                    if (err == ErrCodeEnum.OK) SetValToPLCMem(monitorStruct, ByteValueArray);
                    else
                    {
                        Debug.Print("监控程序中..." + monitorStruct.OperandString);
                        errStr = errStr + ErrString(ErrCodeEnum.RegMoni) + "(" + monitorStruct.OperandString + ")" + ErrString(err) + " ";
                    }
                }
                else
                {
                    err = thisPLC.Comms.ReadPLCReg(monitorStruct.FirstAddr, monitorStruct.Count, out WordValueArray);
                    if (err == ErrCodeEnum.OK) SetValToPLCMem(monitorStruct, WordValueArray);
                    else
                    {
                        Debug.Print("监控程序中..." + monitorStruct.OperandString);
                        errStr = errStr + ErrString(ErrCodeEnum.RegMoni) + "(" + monitorStruct.OperandString + ")" + ErrString(err) + " ";
                    }
                }
            }
            // Clearing here means each cycle's gatherers must add again everything they need.
            RegMoniComm.Clear();
            if (errStr != "") MessageBoxErr(errStr);
            return ErrCodeEnum.OK;
        }

        #region 收集寄存器监控
        /// <summary>
        /// Rebuilds GatherLad from the ladder cells visible in DG. If the grid throws or shows no
        /// cell, the method returns before GatherLad is cleared, so the previous cycle's items
        /// stay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GatherLadMoni(DataGridView DG)
        {
            int operandCount, firstCol, firstRow, displayColumnCount, displayRowCount;
            try
            {
                if (DG.FirstShownCell() == null) return;
                firstCol = DG.FirstShownCell().ColumnIndex;
                firstRow = DG.FirstShownCell().RowIndex;
                displayColumnCount = DG.DisplayedColumnCount(false);
                displayRowCount = DG.DisplayedRowCount(false) + firstRow;
                // displayRowCount becomes the last visible row index, used inclusively below; it
                // is pulled back by one when it equals RowCount.
                if (displayRowCount == DG.RowCount) displayRowCount--;
            }
            catch (Exception)
            {
                return;
            }

            GatherLad.Clear();
            // If the window reaches past the last ladder row, this cycle gathers nothing. A column
            // count wider than the node array is clamped instead.
            if (displayRowCount > thisPLC.LadFrm_Lad.LadNodes.GetLength(0) - 1) return;//检查是否超过范围
            if (displayColumnCount > thisPLC.LadFrm_Lad.LadNodes.GetLength(1))
            {
                displayColumnCount = thisPLC.LadFrm_Lad.LadNodes.GetLength(1);
            }
            // Columns run from firstCol up to, but not including, displayColumnCount.
            for (int i = firstRow; i <= displayRowCount; i++)
                for (int j = firstCol; j < displayColumnCount; j++)
                {
                    if (thisPLC.LadFrm_Lad.LadNodes[i, j].IsExistLadNode())
                    {
                        operandCount = thisPLC.LadFrm_Lad.LadNodes[i, j].GetOperandCount();
                        for (int k = 0; k < operandCount; k++)
                        {
                            // Each operand that GetRegAddrAndCount resolves to a register range
                            // becomes one request; other operands are skipped.
                            if (thisPLC.LadFrm_Lad.LadNodes[i, j].OperandCode[k].GetRegAddrAndCount(out MonitorCommStruct moniStruct, thisPLC.LadFrm_Lad.LadNodes[i, j], thisPLC.LadFrm_Lad.LadNodes[i, j].GetStrOperand(k))) GatherLad.Add(moniStruct);
                        }
                    }
                }
        }
        #endregion
        /// <summary>
        /// Queues reads for the on-screen rows of the active grid of a register monitor form. For T
        /// and C, a second request for the matching current-value type is queued with each range,
        /// and every register row then takes two grid rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherDataMoni(RegMonitorForm rmf)
        {
            RegMonitorForm.GridShowStruct gss = rmf.GridShow[(int)rmf.ActiveReg];
            int c = (rmf.ActiveReg != ShowRegEnum.T && rmf.ActiveReg != ShowRegEnum.C ? 0 : 1);
            bool addSM = (c != 0);//T、C同时监控当前值寄存器
            MonitorCommStruct moni = new MonitorCommStruct();
            if (gss.DG.FirstShownCell() == null) return true;

            int firstRow = gss.DG.FirstShownCell().RowIndex;
            // For D and D8000 the first grid row is advanced by ShowRegFirstNum / 10 (for D8000,
            // (ShowRegFirstNum - 8000) / 10) before it is compared with moniCounter.
            if (rmf.ActiveReg == ShowRegEnum.D)
            {
                firstRow += (rmf.ShowRegFirstNum[(int)ShowRegEnum.D] / 10);
            }
            else if (rmf.ActiveReg == ShowRegEnum.D8000)
            {
                firstRow += ((rmf.ShowRegFirstNum[(int)ShowRegEnum.D8000] - 8000) / 10);
            }
            // firstRow is rounded down to an even number. lastRow goes one row past the displayed
            // count and is pulled back when it equals RowCount.
            if (firstRow % 2 != 0) firstRow--;
            int lastRow = firstRow + gss.DG.DisplayedRowCount(false) + 1;
            if (lastRow == gss.DG.RowCount) lastRow--;

            MonitorCommStruct monitorTemp;
            monitorTemp = new MonitorCommStruct();
            moni.IsFloat = false;
            moni.OffSet = -1;
            moni.BitOffSet = -1;
            moni.RegType = gss.RegType;
            moni.Bit_Word = RegInfo.InterRegInfo[(int)moni.RegType - 1].Bit_Word;
            moni.ShowBit_Word = moni.Bit_Word;
            string strReg = moni.RegType.ToString();
            string strMoniReg = "";

            if (addSM)
            {
                monitorTemp.OffSet = -1;
                // The current-value type is found by adding 5 to the enum value of gss.RegType.
                monitorTemp.RegType = (InternalRegTypeEnum)((int)gss.RegType + 5);
                monitorTemp.Bit_Word = false;
                strMoniReg = monitorTemp.RegType.ToString();
            }

            // Z and V views need only the 16 offset words, queued as one SD read from
            // SPECIALREGISTER_START.
            if (rmf.ActiveReg == ShowRegEnum.Z || rmf.ActiveReg == ShowRegEnum.V)
            {
                moni.Count = SPECIALREGISTER_COUNT;
                moni.EndAddr = SPECIALREGISTER_END;
                moni.FirstAddr = SPECIALREGISTER_START;
                moni.OperandString = "(SD180 - SD199)";
                moni.RegType = InternalRegTypeEnum.SD;
                RegMoniComm.Add(moni);
                return true;
            }


            // moniCounter counts grid rows as register rows are walked: 1 per row, or 2 when addSM
            // is set.
            int moniCounter = 0; //行监控计数对象
            bool isFirst;
            int next;
            int firstLength = 0;
            int t;
            for (int i = 0; i < gss.RegSection.Count; i++)
            {
                isFirst = false;
                t = RegInfo.InterRegInfo[(int)moni.RegType - 1].StartAddr;
                moni.FirstAddr = t;
                next = gss.RegSection[i].NumMin;
                // When a section starts inside the last row of the previous section, the two share
                // a grid row, so the counter steps back one row (two for addSM). Example: ColCount
                // 10 and a previous NumMax of 95 give 95 - 5 + 10 - 1 = 99, so a section starting
                // at 96 reuses the row 90 to 99.
                if (next > 0 && firstLength > 0 && next < firstLength - firstLength % gss.ColCount + gss.ColCount - 1)
                {
                    if (addSM) moniCounter = moniCounter - 2;
                    else moniCounter--;
                }
                firstLength = gss.RegSection[i].NumMax; //firstLength 只在此处赋值，在开始默认为0
                moni.Count = 0;
                // Walks one grid row per step. Only rows within firstRow to lastRow add registers,
                // and the first such row sets FirstAddr. Example: a section 0 to 255, ColCount 10,
                // no addSM and visible rows 3 to 5: rows 30, 40 and 50 add 10 each, giving
                // FirstAddr t + 30 and Count 30.
                for (int cellFirstRow = next; cellFirstRow <= firstLength; cellFirstRow += gss.ColCount)
                {
                    if (moniCounter >= firstRow && moniCounter <= lastRow)//判定在表格所显示对象内
                    {
                        if (!isFirst)
                        {
                            moni.FirstAddr = moni.FirstAddr + cellFirstRow; //此段是为了加上行数 
                            isFirst = true;
                        }
                        // The last row of a section adds only the registers left: starting at 250
                        // with NumMax 255, it adds 6.
                        if (!(cellFirstRow + gss.ColCount < firstLength)) //最后一行
                        {
                            moni.Count = moni.Count + (firstLength - cellFirstRow + 1);
                        }
                        else
                        {
                            moni.Count = moni.Count + gss.ColCount;
                        }
                    }
                    else if (moniCounter > lastRow)//超过表格所显示对象
                    {
                        break;
                    }
                    if (addSM) moniCounter = moniCounter + 2;
                    else moniCounter++;
                }
                if (moni.Count > 0)
                {
                    moni.EndAddr = moni.FirstAddr + moni.Count - 1;
                    // OperandString shows numbers relative to StartAddr, while FirstAddr and
                    // EndAddr stay absolute.
                    moni.OperandString = strReg + (moni.FirstAddr - t) + " to " + strReg + (moni.EndAddr - t);
                    RegMoniComm.Add(moni);

                    if (addSM)
                    {
                        monitorTemp.Count = moni.Count;
                        // C section 1 maps each counter to two current-value words shifted by 56.
                        // Example: C200 gives (200 * 2 - 200) + 56 = 256 relative with Count
                        // doubled, and SetValToPLCMem then stores it at index 200.
                        if (rmf.ActiveReg == ShowRegEnum.C && i == 1)
                        {
                            monitorTemp.Count = moni.Count * 2;
                            monitorTemp.FirstAddr = ((moni.FirstAddr - t) * 2 - 200) + 56 + RegInfo.InterRegInfo[(int)monitorTemp.RegType - 1].StartAddr;
                            monitorTemp.EndAddr = monitorTemp.FirstAddr + monitorTemp.Count - 1;
                        }
                        else
                        {
                            // Otherwise the current-value range uses the same relative offset and
                            // count in its own type.
                            monitorTemp.FirstAddr = moni.FirstAddr - t + RegInfo.InterRegInfo[(int)monitorTemp.RegType - 1].StartAddr;
                            monitorTemp.EndAddr = monitorTemp.FirstAddr + monitorTemp.Count - 1;
                        }
                        monitorTemp.OperandString = strMoniReg + (moni.FirstAddr - t) + " to " + strMoniReg + (moni.EndAddr - t);
                        RegMoniComm.Add(monitorTemp);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Queues the stored RegMoniInfo of each free-monitor entry whose row is on screen; lastRow
        /// is exclusive here and capped at the list's Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherFreeMoni()
        {
            if (thisPLC.FreeMoniFrm.DG.FirstShownCell() == null) return true;
            int firstRow = thisPLC.FreeMoniFrm.DG.FirstShownCell().RowIndex;
            int lastRow = firstRow + thisPLC.FreeMoniFrm.DG.DisplayedRowCount(false) + 1;
            if (lastRow > thisPLC.FreeMoniFrm.FreeMoniList.Count - 1) lastRow = thisPLC.FreeMoniFrm.FreeMoniList.Count;
            for (int i = firstRow; i < lastRow; i++)
                RegMoniComm.Add(thisPLC.FreeMoniFrm.FreeMoniList[i].RegMoniInfo);

            return true;
        }

        /// <summary>
        /// For the current scope form, queues one D read per channel that is shown and has Mode 0:
        /// one word when DataType is 0, otherwise two words (RegNo and RegNo + 1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherDataDrawMoni()
        {
            MonitorCommStruct moni = new MonitorCommStruct();
            for (int i = 0; i < thisPLC.DataDrawFrm.ScopeData.Length; i++)
            {
                if (thisPLC.DataDrawFrm.ScopeData[i].IsShow && thisPLC.DataDrawFrm.ScopeData[i].Mode == 0)
                {
                    moni.OperandString = "D" + thisPLC.DataDrawFrm.ScopeData[i].RegNo.ToString();
                    moni.RegType = InternalRegTypeEnum.D;
                    moni.ShowBit_Word = false;
                    moni.OffSet = -1;
                    moni.FirstAddr = thisPLC.DataDrawFrm.ScopeData[i].RegNo;
                    if (thisPLC.DataDrawFrm.ScopeData[i].DataType == 0)
                    {
                        moni.EndAddr = thisPLC.DataDrawFrm.ScopeData[i].RegNo;
                        moni.Count = 1;
                    }
                    else
                    {
                        moni.EndAddr = thisPLC.DataDrawFrm.ScopeData[i].RegNo + 1;
                        moni.Count = 2;
                        moni.OperandString = "D" + thisPLC.DataDrawFrm.ScopeData[i].RegNo.ToString() + " to D" + (thisPLC.DataDrawFrm.ScopeData[i].RegNo + 1).ToString();
                    }
                    RegMoniComm.Add(moni);
                }
            }
            return true;
        }

        /// <summary>
        /// 把单个CNC监控对象加入寄存器监控列表
        /// </summary>
        /// <param name="MoniComm"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherCNCMoniForm(MonitorCommStruct MoniComm)
        {
            List<MonitorCommStruct> StepInformationStruct = new List<MonitorCommStruct>();

            RegMoniComm.AddRange(StepInformationStruct);
            // The item is only queued; it is read at the next Communication call.
            RegMoniComm.Add(MoniComm);
            return true;
        }

        /// <summary>
        /// 把CNC监控列表加入寄存器监控列表
        /// </summary>
        /// <param name="MonitorCommStructList"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherCNCMoniForm(List<MonitorCommStruct> MonitorCommStructList)
        {
            RegMoniComm.AddRange(MonitorCommStructList);//当有多个监控对象需要收上来，汇总一起监控
            return true;
        }

        /// <summary>
        /// Each function variable appends its own requests to RegMoniComm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GatherFuncVarMoni()
        {
            foreach (TextEditorControl_dome.FuncVar funcVar in thisPLC.FuncGlobalVarList.FuncVarList)
                funcVar.GatherFuncVarMoni(RegMoniComm);
            return true;
        }

        /// <summary>
        /// Writes one bit to the PLC. Only items shown as bits are accepted; others return
        /// ErrCodeEnum.Common without writing. With an offset, the address adds D[OffSet] from the
        /// mirror.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrCodeEnum SetBitOfReg_Coil(MonitorCommStruct MoniComm, bool val)
        {
            ErrCodeEnum err;
            int addr = 0;
            if (MoniComm.OffSet != -1) addr = MoniComm.FirstAddr + thisPLC.thisRegMoni.D[MoniComm.OffSet];
            else addr = MoniComm.FirstAddr;
            if (MoniComm.ShowBit_Word)
            {
                // A bit inside a word register is set by read-modify-write: the other bits come
                // from the last value read into the mirror. Count 1 then writes 16 bits, other
                // counts 32 bits.
                if (MoniComm.Bit_Word == false)
                {
                    int oldVal = thisPLC.thisRegMoni.GetValFromPLCMem(MoniComm);
                    oldVal = SetBitIntVal(oldVal, val ? 1 : 0, MoniComm.BitOffSet);
                    if (MoniComm.Count == 1)
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, (short)oldVal);
                    }
                    else
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, oldVal);
                    }
                }
                else
                {
                    err = thisPLC.Comms.WritePLCCoil(addr, val);
                }
            }
            else err = ErrCodeEnum.Common;
            return err;
        }

        /// <summary>
        /// Writes a whole value to an item shown as a word; items shown as bits return
        /// ErrCodeEnum.Common. The offset follows the same slot rule as GetValFromPLCMem and reads
        /// the SD mirror filled during monitoring.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrCodeEnum SetWordOfReg_Coil(MonitorCommStruct MoniComm, System.Int32 val)
        {
            ErrCodeEnum err;
            int addr = 0;
            if (MoniComm.OffSet != -1)
            {
                if (MoniComm.OffSet < 10000)
                {
                    addr = MoniComm.FirstAddr + thisPLC.thisRegMoni.SD[180 + MoniComm.OffSet * 2];
                }
                else
                {
                    addr = MoniComm.FirstAddr + thisPLC.thisRegMoni.SD[181 + MoniComm.OffSet * 2 - 20000];
                }
            }
            else addr = MoniComm.FirstAddr;
            if (MoniComm.ShowBit_Word == false)
            {
                if (MoniComm.Bit_Word == false)
                {
                    // Word registers: Count 1 writes the low 16 bits, other counts 32 bits. Bit
                    // registers: Count 16 passes the value as a short, other counts as an int.
                    if (MoniComm.Count == 1)
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, (short)val);
                    }
                    else
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, val);
                    }
                }
                else
                {
                    if (MoniComm.Count == 16)
                    {
                        err = thisPLC.Comms.WritePLCCoil(addr, (short)val);
                    }
                    else
                    {
                        err = thisPLC.Comms.WritePLCCoil(addr, val);
                    }
                }
            }
            else err = ErrCodeEnum.Common;
            return err;
        }

        /// <summary>
        /// 64-bit variant. It adds a four-word write for word counts above 2, and an eight-byte,
        /// 64-coil write for bit counts other than 16 and 32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrCodeEnum SetWordOfReg_Coil(MonitorCommStruct MoniComm, System.Int64 val)  //long 64位有符号整数
        {
            ErrCodeEnum err;
            int addr = 0;
            if (MoniComm.OffSet != -1)
            {
                if (MoniComm.OffSet < 10000)
                {
                    addr = MoniComm.FirstAddr + thisPLC.thisRegMoni.SD[180 + MoniComm.OffSet * 2];
                }
                else
                {
                    addr = MoniComm.FirstAddr + thisPLC.thisRegMoni.SD[181 + MoniComm.OffSet * 2 - 20000];
                }
            }
            else addr = MoniComm.FirstAddr;
            if (MoniComm.ShowBit_Word == false)
            {
                if (MoniComm.Bit_Word == false)
                {
                    if (MoniComm.Count == 1)
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, (short)val);
                    }
                    else if (MoniComm.Count == 2)
                    {
                        err = thisPLC.Comms.WritePLCReg(addr, (int)val);
                    }
                    else
                    {
                        // Split low word first: 0x0001000200030004 becomes 4, 3, 2, 1.
                        short[] valueArray = new short[4];
                        valueArray[0] = (short)val;
                        valueArray[1] = (short)(val >> 16);
                        valueArray[2] = (short)(val >> 32);
                        valueArray[3] = (short)(val >> 48);
                        err = thisPLC.Comms.WritePLCReg(addr, 4, valueArray);
                    }
                }
                else
                {
                    if (MoniComm.Count == 16)
                    {
                        err = thisPLC.Comms.WritePLCCoil(addr, (short)val);
                    }
                    else if (MoniComm.Count == 32)
                    {
                        err = thisPLC.Comms.WritePLCCoil(addr, (int)val);
                    }
                    else
                    {
                        // Bytes go in little-endian order, lowest byte first, to fill the 16 * 4 =
                        // 64 coils written.
                        byte[] BitValueArray = new byte[8] { (byte)val, (byte)(val >> 8), (byte)(val >> 16), (byte)(val >> 24), (byte)(val >> 32), (byte)(val >> 40), (byte)(val >> 48), (byte)(val >> 56) };
                        err = thisPLC.Comms.WritePLCCoil(addr, 16 * 4, BitValueArray);
                    }
                }
            }
            else err = ErrCodeEnum.Common;
            return err;
        }

        /// <summary>
        /// 按位/字类型、起始地址、结束地址排序
        /// </summary>
        private class AddressComparer : IComparer<MonitorCommStruct>
        {
            /// <summary>
            /// Bit items sort before word items; within each group by FirstAddr, then by EndAddr.
            /// RegType is not compared.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            int IComparer<MonitorCommStruct>.Compare(MonitorCommStruct a, MonitorCommStruct b)
            {
                if (a.Bit_Word != b.Bit_Word)
                {
                    if (a.Bit_Word) return -1;
                    else return 1;
                }
                if (a.FirstAddr == b.FirstAddr)
                {
                    if (a.EndAddr < b.EndAddr) return -1;
                    else if (a.EndAddr > b.EndAddr) return 1;
                    else return 0;
                }
                if (a.FirstAddr < b.FirstAddr) return -1;
                return 1;
            }
        }

        /// <summary>
        /// 按偏移量排序
        /// </summary>
        private class OffSetComparer : IComparer<MonitorCommStruct>
        {
            /// <summary>
            /// Ascending OffSet, so items with -1 (no offset) come before items that have an
            /// offset.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            int IComparer<MonitorCommStruct>.Compare(MonitorCommStruct a, MonitorCommStruct b)
            {
                if (a.OffSet < b.OffSet) return -1;
                else if (a.OffSet > b.OffSet) return 1;
                else return 0;
            }
        }
    }
}
