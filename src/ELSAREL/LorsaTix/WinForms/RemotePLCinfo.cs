using System;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using Newtonsoft.Json.Linq;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Data query of a remote PLC: what the remote server holds on the device (api/device).
    /// </summary>
    public class RemotePLCinfo : Form
    {
        private static RemotePLCinfo instance = null;
        private static MultiLanguage.LangRemoteLoginStruct Lang;
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private string sn;

        public RemotePLCinfo()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);
            MinimizeBox = false;
            list.Columns.Add("", 130);
            list.Columns.Add("", 270);
            Button btnClose = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(list);
            Controls.Add(btnClose);
            // Both Enter and Escape close the dialog.
            AcceptButton = CancelButton = btnClose;
        }

        public static RemotePLCinfo GetInstance(string sn)
        {
            // One instance is reused until it is disposed; each call sets its serial number and
            // title again.
            if (instance == null || instance.IsDisposed) instance = new RemotePLCinfo();
            instance.sn = sn;
            instance.Text = sn;
            return instance;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            list.Items.Clear();
            // When no user is logged in, no request is sent and the reply stays null, so the query
            // fails.
            JsonObject reply = RemoteLogin.user == null ? null : RemoteLogin.Post("api/device", new JObject { ["token"] = RemoteLogin.user.Token, ["sn"] = sn });
            // The query fails when there is no reply, the code is not 0, or data is not a JSON
            // object.
            if (reply == null || reply.code != 0 || !(reply.data is JObject))
            {
                // The second column shows the server's message, or stays empty when there was no
                // reply.
                list.Items.Add(new ListViewItem(new[] { Lang.DataQueryFail, reply != null ? reply.msg : "" }));
                return;
            }
            foreach (JProperty p in ((JObject)reply.data).Properties())
                list.Items.Add(new ListViewItem(new[] { p.Name, p.Value.Type == JTokenType.Array ? string.Join(", ", p.Value) : p.Value.ToString() }));
        }
    }
}
