/*
 * Keeps the EtherCAT configuration of one loaded PLC in static fields and turns a PLC's device
 * list into a binary download file. Init loads the working EthercatDataClass from an
 * F_EthercatData store and builds an IOMapsClass over its devices.
 * EthercatDataClass2F_EthercatData writes the working copy back, and BuildEthercatCode calls it
 * first so the file reflects current edits. The form helpers keep one instance of each window and
 * recreate it once it is disposed. BuildEthercatCode packs master info, per-slave headers,
 * per-entry IO records and 12-byte commands from setEntry into ethercat.bin beside the executable,
 * then appends a length and CRC trailer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using ELSAREL.LorsaTix.WinForms;
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
	public class EthercatProClass
	{
		/// <summary>
		/// Full path of the output file, fixed by the static constructor; BuildEthercatCode
		/// overwrites the file on each run.
		/// </summary>
		public static string path_ethercat;

		public static EthercatFileListClass EthercatFileList;

		/// <summary>
		/// Working copy for thisPLC. Init fills it from F_EcData, and DeleteDevice, MasterEForm and
		/// the write-back use it.
		/// </summary>
		public static EthercatDataClass EthercatData;

        public static F_EthercatData F_EcData;

        private static AddSlavesForm AddSlaves;

		private static MasterEForm MasterE;

		public static ConfigEthercatForm _ConfigEthercatForm;

		/// <summary>
		/// PLC whose data is loaded. Init skips reloading when it gets the same PLC again, and the
		/// write-back and DeleteDevice act only for this PLC.
		/// </summary>
		public static PLCforms.PLC thisPLC;

        public static IOMapsClass IOMaps;

        static EthercatProClass()
        {
            path_ethercat = Path.GetDirectoryName(Application.ExecutablePath) + "\\ethercat.bin";
        }

        /// <summary>
        /// Does nothing unless pPLC is the loaded PLC, so building another PLC's file uses its
        /// stored data unchanged.
        /// </summary>
        public static void EthercatDataClass2F_EthercatData(PLCforms.PLC pPLC)
        {
            if (thisPLC != null && pPLC == thisPLC)
            {
                F_EcData.EthercatDataClass2F_EthercatData(EthercatData);
            }
        }

        public static void Init(F_EthercatData pF_EcData, PLCforms.PLC pPLC)
		{
			// The file list is created once, whichever PLC is passed.
			if (EthercatFileList == null)
			{
				EthercatFileList = new EthercatFileListClass();
				EthercatFileList.init();
			}
			// A repeat call with the loaded PLC keeps the existing working copy and IOMaps, so a
			// different pF_EcData passed for the same PLC is ignored.
			if (thisPLC == pPLC)
			{
				return;
			}
			thisPLC = pPLC;
			F_EcData = pF_EcData;
            // Must follow the F_EcData assignment and come before InitIOMaps, which needs the new
            // device list.
            F_EcData.F_EthercatData2EthercatDataClass(out EthercatData);
			InitIOMaps(EthercatData);
		}

        public static void InitIOMaps(EthercatDataClass pEthercatData)
        {
			// Rebuilt from scratch on each call.
			IOMaps = new IOMapsClass();
            foreach (var d in pEthercatData.devices)
            {
                // IDs come from a shared static counter that is never reset here, so reloading
                // gives devices new, higher IDs; with the counter at 5, three devices get 6, 7 and
                // 8.
                d.ID = ++EthercatDataClass.ID;
                IOMaps.AddDevice(d);
            }
        }

        public static void AddSlavesForm()
		{
			if (AddSlaves == null || AddSlaves.IsDisposed)
			{
				AddSlaves = new AddSlavesForm();
			}
			// The docked configuration window is hidden before the modal dialog opens.
			HideConfigEthercatForm();
			AddSlaves.ShowDialog();
		}

        public static void DeleteDevice(NodeInfoStruct NodeInfo)
        {
            // The stored list changes for whichever PLC owns the node, the working list only when
            // that PLC is loaded, so ind must address the same device in both lists.
            NodeInfo.thisPLC.Data.EtherCatData.devices.RemoveAt(NodeInfo.ind);
            if (thisPLC != null && thisPLC == NodeInfo.thisPLC)
            {
                // Reads the device at ind before removing it, so the configuration window is
                // hidden when it shows that device.
                if (EthercatData.devices[NodeInfo.ind] == ConfigEthercatForm.currDataDevice)
                {
                    if (_ConfigEthercatForm != null && !_ConfigEthercatForm.IsDisposed)
                    {
                        _ConfigEthercatForm.Hide();
                    }
                }
                // IOMaps is updated before RemoveAt, while the index still points at the device.
                IOMaps.DelDevice(EthercatData.devices[NodeInfo.ind]);
                EthercatData.devices.RemoveAt(NodeInfo.ind);
            }
        }

        public static void ChangeConfigEthercatFormText(string str)
		{
			if (_ConfigEthercatForm != null && !_ConfigEthercatForm.IsDisposed)
			{
				// Title becomes a fixed prefix followed by str; without a live window nothing
				// happens.
				_ConfigEthercatForm.Text = "从站配置 - " + str;
			}
		}

		public static void MasterEForm()
		{
			// A dialog that is not disposed keeps the masterInfo it was built with, even after
			// Init loads another PLC.
			if (MasterE == null || MasterE.IsDisposed)
			{
				MasterE = new MasterEForm(EthercatData.masterInfo);
			}
			MasterE.ShowDialog();
		}

		public static void OpenConfigEthercatForm(int ind)
		{
			if (_ConfigEthercatForm == null || _ConfigEthercatForm.IsDisposed)
			{
				_ConfigEthercatForm = new ConfigEthercatForm();
			}
			// A minimised window is restored so that Show brings it up visibly.
			if (_ConfigEthercatForm.WindowState == FormWindowState.Minimized)
			{
				_ConfigEthercatForm.WindowState = FormWindowState.Normal;
			}
			_ConfigEthercatForm.MdiParent = MainForm.GetInstance();
			DockState ds = _ConfigEthercatForm.DockState;
			// A window that was never docked, or is hidden, opens as a document tab; otherwise it
			// keeps its last dock state.
			if (ds == DockState.Unknown || ds == DockState.Hidden)
			{
				ds = DockState.Document;
			}
			_ConfigEthercatForm.Show(MainForm.GetInstance().dockPanel1, ds);
			// The device is loaded only after the window is shown.
			_ConfigEthercatForm.initDevice(ind);
		}

		public static void CloseConfigEthercatForm()
		{
			if (_ConfigEthercatForm != null)
			{
				// Unlike HideConfigEthercatForm, this drops the instance, so the next open builds
				// a new window.
				_ConfigEthercatForm.Close();
				_ConfigEthercatForm.Dispose();
				_ConfigEthercatForm = null;
			}
		}

		public static void HideConfigEthercatForm()
		{
			if (_ConfigEthercatForm != null && !_ConfigEthercatForm.IsDisposed)
			{
				_ConfigEthercatForm.Hide();
			}
		}

        public static bool ConfigEthercatFormIsMonitor()
        {
            if (_ConfigEthercatForm != null && !_ConfigEthercatForm.IsDisposed)
			{
                // Without a live window the answer is false.
                return _ConfigEthercatForm.IsMonitor;
			}
            return false;
        }

        public static bool String2Int_16(string str, out int val)
		{
			// Removes "#x" or "#X" wherever it occurs, then parses hex: "#x1A00" gives 6656.
			str = str.Replace("#x", "").Replace("#X", "");
			try
			{
				val = int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
			}
			catch
			{
				// An empty or non-hex string gives 0 and false.
				val = 0;
				return false;
			}
			return true;
		}

		public static bool String2UInt_X16(string str, out uint val)
		{
			try
			{
                // The text is read as hex only after a leading "#x" or "#X", otherwise as decimal:
                // "#x10" gives 16, "10" gives 10, and "1A" fails.
                if (str.Length > 1 && str[0] == '#' && (str[1] == 'x' || str[1] == 'X'))
                    val = uint.Parse(str.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier);
                else
                    val = uint.Parse(str);
            }
			catch
			{
				// Null, empty or unparsable input gives 0 and false; BuildEthercatCode ignores the
				// result, so such fields are written as 0.
				val = 0;
				return false;
			}
			return true;
		}

        public static bool String2Int_IOMap(string str, out int val)
        {
            // Strips "#x" but parses decimal, so "#x12" gives 12, not 18.
            str = str.Replace("#x", "").Replace("#X", "");
            try
            {
                val = int.Parse(str);
            }
            catch
            {
                val = 0;
                return false;
            }
            return true;
        }

        public static bool BuildEthercatCode(PLCforms.PLC pPLC)
        {
			// Writes the working copy back first; this matters only when pPLC is the loaded PLC.
			EthercatDataClass2F_EthercatData(pPLC);

            F_EthercatData DataE = pPLC.Data.EtherCatData;
            // With no devices the file is just a 4-byte trailer whose length field is 0.
            if (DataE.devices.Count == 0)
            {
                byte[] b0 = new byte[4] { 0, 0, 0xff, 0xff };
                File.WriteAllBytes(path_ethercat, b0);
                return true;
            }
            // bl1 gets the header, bl4 one 48-byte header per slave, bl2 per-slave counts and
            // 10-byte IO records, and bl3 per-slave control words and 12-byte commands; the lists
            // are joined at the end.
            List<byte[]> bl1 = new List<byte[]>();
            List<byte[]> bl2 = new List<byte[]>();
            List<byte[]> bl3 = new List<byte[]>();
            List<byte[]> bl4 = new List<byte[]>();

            bl1.Add(DataE.masterInfo.GetCode());

            byte[] ret = new byte[2];
            int ind = 0;
            // Device count, stored little-endian in two bytes.
            ret[ind++] = (byte)DataE.devices.Count;
            ret[ind++] = (byte)(DataE.devices.Count >> 8);
            bl1.Add(ret);

            byte ind_SlaveInfo = 0;
            int ind_Cmds = 0;
            int ind_sync = 0;
            // SM2 records start at bit 0 (inputBitOffset), and SM3 records start after every SM2
            // bit of all slaves (outputBitOffset, preset below); SM2 entries of 16 and 32 bits put
            // the first SM3 entry at bit 48.
            int outputBitOffset = 0;
			int inputBitOffset = 0;

            #region 求输出偏移大小
            // Pre-pass that sums the bit lengths of all SM2 entries over all devices; ind_Cmds is
            // borrowed as the loop index and reset for each device later.
            foreach (var dev in DataE.devices)
            {
                var d = dev;
                foreach (var ps in d.rxPdos)
                {
                    var p = ps;
                    if (p.sm == 2)
                    {
                        ind_Cmds = 0;
                        for (; ind_Cmds < p.entrys.Count; ind_Cmds++)
                        {
                            var entry = p.entrys[ind_Cmds];
                            outputBitOffset += entry.BitLen;
                        }
                    }
                }
            }
            #endregion
            foreach (var dev in DataE.devices)
            {
                var d = dev;

                int devInputs = 0;
                int devOutputs = 0;
                // Added to the list now and filled after the PDOs are walked; the list holds the
                // array reference, so later writes reach the output. The same holds for the
                // counter and ctrl arrays below.
                byte[] SlaveInfo = new byte[48];
                bl4.Add(SlaveInfo);

                int dataCountSlave = 0;
                int errEntrysCountSlave = 0;

                // bl4_0_1 collects PDO mapping commands so they follow the 0x1C12/0x1C13
                // assignment commands in bl3; bl4_1 collects the SM3 count and records so they
                // follow this slave's SM2 records in bl2.
                List<byte[]> bl4_0_1 = new List<byte[]>();
                List<byte[]> bl4_1 = new List<byte[]>();

				#region F_SyncErrCounter
				byte[] errCounter = new byte[2];
                byte[] errCounter2 = new byte[2];
                byte[] errCounter3 = new byte[2];
                bl2.Add(errCounter);
                bl2.Add(errCounter2);
                bl4_1.Add(errCounter3);
				#endregion

				#region F_SyncMemStart
				byte[] ctrl = new byte[2];
				bl3.Add(ctrl);
                byte[] mgm_enable = new byte[2];
                mgm_enable[0] = d.info.funMapNo;
                mgm_enable[1] = d.info.funModule;
                bl3.Add(mgm_enable);
				#endregion

				string typeStr;
				byte[] entry;

                ind_Cmds = 0;
                ind_sync = 0;
                #region #x1c12 F_SyncDefType
				typeStr = "SINT";
                // Sub 0 of 0x1C12 is zeroed first and the count is written after the sub-entries,
                // the usual CoE order for rewriting an assignment list.
                setEntry(out entry, ind_SlaveInfo, 0x1c12, 0, typeStr, 0);
                ind_Cmds++;
                bl3.Add(entry);
				#endregion
				foreach (var ps in d.rxPdos)
				{
					#region #x16xx F_SyncPdoAssignmentObjectIndex
					var p = ps;
					// Only SM2 PDOs are assigned; the others in rxPdos are skipped.
					if (p.sm == 2)
					{
						ind_sync++;
						uint ind6;
						// A PDO index that fails to parse becomes 0.
						String2UInt_X16(p.index, out ind6);

						typeStr = "DINT";
						setEntry(out entry, ind_SlaveInfo, 0x1c12, (byte)ind_sync, typeStr, ind6);
						ind_Cmds++;
						bl3.Add(entry);

						ind = 0;

						#region PDO 16xx F_NumberOfObject
						// The PDO's mapping list: sub 0 is cleared here, the entries come next,
						// then the count if there was at least one entry.
						setEntry(out entry, ind_SlaveInfo, (ushort)ind6, 0, p.indexEntry.DataType, 0);
						ind_Cmds++;
						bl4_0_1.Add(entry);
						#endregion

						#region F_ObjectAssignment
						for (; ind < p.entrys.Count; ind++)
						{
							var entry2 = p.entrys[ind];

							uint ind0;
							String2UInt_X16(entry2.Index, out ind0);
							ushort ind1 = (ushort)ind0;
							//方便入配置ether cat程序填写，直接写IOMap偏移
							ind0 = (ind0 << 16) + entry2.BitLen;

							typeStr = "UINT";
							setEntry(out entry, ind_SlaveInfo, (ushort)ind6, (byte)(ind + 1), typeStr, ind0);
							ind_Cmds++;
							bl4_0_1.Add(entry);

							// 10-byte IO record holding slave number, SubIndex_tmp, entry index,
							// bit offset, IOMap number (16-bit values little-endian) and bit
							// length; the tenth byte stays 0.
							entry = new byte[10];
							int ind2 = 0;
							entry[ind2++] = ind_SlaveInfo;
							entry[ind2++] = entry2.SubIndex_tmp;
							entry[ind2++] = (byte)ind1;
							entry[ind2++] = (byte)(ind1 >> 8);
							entry[ind2++] = (byte)inputBitOffset;
							entry[ind2++] = (byte)(inputBitOffset >> 8);
							// The IOMap text minus its first character is parsed as decimal; a
							// non-numeric remainder throws out of this method uncaught.
							ind1 = (ushort)int.Parse(entry2.IOMap.Substring(1));
							entry[ind2++] = (byte)ind1;
							entry[ind2++] = (byte)(ind1 >> 8);
							entry[ind2++] = (byte)entry2.BitLen;
							inputBitOffset += entry2.BitLen;
							devInputs += entry2.BitLen;
							bl2.Add(entry);
							dataCountSlave++;
						}
						#endregion

						#region PDO 16xx F_NumberOfValidOObjects
						// After the loop, ind equals the entry count.
						if (ind > 0)
						{
							setEntry(out entry, ind_SlaveInfo, (ushort)ind6, 0, p.indexEntry.DataType, (uint)ind);
							ind_Cmds++;
							bl4_0_1.Add(entry);
						}
						#endregion
					}
					#endregion
				}

				// The count goes into 0x1C12 sub 0 only if at least one SM2 PDO existed; otherwise
				// the zero written above stands.
				if (ind_sync > 0)
				{
					#region #x1c12 F_PdoAssignment
					typeStr = "SINT";
					setEntry(out entry, ind_SlaveInfo, 0x1c12, 0, typeStr, (uint)ind_sync);
					ind_Cmds++;
					bl3.Add(entry);
					#endregion
				}

				bl3.AddRange(bl4_0_1);
				// Cleared so the SM3 mapping commands start fresh; ind_sync likewise restarts so
				// 0x1C13 sub-entries begin at 1.
				bl4_0_1.Clear();
				ind_sync = 0;

                #region #x1c13 F_SyncDefType
				typeStr = "SINT";
                setEntry(out entry, ind_SlaveInfo, 0x1c13, 0, typeStr, 0);
                ind_Cmds++;
                bl3.Add(entry);
                #endregion
                foreach (var ps in d.txPdos)
                {
                    #region #x1aXX F_SyncPdoAssignmentObjectIndex
                    var p = ps;
                    // Same sequence as the SM2 block, but the records go to bl4_1 and count
                    // towards devOutputs and errEntrysCountSlave.
                    if (p.sm == 3)
                    {
                        ind_sync++;
                        uint ind6;
                        String2UInt_X16(p.index, out ind6);

						typeStr = "DINT";
						setEntry(out entry, ind_SlaveInfo, 0x1c13, (byte)ind_sync, typeStr, ind6);
                        ind_Cmds++;
                        bl3.Add(entry);

                        ind = 0;

                        #region PDO 1aXX F_NumberOfObject
                        setEntry(out entry, ind_SlaveInfo, (ushort)ind6, 0, p.indexEntry.DataType, 0);
                        ind_Cmds++;
                        bl4_0_1.Add(entry);
						#endregion

						#region Input
						for (; ind < p.entrys.Count; ind++)
						{
							var entry2 = p.entrys[ind];

							uint ind0;
							String2UInt_X16(entry2.Index, out ind0);
							ushort ind1 = (ushort)ind0;
							//方便入配置ether cat程序填写，直接写IOMap偏移
							ind0 = (ind0 << 16) + entry2.BitLen;

							typeStr = "UINT";
							setEntry(out entry, ind_SlaveInfo, (ushort)ind6, (byte)(ind + 1), typeStr, ind0);
							ind_Cmds++;
							bl4_0_1.Add(entry);

							entry = new byte[10];
							int ind2 = 0;
							entry[ind2++] = ind_SlaveInfo;
							entry[ind2++] = entry2.SubIndex_tmp;
							entry[ind2++] = (byte)ind1;
							entry[ind2++] = (byte)(ind1 >> 8);
							entry[ind2++] = (byte)outputBitOffset;
							entry[ind2++] = (byte)(outputBitOffset >> 8);
							ind1 = (ushort)int.Parse(entry2.IOMap.Substring(1));
							entry[ind2++] = (byte)ind1;
							entry[ind2++] = (byte)(ind1 >> 8);
                            entry[ind2++] = (byte)entry2.BitLen;
                            outputBitOffset += entry2.BitLen;
							devOutputs += entry2.BitLen;
							bl4_1.Add(entry);
							errEntrysCountSlave++;
						}
                        #endregion

                        #region PDO 1aXX F_NumberOfValidOObjects
                        if (ind > 0)
                        {
							setEntry(out entry, ind_SlaveInfo, (ushort)ind6, 0, p.indexEntry.DataType, (uint)ind);
                            ind_Cmds++;
                            bl4_0_1.Add(entry);
                        }
						#endregion
					}
					#endregion
				}

				if (ind_sync > 0)
                {
                    #region #x1c13 F_PdoAssignment
					typeStr = "SINT";
					setEntry(out entry, ind_SlaveInfo, 0x1c13, 0, typeStr, (uint)ind_sync);
                    ind_Cmds++;
                    bl3.Add(entry);
                    #endregion
                }

                bl3.AddRange(bl4_0_1);

                #region F_MailboxConfigs
                // CoE init commands go last, each with its own type, error exit, jump and
                // next-line bytes; ind_Cmds counts them too.
                foreach (var initcmd in d.mailbox.CoE.InitCmd)
                {
                    var cmd = initcmd;
                    uint ind0;
                    String2UInt_X16(cmd.Index, out ind0);

                    setEntry(out entry, ind_SlaveInfo, (ushort)ind0, cmd.SubIndex, cmd.dataType, cmd.GetData(), cmd.errExit, cmd.errJump, cmd.nextLine);
                    bl3.Add(entry);
                    ind_Cmds++;
                }
                #endregion

                uint val;
                int ind0_0 = 0;
                // SlaveInfo layout: bytes 0-3 vendor ID, 4-7 product code, 8-27 name, all
                // little-endian.
                SlaveInfo[ind0_0++] = (byte)d.info.vendorId;
                SlaveInfo[ind0_0++] = (byte)(d.info.vendorId >> 8);
                SlaveInfo[ind0_0++] = (byte)(d.info.vendorId >> 16);
                SlaveInfo[ind0_0++] = (byte)(d.info.vendorId >> 24);
                String2UInt_X16(d.info.proCode, out val);
                SlaveInfo[ind0_0++] = (byte)val;
                SlaveInfo[ind0_0++] = (byte)(val >> 8);
                SlaveInfo[ind0_0++] = (byte)(val >> 16);
                SlaveInfo[ind0_0++] = (byte)(val >> 24);
                byte[] ind3 = System.Text.Encoding.ASCII.GetBytes(d.info.name);
                // The name is ASCII, cut to 20 bytes and zero-padded; byte 28 stays 0.
                Array.Copy(ind3, 0, SlaveInfo, ind0_0, ind3.Length > 20 ? 20 : ind3.Length);//名字20位
				ind0_0 = 29;
                // Bytes 29-33 hold the fixed 0x07, then the devOutputs and devInputs bit totals.
                SlaveInfo[ind0_0++] = 0x07;//支持的方式
                SlaveInfo[ind0_0++] = (byte)devOutputs;
                SlaveInfo[ind0_0++] = (byte)(devOutputs >> 8);
                SlaveInfo[ind0_0++] = (byte)devInputs;
                SlaveInfo[ind0_0++] = (byte)(devInputs >> 8);
                String2UInt_X16(d.info.SM2.StartAddress, out val);
                SlaveInfo[ind0_0++] = (byte)val;
                SlaveInfo[ind0_0++] = (byte)(val >> 8);
                String2UInt_X16(d.info.SM2.ControlByte, out val);
                // Enable goes into the third byte: control "#x64" with Enable 1 gives 0x00010064,
                // stored as 64 00 01 00.
                val += (uint)d.info.SM2.Enable << 16;
                SlaveInfo[ind0_0++] = (byte)val;
                SlaveInfo[ind0_0++] = (byte)(val >> 8);
                SlaveInfo[ind0_0++] = (byte)(val >> 16);
                SlaveInfo[ind0_0++] = (byte)(val >> 24);
                String2UInt_X16(d.info.SM3.StartAddress, out val);
                SlaveInfo[ind0_0++] = (byte)val;
                SlaveInfo[ind0_0++] = (byte)(val >> 8);
                String2UInt_X16(d.info.SM3.ControlByte, out val);
                val += (uint)d.info.SM3.Enable << 16;
                SlaveInfo[ind0_0++] = (byte)val;
                SlaveInfo[ind0_0++] = (byte)(val >> 8);
                SlaveInfo[ind0_0++] = (byte)(val >> 16);
                SlaveInfo[ind0_0++] = (byte)(val >> 24);

                #region 是否有输入输出
                // Bytes 46 and 47 flag whether the slave has any SM3 bits and any SM2 bits.
                if (devOutputs > 0)
                    SlaveInfo[ind0_0] = 0x1;
                ind0_0++;
                if (devInputs > 0)
                    SlaveInfo[ind0_0] = 0x1;
                #endregion

                #region 这个从站的数据情况
                // Number of 12-byte commands this slave added to bl3, not counting ctrl and
                // mgm_enable themselves.
                ctrl[0] = (byte)ind_Cmds;
                ctrl[1] = (byte)(ind_Cmds >> 8);

                // The three counters hold all IO records, the SM2 records and the SM3 records of
                // this slave.
                errCounter[0] = (byte)(dataCountSlave + errEntrysCountSlave);//这个从站配置数据数量
                errCounter[1] = (byte)((dataCountSlave + errEntrysCountSlave) >> 8);

                errCounter2[0] = (byte)(dataCountSlave);//这个从站configs数量
                errCounter2[1] = (byte)(dataCountSlave >> 8);

                errCounter3[0] = (byte)errEntrysCountSlave;//这个从站值数量
                errCounter3[1] = (byte)(errEntrysCountSlave >> 8);
                #endregion

                bl2.AddRange(bl4_1);

                // The slave number is a byte, so past 256 slaves it wraps to 0.
                ind_SlaveInfo++;
            }

            #region 拼合
            // Final order: master code, device count, all slave headers, all IO blocks, all
            // command blocks.
            bl1.AddRange(bl4);
            bl1.AddRange(bl2);
            bl1.AddRange(bl3);

            int length = 0;
            byte[] ret0 = new byte[bl1.Count * 20];
            foreach (byte[] b in bl1)
            {
                Array.Copy(b, 0, ret0, length, b.Length);
                length += b.Length;
            }
            // Pads the data to an even length with a zero byte: 101 data bytes become 102.
            int odd = length % 2;
            byte[] ret1 = new byte[4];
            // Trailer: padded length in bytes 0-1 (low 16 bits only), CRC in bytes 2-3.
            ret1[0] = (byte)(length + odd);
            ret1[1] = (byte)((length + odd) >> 8);
            byte[] ret2 = new byte[4 + length + odd];
            Array.Copy(ret0, 0, ret2, 0, length);
            // The CRC covers the padded data; its two output bytes go to trailer bytes 3 and 2, in
            // argument order.
            ELSAREL.LorsaTix.Communication.Modbus.CRC16(ret2, length + odd, out ret1[3], out ret1[2]);
            Array.Copy(ret1, 0, ret2, (length + odd), ret1.Length);
            File.WriteAllBytes(path_ethercat, ret2);

            #endregion

            return true;
        }

        public static void setEntry(out byte[] buf, byte id, ushort ind, byte subInd, string dataType, uint data, byte errExit = 0, byte errJump = 0, int nextLine = 0)
        {
            // 12 bytes, matching what the ref overload writes.
            buf = new byte[1 + 1 + 2 + 1 + 1 + 4 + 1 + 1];
            int bufOffset = 0;
            setEntry(buf, ref bufOffset, id, ind, subInd, dataType, data, errExit, errJump, nextLine);
        }

        /// <summary>
        /// Writes one 12-byte command at buf_ind and advances it by 12; id 0, 0x1C12 sub 1, "DINT",
        /// 0x1600 gives 00 01 12 1C 04 00 00 16 00 00 00 00, with nextLine cut to its low byte.
        /// </summary>
        public static void setEntry(byte[] buf, ref int buf_ind, byte id, ushort ind, byte subInd, string dataType, uint data, byte errExit = 0, byte errJump = 0, int nextLine = 0)
        {
            byte type = getDataType(dataType);
            buf[buf_ind++] = id;
            buf[buf_ind++] = subInd;
            buf[buf_ind++] = (byte)ind;
            buf[buf_ind++] = (byte)(ind >> 8);
            buf[buf_ind++] = (byte)type;
            buf[buf_ind++] = errExit;
            buf[buf_ind++] = (byte)data;
            buf[buf_ind++] = (byte)(data >> 8);
            buf[buf_ind++] = (byte)(data >> 16);
            buf[buf_ind++] = (byte)(data >> 24);
            buf[buf_ind++] = errJump;
            buf[buf_ind++] = (byte)nextLine;
        }

        /// <summary>
        /// Matching is case-sensitive; an unknown or null name gives 0.
        /// </summary>
        public static byte getDataType(string typeStr)
        {
            byte typeVal = 0;
            switch (typeStr)
            {
                case "BOOL":
                    typeVal = (byte)1;
                    break;
                case "SINT":
                    typeVal = (byte)2;
                    break;
                case "INT":
                    typeVal = (byte)3;
                    break;
                case "DINT":
                    typeVal = (byte)4;
                    break;
                case "USINT":
                    typeVal = (byte)5;
                    break;
                case "UINT":
                    typeVal = (byte)6;
                    break;
                case "UDINT":
                    typeVal = (byte)7;
                    break;
                case "REAL":
                    typeVal = (byte)8;
                    break;
                case "LREAL":
                    typeVal = (byte)9;
                    break;
                case "TIME":
                    typeVal = (byte)10;
                    break;
                case "STRUCT":
                    typeVal = (byte)50;
                    break;
                case "SYNCSTRUCT":
                    typeVal = (byte)51;
                    break;
                case "MBXSTRUCT":
                    typeVal = (byte)52;
                    break;
                default:
                    break;
            }
            return typeVal;
        }
    }

	/// <summary>
	/// Links one Rx PDO entry to a row and a column; the one-argument constructor sets bit to -1,
	/// and the other stores the given bit.
	/// </summary>
	public class DataTreeInfo
	{
		public EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry Entry;

		public int rowIndex;

		public int colIndex;

		public int bit;

		public bool update;

        public DataTreeInfo(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry)
        {
            Entry = entry;
            bit = -1;
        }

        public DataTreeInfo(EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry, int b)
		{
            Entry = entry;
			bit = b;
		}
	}
}
