/*
 * One reported product: ID, version, name lists and optional protection sections. Each section is
 * written under an I-prefixed element and omitted when null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Product
    {
        [XmlElement("ID")]
        public int Id { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Each list gets a wrapper named after the property, for example
        /// &lt;Names&gt;&lt;Name&gt;...&lt;/Name&gt;&lt;/Names&gt;, and GetInstallDir holds
        /// InstallDir items.
        /// </summary>
        [XmlArrayItem("VendorName")]
        public List<string> VendorNames { get; set; }

        [XmlArrayItem("Name")]
        public List<string> Names { get; set; }

        [XmlArrayItem("InstallDir")]
        public List<string> GetInstallDir { get; set; }

        [XmlElement("IFirewall")]
        public Firewall Firewall { get; set; }

        [XmlElement("IAntivirus")]
        public Antivirus Antivirus { get; set; }

        [XmlElement("IAntispyware")]
        public Antispyware Antispyware { get; set; }

        [XmlElement("IHdEncryption")]
        public HdEncryption DiskEncryptionProductType { get; set; }

        [XmlElement("IWebBrowser")]
        public WebBrowser WebBrowser { get; set; }

        [XmlElement("IPatchManagement")]
        public PatchManagement PatchManagement { get; set; }
    }
}
