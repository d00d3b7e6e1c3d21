/*
 * Describes one entry identified by sn, with its rule list kept as a raw JSON array and network,
 * nickname and status kept as plain strings. Nothing is parsed or checked on assignment, so unset
 * members stay null.
 */
namespace ELSAREL.LorsaTix.Communication
{
	public class sninfo
	{
		public sninfo()
		{
		}

        public string sn
        {
            get
            {
                return this.m_sn;
            }
            set
            {
                this.m_sn = value;
            }
        }

        /// <summary>
        /// An untyped JArray keeps the elements exactly as received; a caller has to read and check
        /// each one.
        /// </summary>
        public Newtonsoft.Json.Linq.JArray rule
        {
            get
            {
                return this.m_rule;
            }
            set
            {
                this.m_rule = value;
            }
        }

        public string network
        {
            get
            {
                return this.m_network;
            }
            set
            {
                this.m_network = value;
            }
        }

        public string nickname
        {
            get
            {
                return this.m_nickname;
            }
            set
            {
                this.m_nickname = value;
            }
        }

        /// <summary>
        /// A string rather than an enum, so any text is accepted and callers must compare exact
        /// values.
        /// </summary>
        public string status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }

        private string m_sn;

        private Newtonsoft.Json.Linq.JArray m_rule;

        private string m_network;

        private string m_nickname;

        private string m_status;
    }
}
