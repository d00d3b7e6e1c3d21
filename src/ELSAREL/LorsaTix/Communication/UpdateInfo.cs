using System;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Update-check settings: server address, whether a login is needed, the debug register.
    /// </summary>
    public class UpdateInfo
    {
        private static UpdateInfo instance = null;
        public bool NoRemote = false;
        public string RemoteAddr = "";
        public string DebugSysReg = "";

        public static UpdateInfo GetInstance()
        {
            if (instance == null) instance = new UpdateInfo();
            return instance;
        }

        /// <summary>Reads the update settings; true means the transfer failed.</summary>
        public bool CheckUpdateInfo()
        {
            throw new NotImplementedException("issue 13");
        }
    }
}
