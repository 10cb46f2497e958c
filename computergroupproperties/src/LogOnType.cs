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
		PrivateKey = 3,

		/// <summary>
		/// no credentials of its own (the service account is used)
		/// </summary>
		None = 0,

		/// <summary>
		/// user name and password, as Password
		/// </summary>
		Interactive = Password,

		/// <summary>
		/// alternative credentials given for a domain, as Password
		/// </summary>
		LogOnTypeCustom = Password
	}
}
