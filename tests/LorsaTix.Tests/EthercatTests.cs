/*
 * Builds EtherCAT configurations from the sample ESI file and checks them at each stage: the
 * parsed slave, the IO map names it gets, the project file it is saved in, the binary built for
 * the controller, and the dialogs that edit it. SampleDevice parses the file and installs it as
 * the static ESI list in EthercatProClass. PlcWithSampleSlave then binds EthercatProClass to the
 * active PLC and adds the slave, so the tests that call it run Ui.Start first inside Ui.Run.
 * Several tests share the statics of EthercatProClass, and each sets them up again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.NewFolder1.ethercat;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace LorsaTix.Tests
{
    /// <summary>
    /// EtherCAT configuration from the sample ESI file Data/SampleIO.xml (one slave, SIO-1616).
    /// </summary>
    public class EthercatTests
    {
        /// <summary>
        /// The sample is looked up under the test host's base directory, so it has to be copied
        /// next to the test assembly.
        /// </summary>
        static readonly string Esi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "SampleIO.xml");

        /// <summary>
        /// Reads the sample as a user ESI file and makes it the ESI library the slaves are found in.
        /// </summary>
        static EthercatFileIdNameDeviceClass SampleDevice()
        {
            // The parsed file is added to a user list, which then replaces
            // EthercatProClass.EthercatFileList; the device returned is the first one under the
            // first company and name.
            EthercatFileInfoClass file = new EthercatFileInfoClass();
            Assert.True(file.ReadEthercatFile(Esi, true, false));
            EthercatFileListClass list = new EthercatFileListClass();
            list.AddDeviceShow(ref list.userDevicesShow, file);
            EthercatProClass.EthercatFileList = list;
            return list.userDevicesShow[0].companys[0].names[0].devices[0];
        }

        /// <summary>
        /// Opens the active PLC's EtherCAT data the way the project tree does and adds the sample
        /// slave as AddSlavesForm does.
        /// </summary>
        static PLC PlcWithSampleSlave()
        {
            // Order matters: thisPLC is cleared before Init binds EthercatProClass to the PLC's
            // new EtherCAT data, the slave is added before IOMaps maps its entries, and the final
            // conversion writes the result into plc.Data.EtherCatData.
            EthercatFileIdNameDeviceClass device = SampleDevice();
            PLC plc = PLCProject.ActivePLC;
            plc.Data.EtherCatData = new F_EthercatData();
            EthercatProClass.thisPLC = null;
            EthercatProClass.Init(plc.Data.EtherCatData, plc);
            EthercatProClass.EthercatData.AddDevice(device);
            EthercatProClass.IOMaps.AddDevice(EthercatProClass.EthercatData.devices[0]);
            EthercatProClass.EthercatDataClass2F_EthercatData(plc);
            return plc;
        }

        [Fact]
        public void EsiSampleParsesIntoSlaveWithPdosSyncManagersAndStartup()
        {
            EthercatFileIdNameDeviceClass device = SampleDevice();
            Assert.Equal(0xA5Cu, device._EthercatFileInfo.id);
            Assert.Equal("Sample Automation", device._EthercatFileInfo.companyName);
            Assert.Equal("SIO-1616", device.device.name);
            Assert.Equal("#x00001001", device.device.proCode);

            EthercatDataClass data = new EthercatDataClass();
            data.AddDevice(device);
            EthercatDataDeviceClass slave = data.devices[0];
            // Sync manager 2 holds the first output PDO and 3 the first input PDO; 0 marks a PDO
            // with no sync manager, the value SlaveSettingsSurviveProjectSaveAndOpen sets when it
            // removes one.
            Assert.Equal(new byte[] { 2, 0 }, slave.rxPdos.Select(p => p.Sm));
            Assert.Equal(new byte[] { 3, 0 }, slave.txPdos.Select(p => p.Sm));
            Assert.Equal("#x7000", slave.rxPdos[0].Entry[0].Index);
            Assert.Equal("USINT", slave.info.entry_1C12.DataType);
            Assert.Equal("#x1100", slave.info.SM2.StartAddress);
            Assert.Equal("0A00", slave.mailbox.CoE.InitCmd.Single().Data);

            // A saved slave from a default ESI file, with no default file listed, is simply not found.
            EthercatDataDeviceClass orphan = new EthercatDataDeviceClass();
            // isDefaultFile sends the lookup to the default ESI list, which holds nothing here, so
            // the lookup returns null.
            orphan.info.isDefaultFile = true;
            Assert.Null(orphan.GetDescriptionsDevice());
        }

        [Fact]
        public void IoMapNamesAreDRegistersAndSavedNamesParseBack()
        {
            EthercatDataClass data = new EthercatDataClass();
            data.AddDevice(SampleDevice());
            EthercatDataDeviceClass slave = data.devices[0];
            IOMapsClass maps = new IOMapsClass();
            maps.AddDevice(slave);
            // Adding the slave to IOMaps gives each mapped entry a default D register: the first
            // output D5500, the first input D5502.
            IOMapClass output = slave.rxPdos[0].Entry[0].IOMap_tmp;
            Assert.Equal("D5500", output.Value);
            Assert.Equal("D5502", slave.txPdos[0].Entry[0].IOMap_tmp.Value);

            // Both the name and its number change; after the save and parse, the output's No is
            // 100 again and the untouched input keeps 5502.
            output.Value = "D100";
            output.No = 100;
            F_EthercatData saved = new F_EthercatData();
            saved.EthercatDataClass2F_EthercatData(data);
            saved.F_EthercatData2EthercatDataClass(out EthercatDataClass reread);
            IOMapsClass remapped = new IOMapsClass();
            remapped.AddDevice(reread.devices[0]);
            Assert.Equal(100, reread.devices[0].rxPdos[0].Entry[0].IOMap_tmp.No);
            Assert.Equal(5502, reread.devices[0].txPdos[0].Entry[0].IOMap_tmp.No);
            Assert.True(remapped.NoExisted(100));
        }

        /// <summary>
        /// As a user does it: slave added, PDO assignment and a startup value changed, the output
        /// mapped to D100; the PLC's project data saved and read back keeps them.
        /// </summary>
        [Fact]
        public void SlaveSettingsSurviveProjectSaveAndOpen()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLC plc = PlcWithSampleSlave();
                EthercatDataDeviceClass slave = EthercatProClass.EthercatData.devices[0];
                // The first output PDO leaves sync manager 2 (Sm 0, DelPDO) and the second joins
                // it (Sm 2, AddPDO); its first entry is mapped to D100, and the startup data
                // becomes 1400.
                slave.rxPdos[0].Sm = 0;
                EthercatProClass.IOMaps.DelPDO(slave.rxPdos[0]);
                slave.rxPdos[1].Sm = 2;
                EthercatProClass.IOMaps.AddPDO(slave.rxPdos[1], slave.ID);
                slave.rxPdos[1].Entry[0].IOMap_tmp.Set("D100", "D", 100);
                slave.mailbox.CoE.InitCmd[0].Data = "1400";

                Assert.Equal(ErrCodeEnum.OK, plc.Data.WriteToFile(plc, SaveModeEnum.Editable, false));
                // A new PLCDownData drops what was held in memory, so the values checked below can
                // only come from the file ReadFromFile reads.
                plc.Data = new PLC.PLCDownData();
                Assert.Equal(ErrCodeEnum.OK, plc.Data.ReadFromFile(plc, false));

                F_Device reopened = plc.Data.EtherCatData.devices.Single();
                Assert.Equal(new byte[] { 0, 2 }, reopened.rxPdos.Select(p => p.sm));
                Assert.Equal("D100", reopened.rxPdos[1].entrys[0].IOMap);
                Assert.Equal("1400", reopened.mailbox.CoE.InitCmd[0].Data);
                // The saved F_Device keeps only the name D100; converting to EthercatDataClass and
                // running InitIOMaps turns it back into number 100.
                plc.Data.EtherCatData.F_EthercatData2EthercatDataClass(out EthercatDataClass data);
                EthercatProClass.InitIOMaps(data);
                Assert.Equal(100, data.devices[0].rxPdos[1].Entry[0].IOMap_tmp.No);
            });
        }

        /// <summary>
        /// Opening a saved HXMC6P project keeps its series, so its EtherCAT node still opens. The
        /// model list is the shipped LorsaTixDll.ini (the test host's own folder has none).
        /// </summary>
        [Fact]
        public void OpenedHxmc6pProjectKeepsItsSeries()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                // SelInfo, HCurFile and SerialTreeRoot are saved first and put back in finally,
                // whatever the assertion does; HCurFile is pointed at the shipped LorsaTixDll.ini,
                // read as GB2312, instead of the host's own.
                PLC plc = PLCProject.ActivePLC;
                PLCSelStruct saved = plc.VerInfo.SelInfo;
                const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
                FieldInfo ini = typeof(SerialSelForm).GetField("HCurFile", Static), tree = typeof(SerialSelForm).GetField("SerialTreeRoot", Static);
                object hostIni = ini.GetValue(null);
                ini.SetValue(null, new IniClass(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorsaTixDll.ini"), Encoding.GetEncoding("GB2312")));
                tree.SetValue(null, null);
                try
                {
                    plc.VerInfo.SelInfo = new PLCSelStruct { HXSrlName = "HXMC6P", HXShowModName = "HXMC6P" };
                    // PLC_ChangeVerInfo runs on the HXMC6P selection, and the assertion checks
                    // that HXSrlName is still HXMC6P afterwards.
                    SerialSelForm.PLC_ChangeVerInfo(plc);
                    Assert.Equal("HXMC6P", plc.VerInfo.SelInfo.HXSrlName);
                }
                finally
                {
                    ini.SetValue(null, hostIni);
                    tree.SetValue(null, null);
                    plc.VerInfo.SelInfo = saved;
                    plc.DllIniFile();
                }
            });
        }

        [Fact]
        public void EthercatBinHoldsMasterSlaveMapAndCrc()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PLC plc = PlcWithSampleSlave();
                // Mapping the first output to D100 produces the output map record checked at byte
                // 66.
                EthercatProClass.EthercatData.devices[0].rxPdos[0].Entry[0].IOMap_tmp.Set("D100", "D", 100);
                // A unique temp path keeps runs apart; the file is read and deleted before any
                // check.
                EthercatProClass.path_ethercat = Path.Combine(Path.GetTempPath(), "ethercat-" + Guid.NewGuid().ToString("N") + ".bin");
                Assert.True(EthercatProClass.BuildEthercatCode(plc));
                byte[] bin = File.ReadAllBytes(EthercatProClass.path_ethercat);
                File.Delete(EthercatProClass.path_ethercat);

                // Layout traced by the checks: bytes 0 to 15 are the master block, 16 the slave
                // count 1, 18 the vendor id, 22 the product code 0x1001 from #x00001001, then 8
                // ASCII bytes of the name SIO-1616.
                Assert.Equal(plc.Data.EtherCatData.masterInfo.GetCode(), bin.Take(16));
                Assert.Equal(1, BitConverter.ToUInt16(bin, 16));
                Assert.Equal(0xA5Cu, BitConverter.ToUInt32(bin, 18));
                Assert.Equal(0x1001u, BitConverter.ToUInt32(bin, 22));
                Assert.Equal("SIO-1616", System.Text.Encoding.ASCII.GetString(bin, 26, 8));
                Assert.Equal(new byte[] { 7, 16, 0, 16, 0, 0x00, 0x11, 0x64, 0, 1, 0 }, bin.Skip(18 + 29).Take(11));
                // Per-slave counts, then the output map record: slave 0, sub 0, object 0x7000, bit offset 0, D100, 16 bits.
                Assert.Equal(new byte[] { 2, 0, 1, 0, 0, 0, 0x00, 0x70, 0, 0, 100, 0, 16 }, bin.Skip(66).Take(13));

                // The file ends with a 2-byte length equal to all bytes before it (bin.Length - 4,
                // checked even), followed by the Modbus CRC of those len bytes.
                int len = BitConverter.ToUInt16(bin, bin.Length - 4);
                Assert.Equal(bin.Length - 4, len);
                Assert.Equal(0, len % 2);
                Assert.Equal(ModbusCrc(bin, len), BitConverter.ToUInt16(bin, bin.Length - 2));
            });
        }

        /// <summary>
        /// The master dialog (one kept instance) shows the saved timings again after a Cancel.
        /// </summary>
        [Fact]
        public void MasterDialogShowsSavedTimingsAfterCancel()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PlcWithSampleSlave();
                // shown starts at -1, so if the dialog never appears the last check fails.
                decimal shown = -1;
                Timer t = new Timer { Interval = 100 };
                // Tick finds the visible dialog, records values[1], types 5000 and cancels; it
                // handles both showings, so shown ends with what the second showing of the one
                // kept instance displays.
                t.Tick += (s, e) =>
                {
                    MasterEForm f = Application.OpenForms.OfType<MasterEForm>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    NumericUpDown down = Ui.Field<NumericUpDown[]>(f, "values")[1];
                    shown = down.Value;
                    down.Value = 5000;
                    f.CancelButton.PerformClick();
                };
                t.Start();
                // Called twice: after the first Cancel, masterInfo.down must still be 1000, and
                // the second showing must read 1000 again rather than the 5000 typed before.
                EthercatProClass.MasterEForm();
                EthercatProClass.MasterEForm();
                t.Dispose();
                Assert.Equal(1000, EthercatProClass.EthercatData.masterInfo.down);
                Assert.Equal(1000, shown);
            });
        }

        /// <summary>
        /// The PDO entry dialog lists the objects the PDO can map; a structured object whose
        /// type lists no subitems is left out.
        /// </summary>
        [Fact]
        public void PdoDialogListsMappableObjects()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                PlcWithSampleSlave();
                EthercatDataDeviceClass slave = EthercatProClass.EthercatData.devices[0];
                // currDataDevice is set to the slave before the form is built.
                ConfigEthercatForm.currDataDevice = slave;
                ConfigPdoForm f = new ConfigPdoForm(true, true, -1, slave.GetDescriptionsDevice(), slave.rxPdos[0], null);
                f.Show();
                // The candidate objects are the rows of the first table behind the tree's
                // DataViewManager, with the index in column 0; the expected list holds only #x7000
                // and #x7010, so the structured object is absent.
                DataTable table = ((DataViewManager)Ui.Field<DataTreeListView>(f, "treeListView").DataSource).DataSet.Tables[0];
                f.Close();
                Assert.Equal(new[] { "#x7000", "#x7010" }, table.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            });
        }

        /// <summary>
        /// Standard Modbus CRC-16 over the first len bytes: start at 0xFFFF, XOR each byte into the
        /// low byte, then shift right eight times, XORing 0xA001 whenever the bit shifted out was
        /// 1.
        /// </summary>
        static ushort ModbusCrc(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        [Theory]
        [InlineData("FF", 8, true)]
        [InlineData("100", 8, false)]
        [InlineData("FFFFFFFFFFFFFFFF", 64, true)]
        public void StartupValueMustFitTheObjectWidth(string value, byte bits, bool fits)
        {
            // The value is read as hex: FF is 255 and fits 8 bits, 100 is 256 and does not, and
            // sixteen Fs is 2^64 - 1, the largest 64-bit value.
            Assert.Equal(fits, ConfigPdoForm.strIsTrueByBits(value, bits));
        }
    }
}
