namespace Protocols.WANProtocols.DBUtils
{
    /// <summary>Base of the DB helpers: CreateSqlGateway() is the hub's gateway to the scan database.</summary>
    public class SqlGatewayUtils : HubBetweenProducts.SqlGatewayManager
    {
    }
}
