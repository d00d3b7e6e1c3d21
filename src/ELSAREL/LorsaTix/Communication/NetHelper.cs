using System;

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

        /// <summary>0 = check failed, 1 = newest version, other = an update exists.</summary>
        public int CheckUpdate()
        {
            throw new NotImplementedException("issue 13");
        }
    }
}
