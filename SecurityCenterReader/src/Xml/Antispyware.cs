/*
 * XML shape of an antispyware section. Enabled and UpToDate are used only in code and are not
 * serialized, while the other members are written under Get-prefixed element names.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Antispyware
    {
        [XmlIgnore]
        public bool Enabled { get; set; }

        [XmlIgnore]
        public bool UpToDate { get; set; }

        /// <summary>
        /// Serialized as 1 or 0, copied from Enabled when mapped from WMI.
        /// </summary>
        public int IsAntispyFileSystemProtectionStatusEnforced { get; set; }

        [XmlElement("GetDataFileTime")]
        public string DataFileTime { get; set; }

        [XmlElement("GetDataFileVersion")]
        public string DataFileVersion { get; set; }
        
        [XmlElement("GetEngineVersion")]
        public string EngineVersion { get; set; }

        [XmlElement("GetLastFullSystemScanTime")]
        public string LastFullSystemScanTime { get; set; }

        [XmlElement("GetDataFileSignatures")]
        public string SignaturesCount { get; set; }
    }
}
