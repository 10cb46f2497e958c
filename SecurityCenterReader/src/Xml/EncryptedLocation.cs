/*
 * One encrypted volume in the output, with the drive letter written as Name and the protection
 * status as EncryptionState.
 */
using System;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class EncryptedLocation
    {
        /// <summary>
        /// XmlIgnore takes effect, so DeviceID and PersistentVolumeID are never written.
        /// </summary>
        [XmlElement("DeviceID")]
        [XmlIgnore]
        public string DeviceID { get; set; }

        [XmlElement("PersistentVolumeID")]
        [XmlIgnore]
        public string PersistentVolumeID { get; set; }

        [XmlElement("Name")]
        public string DriveLetter { get; set; }

        [XmlElement("EncryptionAlgorithm")]
        public EncryptionAlgorithm EncryptionAlgorithm { get; set; }

        [XmlElement("EncryptionState")]
        public string ProtectionStatus { get; set; }
    }
}
