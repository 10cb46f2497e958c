/*
 * Firewall section of a product. Only IsFirewallEnabled, a 1 or 0 read by the summary, is
 * serialized.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Firewall
    {
        [XmlIgnore]
        public bool Enabled { get; set; }

        [XmlIgnore]
        public bool UpToDate { get; set; }

        public int IsFirewallEnabled { get; set; }
    }
}
