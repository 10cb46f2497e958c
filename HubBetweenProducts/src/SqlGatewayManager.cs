/*
 * Supplies SQL gateways, either from the container-registered connection or from an explicit
 * connection string wrapped in LoggingSqlGateway.
 */
using Dependency;
using HubBetweenProducts.Interfaces;

namespace HubBetweenProducts
{
    public class SqlGatewayManager
    {
        public static ISqlGateway CreateSqlGateway()
        {
            return IocContainer.Resolve<IGenericDbConnection>().GetSqlGateway();
        }

        public static ISqlGateway CreateSqlGateway(string connectionString)
        {
            return new LoggingSqlGateway(new SqlGateway(connectionString));
        }
    }
}
