namespace computergroupproperties
{
	/// <summary>
	/// List what logon-types are possible
	/// </summary>
	public enum LogOnType
	{
		/// <summary>
		/// password logon type
		/// </summary>
		Password = 1,

		/// <summary>
		/// private key logon type
		/// </summary>
		PrivateKey = 3
	}
}
