/*
 * Disk encryption section of a product. It combines the encryption type names, the encrypted
 * locations under GetEncryptedLocations and the supported algorithm list under
 * GetSupportedEncryptionAlgorithms.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class HdEncryption
    {
        [XmlElement("DiskEncryptionProductType")]
        public DiskEncryptionProductType DiskEncryptionProductTypes { get; set; }

        [XmlElement("GetEncryptedLocations")]
        public EncryptedLocationList EncrypedLocations { get; set; }

        [XmlElement("GetSupportedEncryptionAlgorithms")]
        public SupportedEncryptionAlgoritmsList SupportedEncryptionAlgorithmsList { get; set; }
    }
}
