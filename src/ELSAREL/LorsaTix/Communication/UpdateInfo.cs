using System;
using Newtonsoft.Json.Linq;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Update-check settings, read from the remote server (api/update): the newest version, the
    /// address of its pages, whether a login is needed, the debug register.
    /// </summary>
    public class UpdateInfo
    {
        private static UpdateInfo instance = null;
        public bool NoRemote = false;
        public string RemoteAddr = "";
        public string DebugSysReg = "";
        /// <summary>Newest version the server offers; "" until read.</summary>
        public string Version = "";

        public static UpdateInfo GetInstance()
        {
            if (instance == null) instance = new UpdateInfo();
            return instance;
        }

        /// <summary>Reads the update settings; true means the transfer failed.</summary>
        public bool CheckUpdateInfo()
        {
            JsonObject reply = RemoteLogin.Post("api/update", new JObject());
            if (reply == null || reply.code != 0 || !(reply.data is JObject)) return true;
            JObject data = (JObject)reply.data;
            Version = (string)data["Version"] ?? "";
            RemoteAddr = (string)data["RemoteAddr"] ?? "";
            NoRemote = (bool?)data["NoRemote"] ?? false;
            DebugSysReg = (string)data["DebugSysReg"] ?? "";
            return false;
        }
    }
}
