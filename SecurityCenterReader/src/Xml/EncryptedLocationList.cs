/*
 * Wraps encrypted volumes so that each appears as a repeated Location element directly inside the
 * parent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class EncryptedLocationList
    {
        [XmlElement("Location")]
        public List<EncryptedLocation> Locations { get; set; }
    }
}
