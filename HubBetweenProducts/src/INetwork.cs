/*
 * Contract for finding SQL Server instances and listing an instance's databases, with or without
 * explicit credentials.
 */
using System.Collections.Generic;

namespace HubBetweenProducts
{
    public interface INetwork
    {
        IEnumerable<SqlServerData> GetSqlServerList();
        IEnumerable<string> GetDatabaseList(string serverInstance, string username, string password);
        IEnumerable<string> GetDatabaseList(string serverInstance);
    }
}
