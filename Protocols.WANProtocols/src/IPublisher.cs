namespace Protocols.WANProtocols
{
    /// <summary>Sends the message of one code to another IoT thing.</summary>
    public interface IPublisher
    {
        void Publish(IoTMetaMessage metaMessage, IoTMessage message, string targetIoTName);
    }
}
