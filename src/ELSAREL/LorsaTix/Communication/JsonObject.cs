/*
 * Holds one reply as a status code, message and time string, a data payload of any type, and an
 * Output string. Each member is a plain get/set value with no checks or defaults, so unset strings
 * stay null and code stays 0.
 */
namespace ELSAREL.LorsaTix.Communication
{
	public class JsonObject
	{
		public JsonObject()
		{
		}

        public int code
        {
            get
            {
                return this.m_code;
            }
            set
            {
                this.m_code = value;
            }
        }

        public string msg
        {
            get
            {
                return this.m_msg;
            }
            set
            {
                this.m_msg = value;
            }
        }

        public string time
        {
            get
            {
                return this.m_time;
            }
            set
            {
                this.m_time = value;
            }
        }

        /// <summary>
        /// Unlike the other members, data is a public field rather than a property, typed object,
        /// so it can hold any value, including null.
        /// </summary>
        public object data;

        public string Output
        {
            get
            {
                return this.m_output;
            }
            set
            {
                this.m_output = value;
            }
        }

        private int m_code;

        private string m_msg;

        private string m_time;

        private string m_output;
    }
}
