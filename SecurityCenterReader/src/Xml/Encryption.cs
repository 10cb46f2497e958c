/*
 * Serializable description of an encryption algorithm with Name, KeyLength and Mode elements, all
 * kept as strings.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Encryption
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("KeyLength")]
        public string KeyLength { get; set; }

        [XmlElement("Mode")]
        public string Mode { get; set; }
    }
}
