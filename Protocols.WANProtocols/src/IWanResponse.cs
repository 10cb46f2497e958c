namespace Protocols.WANProtocols
{
    /// <summary>A server request whose ACK or ERR is awaited (see WanServer.AbstractWanServer).</summary>
    public interface IWanResponse
    {
        bool SaveExpectedResponse(MessageCodes messageCode, string agentIoTName, IoTMetaMessage metaMessage, IoTMessage message);
    }

    public interface IWanResponseAck
    {
        bool ResponseAckReceived(MessageCodes messageCode, string agentIoTName);
    }

    public interface IWanResponseError
    {
        bool ResponseErrorReceived(MessageCodes messageCode, string agentIoTName);
    }
}
