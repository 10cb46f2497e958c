namespace Protocols.WANProtocols
{
    /// <summary>Handles the messages of one code (see IoTMessageDispatcher).</summary>
    public interface IConsumer
    {
        void Consume(IoTMessage iotMessage);
    }
}
