/*
 * Patch management section holding the last scan time as text.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class PatchManagement
    {
        [XmlElement("LastScanTime")]
        public string LastScanTime { get; set; }
    }
}
