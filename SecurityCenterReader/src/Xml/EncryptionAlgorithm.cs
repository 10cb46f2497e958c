/*
 * Algorithm of an encrypted location, written as Name, KeyLength and ModeOfOperation elements,
 * each kept as text rather than parsed numbers.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class EncryptionAlgorithm
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("KeyLength")]
        public string KeyLength { get; set; }

        [XmlElement("ModeOfOperation")]
        public string ModeOfOperation { get; set; }
    }
}
