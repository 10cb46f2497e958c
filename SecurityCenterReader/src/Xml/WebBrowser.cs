using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    /// <summary>
    /// Class for WebBrowser Xml deserializer
    /// For the Caller, check the IsCertCompliant member,
    /// datatype is a int that indicates true - 1, false - 0, unknown - -1
    /// </summary>
    [Serializable]
    public class WebBrowser
    {
        /// <summary>
        /// Get or set whether Certs in Certificate Store of the System are compliant.
        /// </summary>
        [XmlElement("IsCertCompliant")]
        public int IsCertCompliant { get; set; }
    }
}
