namespace Protocols.WANProtocols.WanAgent
{
    /// <summary>The agent side of the protocol: every message from the server counts as contact.</summary>
    public interface IWanAgent
    {
        void UpdateServerConnectTime();
    }
}
