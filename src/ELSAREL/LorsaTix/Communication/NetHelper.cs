using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Version query against the update server.
    /// </summary>
    public class NetHelper
    {
        private static NetHelper instance = null;

        public static NetHelper GetInstance()
        {
            if (instance == null) instance = new NetHelper();
            return instance;
        }

        /// <summary>
        /// 0 = check failed, 1 = newest version, 2 = an update exists (shown here with its address).
        /// </summary>
        public int CheckUpdate()
        {
            UpdateInfo info = UpdateInfo.GetInstance();
            Version newest, own = typeof(NetHelper).Assembly.GetName().Version;
            if (info.Version == "" && info.CheckUpdateInfo()) return 0;
            if (!System.Version.TryParse(info.Version, out newest)) return 0;
            if (newest <= own) return 1;
            MessageBox.Show(newest + "\n" + info.RemoteAddr + "VERSION.html");
            return 2;
        }
    }
}
