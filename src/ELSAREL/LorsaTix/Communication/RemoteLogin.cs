using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Login to the remote server, the logged-in user and file downloads from that server.
    /// </summary>
    public class RemoteLogin : Form
    {
        /// <summary>The logged-in user; null until a login succeeds.</summary>
        public static RemoteUser user = null;

        public static RemoteLogin GetInstance(bool showDialog)
        {
            throw new NotImplementedException("issue 13");
        }

        public void BackgroundLogin()
        {
            throw new NotImplementedException("issue 13");
        }

        public static bool DownLoadFile(string path, ref RemoteFileClass fileInfo)
        {
            throw new NotImplementedException("issue 13");
        }

        public static bool DownloadFileBuf(string path, ref byte[] buf)
        {
            throw new NotImplementedException("issue 13");
        }

        public static bool DownloadFile(string url, string localPath)
        {
            throw new NotImplementedException("issue 13");
        }
    }
}
