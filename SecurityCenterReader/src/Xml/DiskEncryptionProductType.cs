/*
 * Holds encryption type names, each written as its own Type element without a wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class DiskEncryptionProductType
    {
        [XmlElement("Type")]
        public List<string> Type { get; set; }
    }
}
