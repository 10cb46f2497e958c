using System.Collections.Generic;
using System.Xml.Serialization;

namespace RemediationCenter
{
    /// <summary>The custom software list as the deploy page exports and imports it (XML).</summary>
    [XmlRoot("DeploySoftwares")]
    public class DeploySoftwaresWrapper
    {
        [XmlElement("Software")]
        public List<DeploySoftwareXML> Softwares = new List<DeploySoftwareXML>();
    }

    /// <summary>One file to deploy: its path, parameters and whether it is an auxiliary file (1).</summary>
    public class DeploySoftwareXML
    {
        public string SoftwareLocation;
        public string Parameters;
        public int Auxiliary;
    }
}
