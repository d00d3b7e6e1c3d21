using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Properties;
using ELSAREL.LorsaTix.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Login to the remote server, the logged-in user and file downloads from that server. The
    /// server answers JSON (JsonObject) at Settings.RemoteServer: api/login takes a RemoteUser with
    /// Name and Password and gives the user with its Token; api/devices and api/files take a
    /// datatoken and give the user's devices (sninfo) and the remote files (RemoteFileClass by sort).
    /// </summary>
    public class RemoteLogin : Form
    {
        /// <summary>The logged-in user; null until a login succeeds.</summary>
        public static RemoteUser user = null;

        private static RemoteLogin instance = null;
        private static MultiLanguage.LangRemoteLoginStruct Lang;
        private static string lastName = "", lastPassword = "";
        private readonly TextBox txtName = new TextBox { Left = 100, Top = 20, Width = 180 };
        private readonly TextBox txtPassword = new TextBox { Left = 100, Top = 55, Width = 180, UseSystemPasswordChar = true };
        private readonly Label lblState = new Label { Left = 20, Top = 90, Width = 270, Height = 36 };
        private readonly Button btnLogin = new Button { Left = 100, Top = 130, Width = 85, Text = "OK" };
        private readonly Button btnSignOut = new Button { Left = 195, Top = 130, Width = 85 };

        public RemoteLogin()
        {
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(310, 170);
            Controls.Add(new Label { Text = "User", Left = 20, Top = 23, Width = 75 });
            Controls.Add(new Label { Text = "Password", Left = 20, Top = 58, Width = 75 });
            Controls.AddRange(new Control[] { txtName, txtPassword, lblState, btnLogin, btnSignOut });
            btnSignOut.Text = Lang.SignOut;
            AcceptButton = btnLogin;
            btnLogin.Click += btnLogin_Click;
            btnSignOut.Click += btnSignOut_Click;
        }

        /// <summary>
        /// The login window; with showDialog it is shown at once.
        /// </summary>
        public static RemoteLogin GetInstance(bool showDialog)
        {
            if (instance == null || instance.IsDisposed) instance = new RemoteLogin();
            if (showDialog) instance.ShowDialog();
            return instance;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtName.Text = user != null ? user.Name : lastName;
            txtPassword.Text = "";
            lblState.Text = MainForm.LoginStatus ? Lang.Logged : Lang.NotLoggedin;
            btnSignOut.Enabled = MainForm.LoginStatus;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string msg;
            bool ok = Login(txtName.Text.Trim(), txtPassword.Text, out msg);
            lblState.Text = msg;
            MessageBox.Show(msg);
            if (ok) Close();
        }

        private void btnSignOut_Click(object sender, EventArgs e)
        {
            RemoteAssistance.GetInstance().DisconnectRemote();
            user = null;
            MainForm.LoginStatus = false;
            HttpFile.G_LocalPath.Files.SetRemoteFiles(null, "");
            PrjTreeForm.LoadTreeVPrj();
            MainForm.GetInstance().ShowSBarCommMode();
            Close();
        }

        /// <summary>
        /// Logs in again with the last name and password (menu "login" and the update check); the
        /// result goes to the status bar.
        /// </summary>
        public void BackgroundLogin()
        {
            string msg;
            if (lastName == "") msg = Lang.NotLoggedin;
            else Login(lastName, lastPassword, out msg);
            MainForm form = MainForm.GetInstance();
            if (form.InvokeRequired) form.Invoke(new Action(() => form.ShowSBarInfo(msg)));
            else form.ShowSBarInfo(msg);
        }

        /// <summary>
        /// Logs in, reads the user's devices and the remote file list, and rebuilds the project
        /// tree. msg is the text for the user.
        /// </summary>
        public static bool Login(string name, string password, out string msg)
        {
            JsonObject reply = Post("api/login", new RemoteUser { Name = name, Password = password });
            if (reply == null || reply.code != 0)
            {
                msg = Lang.LoginFail + (reply != null ? ": " + reply.msg : "");
                return false;
            }
            RemoteUser u = ((JObject)reply.data).ToObject<RemoteUser>();
            u.Password = password;
            datatoken token = new datatoken { token = u.Token, mobile = u.Mobile };
            reply = Post("api/devices", token);
            if (reply == null || reply.code != 0)
            {
                msg = Lang.GetDeviceFail + (reply != null ? ": " + reply.msg : "");
                return false;
            }
            u.sninfo = ((JArray)reply.data).ToObject<sninfo[]>();
            user = u;
            lastName = name;
            lastPassword = password;
            MainForm.LoginStatus = true;
            msg = Lang.LoginSucc;
            reply = Post("api/files", token);
            if (reply != null && reply.code == 0)
            {
                HttpFile.G_LocalPath.Files.SetRemoteFiles(((JArray)reply.data).ToObject<RemoteFileClass[]>(), Server);
                HttpFile.G_LocalPath.Files.WriteToFile(false);
            }
            else
            {
                msg += "\n" + Lang.LoadRemoteFilesFail;
            }
            MainForm form = MainForm.GetInstance();
            Action reload = () => { PrjTreeForm.LoadTreeVPrj(); form.ShowSBarCommMode(); };
            if (form.InvokeRequired) form.Invoke(reload);
            else reload();
            return true;
        }

        /// <summary>
        /// Base address of the server, ending with '/'.
        /// </summary>
        public static string Server
        {
            get
            {
                string s = Settings.Default.RemoteServer;
                return s.EndsWith("/") ? s : s + "/";
            }
        }

        /// <summary>
        /// Sends body as JSON to the server's path; null when the server cannot be reached.
        /// </summary>
        public static JsonObject Post(string path, object body)
        {
            try
            {
                using (WebClient web = new WebClient())
                {
                    web.Encoding = Encoding.UTF8;
                    web.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return JsonConvert.DeserializeObject<JsonObject>(web.UploadString(Server + path, JsonConvert.SerializeObject(body)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the XML file list at the server's path into fileInfo.
        /// </summary>
        public static bool DownLoadFile(string path, ref RemoteFileClass fileInfo)
        {
            byte[] buf = null;
            if (!DownloadFileBuf(path, ref buf)) return false;
            try
            {
                using (MemoryStream ms = new MemoryStream(buf))
                    fileInfo = (RemoteFileClass)new XmlSerializer(typeof(RemoteFileClass)).Deserialize(ms);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the file at the server's path into buf.
        /// </summary>
        public static bool DownloadFileBuf(string path, ref byte[] buf)
        {
            try
            {
                using (WebClient web = new WebClient())
                    buf = web.DownloadData(path.StartsWith("http") ? path : Server + path.TrimStart('/', '\\').Replace('\\', '/'));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads url to localPath, making its folder.
        /// </summary>
        public static bool DownloadFile(string url, string localPath)
        {
            byte[] buf = null;
            if (!DownloadFileBuf(url, ref buf)) return false;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                File.WriteAllBytes(localPath, buf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
