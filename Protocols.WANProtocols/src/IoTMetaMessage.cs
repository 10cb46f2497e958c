/*
 * Holds the addressing data for one IoT publish: tenant, sender IoT name, topic and certificate
 * folder path.
 */
using Newtonsoft.Json;
using System.Security.Cryptography;
using WANSettings;

namespace Protocols.WANProtocols
{
    public class IoTMetaMessage
    {
        public string TenantId { get; set; }

        public string IoTName { get; set; }

        public string TopicName { get; set; }

        public string CertificationPath { get; set; }
    }
}
