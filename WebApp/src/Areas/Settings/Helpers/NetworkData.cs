/*
 * Lists the SQL Server instances that announce themselves on the network, and the databases of one
 * chosen instance. The database list uses Windows authentication when no user name is given, and
 * SQL login credentials otherwise.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using HubBetweenProducts;

namespace WebApp.Areas.Settings.Helpers
{
    /// <summary>Finds the SQL Server instances on the network and the databases of one instance.</summary>
    public class NetworkData : INetwork
    {
        public IEnumerable<SqlServerData> GetSqlServerList()
        {
            var servers = new List<SqlServerData>();
            foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                // A default instance has an empty or DBNull instance name, and as string turns
                // DBNull into null. The entry is then the server name alone, such as HOST; a named
                // instance gives HOST\SQLEXPRESS.
                var instance = row["InstanceName"] as string;
                servers.Add(new SqlServerData { ServerName = string.IsNullOrEmpty(instance) ? (string)row["ServerName"] : row["ServerName"] + "\\" + instance });
            }

            return servers;
        }

        public IEnumerable<string> GetDatabaseList(string serverInstance)
        {
            // Null credentials make the overload below use integrated security.
            return GetDatabaseList(serverInstance, null, null);
        }

        public IEnumerable<string> GetDatabaseList(string serverInstance, string username, string password)
        {
            // A null or empty user name turns on integrated security, and any password given with
            // it is ignored.
            var builder = new SqlConnectionStringBuilder { DataSource = serverInstance, IntegratedSecurity = string.IsNullOrEmpty(username) };
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = username;
                builder.Password = password;
            }

            var databases = new List<string>();
            using (var connection = new SqlConnection(builder.ConnectionString))
            using (var command = new SqlCommand("SELECT name FROM sys.databases ORDER BY name", connection))
            {
                // Opening the connection throws when the server cannot be reached or the login
                // fails, and nothing here catches that.
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Reads the first column of each row, which holds the names in
                        // alphabetical order from the query.
                        databases.Add(reader.GetString(0));
                    }
                }
            }

            return databases;
        }
    }
}
