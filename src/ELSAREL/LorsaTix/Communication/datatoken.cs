/*
 * Carries a token string and a mobile number as plain get/set properties, with no checks, so
 * either value is whatever the caller or a deserializer assigned, including null.
 */
namespace ELSAREL.LorsaTix.Communication
{
	public class datatoken
	{
		public datatoken()
		{
		}

        public string token
        {
            get
            {
                return this.m_token;
            }
            set
            {
                this.m_token = value;
            }
        }

        public string mobile
        {
            get
            {
                return this.m_mobile;
            }
            set
            {
                this.m_mobile = value;
            }
        }

        private string m_token;

        private string m_mobile;
    }
}
