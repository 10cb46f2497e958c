/*
 * Plugin ID strings for the monitor's SaveData; AgentScanUpdateHandler passes the DB processor ID.
 */
namespace Protocols.WANProtocols.DelphiInterop
{
    public class DORVALIXCommConstants
    {
        public static readonly string COMM_PLUGIN_SERVICE_PROVIDER_ID = "1000";
        public static readonly string COMM_PLUGIN_DB_PROCESSOR_ID = "1001";
        public static readonly string COMM_PLUGIN_REMEDIATION_ENGINE_ID = "1002";
    }
}
