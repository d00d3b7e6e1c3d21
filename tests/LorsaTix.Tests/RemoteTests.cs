using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Properties;
using Xunit;

namespace LorsaTix.Tests
{
    public class RemoteTests
    {
        /// <summary>
        /// A login gives the user's token; a wrong password is refused with the login-failed
        /// text.
        /// </summary>
        [Theory]
        [InlineData("123456", true)]
        [InlineData("654321", false)]
        public void LoginReadsToken(string password, bool ok)
        {
            using (StandIn plc = new StandIn())
            using (Server server = new Server(plc.Port))
            {
                Ui.Run(() =>
                {
                    Ui.Start();
                    RemoteLogin.user = null;
                    string msg;
                    Assert.Equal(ok, RemoteLogin.Login("demo", password, out msg));
                    if (!ok)
                    {
                        Assert.StartsWith(new ELSAREL.LorsaTix.Common.MultiLanguage.LangRemoteLoginStruct().LoginFail, msg);
                        Assert.Null(RemoteLogin.user);
                        return;
                    }
                    Assert.False(string.IsNullOrEmpty(RemoteLogin.user.Token));
                });
            }
        }

        /// <summary>
        /// In the remote mode the Modbus frames go through the MQTT tunnel to the controller:
        /// the read of the 9 registers at 0x4015 that Connect sends gives what was written there.
        /// </summary>
        [Fact]
        public void TunnelCarriesReadFrame()
        {
            using (StandIn plc = new StandIn())
            using (Server server = new Server(plc.Port))
            {
                Ui.Run(() =>
                {
                    Ui.Start();
                    string msg;
                    Assert.True(RemoteLogin.Login("demo", "123456", out msg));
                    Modbus.CommMode = CommModeEnum.Mqtt;
                    try
                    {
                        Assert.True(MqttLib.MqttClient.Connect(Settings.Default.MqttHost, Settings.Default.MqttPort, Guid.NewGuid().ToString(), "", "", false));
                        MqttLib.MqttClient.Token = RemoteLogin.user.Token;
                        MqttLib.MqttClient.WaitTime = 2;
                        MqttLib.MqttClient.TargetSN = "LT0001";
                        short[] written = { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, read = new short[9];
                        Assert.Equal(ErrCodeEnum.OK, Modbus.WriteRegs(1, 0x4015, 9, written, 0));
                        Assert.Equal(ErrCodeEnum.OK, Modbus.ReadRegs(1, 0x4015, 9, read, 0));
                        Assert.Equal(written, read);
                    }
                    finally
                    {
                        Modbus.CommMode = CommModeEnum.Com;
                    }
                });
            }
        }

        /// <summary>
        /// A save of the settings (Network settings OK, Exit) that read only some of them keeps
        /// the others: the user.config the next start reads still holds the remote server's.
        /// </summary>
        [Fact]
        public void SettingsSaveKeepsThoseNotRead()
        {
            Settings link = new Settings();
            link.IP = Settings.Default.IP;
            link.Save();
            string file = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTime).Last().FullName;
            XmlDocument saved = new XmlDocument();
            saved.Load(file);
            Assert.StartsWith("http", Settings.Default.RemoteServer);
            Assert.Equal(Settings.Default.RemoteServer, saved.SelectSingleNode("//setting[@name='RemoteServer']/value").InnerText);
        }

        /// <summary>
        /// The remote-server stand-in (stubs/RemoteServerStandIn) on free ports, with the settings
        /// pointing at it for the test.
        /// </summary>
        private sealed class Server : IDisposable
        {
            private readonly Process proc;

            public Server(int controllerPort)
            {
                int http = StandIn.FreePort(), mqtt = StandIn.FreePort();
                string files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
                proc = StandIn.Start("RemoteServerStandIn.exe", http + " " + mqtt + " " + controllerPort + " \"" + files + "\"", mqtt, "the remote-server stand-in");
                Settings.Default.RemoteServer = "http://127.0.0.1:" + http + "/";
                Settings.Default.MqttHost = "127.0.0.1";
                Settings.Default.MqttPort = mqtt;
            }

            public void Dispose()
            {
                StandIn.Stop(proc);
            }
        }
    }
}
