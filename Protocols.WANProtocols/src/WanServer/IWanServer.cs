namespace Protocols.WANProtocols.WanServer
{
    /// <summary>The server side of the protocol, which speaks with the installation's own names.</summary>
    public interface IWanServer
    {
        void LoadWanServerParams();
    }
}
