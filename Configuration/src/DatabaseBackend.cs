/*
 * SQL Server connection settings with a retention policy, persisted in databasebackend.xml through
 * DatabaseBackendXmlStore. GetString and GetStringNoDB build connection strings with or without an
 * Initial Catalog. UseNTAuthentication chooses between integrated security and an SQL login, and
 * an OLE DB provider prefix is added on request.
 */
using System;

namespace Configuration
{
	/// <summary>
	/// Represents the datbase backend configuration.
	/// </summary>
	[Serializable]
	public class DatabaseBackend
	{
		public string Server;
		public string Database;
		public bool UseNTAuthentication;
		public string User;
		public string Data1;
		public bool RetentionPolicy_NeverDeleteHistory;
		public int RetentionPolicy_HistoryAgeInMonths;

		private string GetConnectionStringOfTypeSqlConnection()
		{
			if (UseNTAuthentication)
			{
				return string.Format("Integrated Security=SSPI;Persist Security Info=False;" +
				                     "Initial Catalog={0};Data Source={1};" +
									 "MultipleActiveResultSets=True;Connection Timeout=60;", Database, Server);
			}

			// Placeholders are out of order: {2} is Database and {3} is Server. With User "app"
			// the string starts Password=<Data1>;User ID=app; and it adds App=EntityFramework,
			// which the integrated variant omits.
			return string.Format("Password={0};User ID={1};" +
				                 "Data Source={3};Initial Catalog={2};" +
								 "Persist Security Info=True;" +
								 "Trusted_Connection=False;" +
								 "MultipleActiveResultSets=True;App=EntityFramework;Connection Timeout=60;", Data1, User, Database, Server);
		}

		private string GetConnectionStringOfTypeSqlConnectionNoDB()
		{
			if (UseNTAuthentication)
			{
				// No catalog is named, so the connection opens on the login's default database,
				// and MultipleActiveResultSets is not set.
				return string.Format("Integrated Security=SSPI;Persist Security Info=False;" +
                                     "Data Source={0};" +
                                     "Connection Timeout=60;", Server);
			}
			return String.Format("Password={0};Persist Security Info=True;User ID={1};" +
                                 "Data Source={2};" +
                                 "Connection Timeout=60;", 
								 Data1, User, Server);
		}


		public DatabaseBackend()
		{
			// A parameterless instance defaults to integrated Windows authentication.
			UseNTAuthentication = true;
		}

		public DatabaseBackend(bool useNTAuthentication, String server, String database, String user, string data1,
			bool retentionPolicy_NeverDeleteHistory,
			int retentionPolicy_HistoryAgeInMonths)
		{
			Server = server;
			Database = database;
			UseNTAuthentication = useNTAuthentication;
			User = user;
			Data1 = data1;
			RetentionPolicy_NeverDeleteHistory = retentionPolicy_NeverDeleteHistory;
			RetentionPolicy_HistoryAgeInMonths = retentionPolicy_HistoryAgeInMonths;
		}

		public String GetString(ConnStringType connStringType = ConnStringType.SqlClient)
		{
			var connectionString = GetConnectionStringOfTypeSqlConnection();

			if (ConnStringType.OleDB == connStringType)
			{
				// For example, Server "srv" and Database "db" with NT auth give
				// Provider=MSOLEDBSQL;Integrated Security=SSPI;Persist Security Info=False;Initial
				// Catalog=db;Data Source=srv; followed by the remaining options.
				return "Provider=MSOLEDBSQL;" + connectionString;
			}

			return connectionString;
		}

		public String GetStringNoDB(ConnStringType connStringType = ConnStringType.SqlClient)
		{
			var connectionString = GetConnectionStringOfTypeSqlConnectionNoDB();

			if (ConnStringType.OleDB == connStringType)
			{
				return "Provider=MSOLEDBSQL;" + connectionString;
			}

			return connectionString;
		}

		public string ToStringForLogging()
		{
			// Data1 is left out of the logged text.
			return string.Format(
				"Server '{0}' database '{1}' use NT authentication '{2}' user '{3}'.",
				Server, Database, UseNTAuthentication, User);
		}
	}
}
