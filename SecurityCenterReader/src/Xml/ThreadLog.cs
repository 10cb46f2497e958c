using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    /// <summary>
    /// Class for Threat information Xml deserializer
    /// For the Caller, check the Threat member,
    /// datatype is a list of threat spec that indicates whether,
    /// threat found after a scan.
    /// </summary>
    [Serializable]
    public class ThreadLog
    {
        /// <summary>
        /// List of Threats.
        /// </summary>
		[XmlElement("Threat")]        
        public List<Threat> Threat { get; set; }
    }
}
