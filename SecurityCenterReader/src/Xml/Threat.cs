using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    /// <summary>
    /// Deserialized threat entry. ThreadType and ActionTaken hold the raw integer codes read from
    /// the XML, and ThreatIdentifiedTime is kept as the text it was given.
    /// </summary>
    [Serializable]
    public class Threat
    {
        /// <summary>
        /// Get or Set ThreadType for detected Thread
        /// OS Defined Enum as of now, check the Link to the spec:
        /// http://msdn.microsoft.com/en-us/library/dd834915.aspx
        /// </summary>
        [XmlElement("ThreatType")]
        public int ThreadType { get; set; }

        /// <summary>
        /// Get or set the Threat Identified Time
        /// </summary>
        [XmlElement("ThreatIdentifiedTime")]
        public string ThreatIdentifiedTime { get; set; }

        /// <summary>
        /// Get or Set the Threat action to be taken based on the 
        /// detected Threat, OS Defined enum for now, check the link:
        /// http://msdn.microsoft.com/en-us/library/dd834915.aspx
        /// </summary>
        [XmlElement("ActionTaken")]
        public int ActionTaken { get; set; }
    }
}
