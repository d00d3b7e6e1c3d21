/*
 * Groups one user's name, password, token and mobile number with two forms of a serial-number
 * list. snList keeps raw JSON from Newtonsoft.Json.Linq; sninfo holds typed entries. Nothing here
 * keeps the two in step or checks any value, so each may be null independently.
 */
namespace ELSAREL.LorsaTix.Communication
{
	public class RemoteUser
	{
		public RemoteUser()
		{
		}

        public string Name
        {
            get
            {
                return this.m_name;
            }
            set
            {
                this.m_name = value;
            }
        }

        public string Password
        {
            get
            {
                return this.m_password;
            }
            set
            {
                this.m_password = value;
            }
        }

        public string Token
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

        public string Mobile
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

        /// <summary>
        /// As a raw JArray, the elements keep whatever JSON shape they arrived in and are only
        /// checked when a caller reads them.
        /// </summary>
        public Newtonsoft.Json.Linq.JArray snList
        {
            get
            {
                return this.m_snList;
            }
            set
            {
                this.m_snList = value;
            }
        }

        /// <summary>
        /// The property shares its name with its element type; in this declaration C# resolves
        /// sninfo[] to the type, but inside the class a bare sninfo means the property.
        /// </summary>
        public sninfo[] sninfo
        {
            get
            {
                return this.m_sninfo;
            }
            set
            {
                this.m_sninfo = value;
            }
        }

        private string m_name;

        private string m_password;

        private string m_token;

        private string m_mobile;

        private Newtonsoft.Json.Linq.JArray m_snList;

        private sninfo[] m_sninfo;
    }
}
