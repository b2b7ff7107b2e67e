/*
 * Holds the connection settings (host, port, user name and password) as plain get/set properties
 * over private fields, with edit-session calls inherited from EditableObject.
 */
namespace FtpClient.Config
{
	using DesignPatterns;

	class Config : EditableObject
	{
		#region Public Data
		public string Host
		{
			get { return pHost; }
			set { pHost = value; }
		}
		public int Port
		{
			get { return pPort; }
			set { pPort = value; }
		}
		public string UserName
		{
			get { return pUserName; }
			set { pUserName = value; }
		}
		public string Password
		{
			get { return pPassword; }
			set { pPassword = value; }
		}
		#endregion

		#region Private Data
		string pHost;
		int pPort;
		string pUserName;
		string pPassword;
		#endregion
	}
}
