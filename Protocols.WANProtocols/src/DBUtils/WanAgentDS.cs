namespace Protocols.WANProtocols.DBUtils
{
    /// <summary>A WAN agent as AgentUtils.FetchAgentsToUpdateRecurrence reads it.</summary>
    public class WanAgentDS
    {
        public long ComputerId { get; set; }
        public string IoTName { get; set; }
        public string ScanProfile { get; set; }
    }
}
