using System;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using Newtonsoft.Json.Linq;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Nickname change of a remote PLC on the remote server (api/nickname); the tree shows the new
    /// name.
    /// </summary>
    public class ModifyNickName : Form
    {
        private static ModifyNickName instance = null;
        private static MultiLanguage.LangModifyNickNameStruct Lang;
        private readonly TextBox txtName = new TextBox { Left = 20, Top = 20, Width = 260 };
        private readonly Button btnOK = new Button { Left = 195, Top = 55, Width = 85, Text = "OK" };
        private sninfo info;

        public ModifyNickName()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 95);
            Controls.Add(txtName);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            btnOK.Click += btnOK_Click;
        }

        public static ModifyNickName GetInstance(sninfo info)
        {
            if (instance == null || instance.IsDisposed) instance = new ModifyNickName();
            instance.info = info;
            instance.Text = info.sn;
            instance.txtName.Text = info.nickname ?? "";
            return instance;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            JsonObject reply = RemoteLogin.user == null ? null : RemoteLogin.Post("api/nickname", new JObject { ["token"] = RemoteLogin.user.Token, ["sn"] = info.sn, ["nickname"] = name });
            if (reply == null || reply.code != 0)
            {
                MessageBox.Show(Lang.ReviseFail + (reply != null ? ": " + reply.msg : ""));
                return;
            }
            info.nickname = name;
            PrjTreeForm.UpdateNickName(info.sn, EventArgs.Empty);
            MessageBox.Show(Lang.ReviseSucc);
            Close();
        }
    }
}
