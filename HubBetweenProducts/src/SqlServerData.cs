/*
 * Holds the name of a SQL Server instance, which any caller can set.
 */
namespace HubBetweenProducts
{
    public class SqlServerData
    {
        public string ServerName { get; set; }
    }
}
