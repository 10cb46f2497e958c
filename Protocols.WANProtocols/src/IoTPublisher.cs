/*
 * Publishes IoT messages through the PublishMessage export of a native provisioning DLL. The
 * object overload sends the message's string form and targets the sender itself unless another
 * target is given. The six-argument overload builds both objects from raw values, filling in a
 * blank topic or certificates path first. Failures are written to the console instead of being
 * thrown.
 */
using System;
using System.Runtime.InteropServices;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class IoTPublisher
    {
        /// <summary>
        /// The Cdecl convention and Unicode charset make strings marshal as UTF-16; the int result
        /// is passed back only by the string overload.
        /// </summary>
        [DllImport("WANIoTProvisioning.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int PublishMessage(string tenantID, string iotName, string targetIotName, string message);

        public static void Publish(IoTMetaMessage metaMessage, IoTMessage iotMessage, string targetIotName = null)
        {
            // A blank target means the message is published to the sender's own IoT name.
            if (string.IsNullOrWhiteSpace(targetIotName))
            {
                targetIotName = metaMessage.IoTName;
            }

            try
            {
                // The native return code is discarded in this overload.
                PublishMessage(metaMessage.TenantId, metaMessage.IoTName, targetIotName, iotMessage.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public static int Publish(string tenantId, string iotName, string targetIotName, string message)
        {
            try
            {
                return PublishMessage(tenantId, iotName, targetIotName, message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // -1 is returned only when the native call throws, for example when the DLL cannot be
            // loaded.
            return -1;
        }

        public static int Publish(string iotName, string tenantId, string topic, string installationId, int messageCode, string certificatesPath)
        {
            if (string.IsNullOrWhiteSpace(topic))
            {
                // Gives "tenantId/iotName"; the check rejects topics over 128 characters or with
                // more than 7 slashes.
                topic = IoTUtils.FormatTopicName(tenantId, iotName);

                if (!IoTUtils.isTopicStringCorrect(topic))
                {
                    return -1;
                }
            }

            if (string.IsNullOrWhiteSpace(certificatesPath))
            {
                certificatesPath = WANPaths.Get(WANPaths.PathId.Certificates);
            }

            IoTMetaMessage metaMessage = new IoTMetaMessage();
            metaMessage.IoTName = iotName;
            metaMessage.TenantId = tenantId;
            metaMessage.TopicName = topic;
            metaMessage.CertificationPath = certificatesPath;

            IoTMessage ioTMessage = new IoTMessage();
            // The int is cast straight to MessageCodes, and the installation id travels as the
            // payload.
            ioTMessage.MessageCode = (MessageCodes)messageCode;
            ioTMessage.IoTName = iotName;
            ioTMessage.Payload = installationId;

            Publish(metaMessage, ioTMessage, null);

            // 0 is returned once the publish call completes, because Publish swallows its own
            // errors.
            return 0;
        }

        public void PublishMethod(IoTMetaMessage metaMessage, IoTMessage ioTMessage)
        {
            Publish(metaMessage, ioTMessage, null);
        }
    }
}
