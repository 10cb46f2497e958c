using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    /// <summary>
    /// Class for SupportedEncryptionAlgoritmsList Xml deserializer
    /// For the Caller, check the Algorithms member,
    /// datatype is a list of encrpt specs that indicates thought detection results.
    /// </summary>
    [Serializable]
    public class SupportedEncryptionAlgoritmsList
    {
        /// <summary>
        /// List of detected supported crypt specs.
        /// </summary>
		[XmlElement("Algorithm")]        
        public List<Encryption> Algorithms { get; set; }
    }
}
