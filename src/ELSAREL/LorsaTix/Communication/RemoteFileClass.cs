/*
 * Plain data holders for remote file listings: an outer object pairs a string with an array of
 * per-file records, and every property just reads or writes its backing field, with no validation
 * or defaults.
 */
namespace ELSAREL.LorsaTix.Communication
{
    public class RemoteFileClass
	{
		private string fileSoet;

		private RemoteFileInfoClass[] fileInfoClassList;

		public string FileSoet
		{
			get
			{
				return fileSoet;
			}
			set
			{
				fileSoet = value;
			}
		}

		/// <summary>
		/// The array reference is stored and returned as is, so callers share its entries.
		/// </summary>
		public RemoteFileInfoClass[] FileInfoClassList
		{
			get
			{
				return fileInfoClassList;
			}
			set
			{
				fileInfoClassList = value;
			}
		}
	}
	public class RemoteFileInfoClass
	{
		private string idValue;

		private string nameValue;

		private string typeValue;

		private string sizeValue;

		private string pathValue;

		public string id
		{
			get
			{
				return idValue;
			}
			set
			{
				idValue = value;
			}
		}

		public string name
		{
			get
			{
				return nameValue;
			}
			set
			{
				nameValue = value;
			}
		}

		public string type
		{
			get
			{
				return typeValue;
			}
			set
			{
				typeValue = value;
			}
		}

		/// <summary>
		/// Size is kept as text, so any numeric use needs parsing by the caller.
		/// </summary>
		public string size
		{
			get
			{
				return sizeValue;
			}
			set
			{
				sizeValue = value;
			}
		}

		public string path
		{
			get
			{
				return pathValue;
			}
			set
			{
				pathValue = value;
			}
		}
	}
}
