/*
 * XML shape of an antivirus section. Enabled and UpToDate stay in memory only, and the remaining
 * members are written under element names such as GetDataFileTime and GetThreatLogEx.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Antivirus
    {
        [XmlIgnore]
        public bool Enabled { get; set; }

        [XmlIgnore]
        public bool UpToDate { get; set; }

        /// <summary>
        /// Written as 1 or 0 and set from Enabled during WMI mapping.
        /// </summary>
        public int CheckRTP { get; set; }

        [XmlElement("GetDataFileTime")]
        public string DataFileTime { get; set; }

        [XmlElement("GetDataFileVersion")]
        public string DataFileVersion { get; set; }

        [XmlElement("GetEngineVersion")]
        public string EngineVersion { get; set; }

        [XmlElement("GetLastFullSystemScanTime")]
        public string LastFullSystemScanTime { get; set; }

        [XmlElement("GetThreatLogEx")]
        public ThreadLog ThreadLog { get; set; }
        
        [XmlElement("GetDataFileSignatures")]
        public string SignaturesCount { get; set; }
    }
}
