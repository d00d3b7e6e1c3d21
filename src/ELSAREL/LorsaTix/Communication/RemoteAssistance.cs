using System;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Remote assistance window; DisconnectRemote drops a remote (MQTT) link back to the local one.
    /// </summary>
    public class RemoteAssistance : Form
    {
        private static RemoteAssistance instance = null;

        public static RemoteAssistance GetInstance()
        {
            if (instance == null || instance.IsDisposed) instance = new RemoteAssistance();
            return instance;
        }

        protected override void OnLoad(EventArgs e)
        {
            throw new NotImplementedException("issue 13");
        }

        public void DisconnectRemote()
        {
            if (Modbus.CommMode == CommModeEnum.Com) return;
            Modbus.CommMode = CommModeEnum.Com;
            MainForm.ConnectPLC = null;
        }
    }
}
