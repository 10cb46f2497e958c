/*
 * Optional SqlGateway settings; a null CommandTimeout means commands use 120 seconds.
 */
namespace Dependency {
    public class SqlGatewayParameters {
        public int? CommandTimeout;
    }
}
