using System;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Properties;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Remote assistance window: opens the logged-in user's link to the remote server's MQTT tunnel
    /// (mode MqttM, to the remote PLC last chosen); DisconnectRemote drops a remote (MQTT) link back
    /// to the local one.
    /// </summary>
    public class RemoteAssistance : Form
    {
        private static RemoteAssistance instance = null;
        private static MultiLanguage.LangRemoteAssistanceStruct Lang;
        private readonly Label lblState = new Label { Left = 20, Top = 20, Width = 280, Height = 40 };
        private readonly Button btnConnect = new Button { Left = 20, Top = 70, Width = 130 };
        private readonly Button btnDisconnect = new Button { Left = 170, Top = 70, Width = 130 };

        public RemoteAssistance()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 110);
            btnConnect.Text = Lang.Connecting;
            btnDisconnect.Text = Lang.Disconnected;
            Controls.AddRange(new Control[] { lblState, btnConnect, btnDisconnect });
            btnConnect.Click += btnConnect_Click;
            btnDisconnect.Click += (s, e) => { DisconnectRemote(); lblState.Text = Lang.Disconnected; };
        }

        public static RemoteAssistance GetInstance()
        {
            if (instance == null || instance.IsDisposed) instance = new RemoteAssistance();
            return instance;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (RemoteLogin.user == null) lblState.Text = new MultiLanguage.LangRemoteLoginStruct().NotLoggedin;
            else if (string.IsNullOrEmpty(RemoteLogin.user.Mobile)) lblState.Text = Lang.NoPhoneNumber;
            else if (Modbus.CommMode != CommModeEnum.Com && MqttLib.MqttClient.IsConnected) lblState.Text = Lang.AlreadyConnected;
            else lblState.Text = RemoteLogin.user.Mobile;
            Text = RemoteLogin.user != null ? RemoteLogin.user.Name : "";
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (RemoteLogin.user == null || string.IsNullOrEmpty(RemoteLogin.user.Mobile))
            {
                lblState.Text = Lang.NoConnectionMethod;
                return;
            }
            lblState.Text = Lang.Connecting;
            if (!MqttLib.MqttClient.IsConnected)
                MqttLib.MqttClient.Connect(Settings.Default.MqttHost, Settings.Default.MqttPort, Guid.NewGuid().ToString(), "", "", false);
            MqttLib.MqttClient.Token = RemoteLogin.user.Token;
            if (!MqttLib.MqttClient.IsConnected)
            {
                lblState.Text = Lang.ConnectionFail;
                return;
            }
            Modbus.CommMode = CommModeEnum.MqttM;
            MainForm.GetInstance().ShowSBarCommMode();
            lblState.Text = Lang.ConnectionSucc;
        }

        public void DisconnectRemote()
        {
            if (Modbus.CommMode == CommModeEnum.Com) return;
            Modbus.CommMode = CommModeEnum.Com;
            MainForm.ConnectPLC = null;
        }
    }
}
