/*
 * Serializable central management settings for this agent: the server connection and retention
 * policy, the site description and a unique agent id. CentralManagementXMLStore encrypts a
 * non-empty Server.Data1 before saving and decrypts it after loading. The setter helpers write
 * into the existing Server and Site objects, which this class never creates. Those objects must
 * therefore come from deserialization or be assigned first.
 */
using System;
using System.Xml.Serialization;

namespace Configuration
{
    [Serializable]
    [XmlRoot("CentralManagement")]
    public class CentralManagement
    {
        public CentralManagementServer Server;
        public CentralManagementSite Site;
        public string CentralManagementAgentUid;

        /// <summary>
        /// Defaults shared by the optional parameters of SetServerValues and by ClearServerValues.
        /// </summary>
        private const bool Default_RetentionPolicy_NeverDeleteHistory = false;
        private const int Default_RetentionPolicy_HistoryAgeInMonths = 36;

        public void AssignCentralManagementAgentUid()
        {
            // An id is generated only when none exists, so repeated calls keep the first GUID.
            if (String.IsNullOrEmpty(CentralManagementAgentUid))
            {
                CentralManagementAgentUid = Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// The password argument is stored in Data1. Omitted optional arguments give service auth
        /// off, empty certificate fields and a 36-month retention that still deletes history.
        /// </summary>
        public void SetServerValues(string serverAddress, int port, bool configured, string user, string password, bool usesServiceAuth = false, string certificateSubject = "", string certificatePath = "", bool retentionPolicy_NeverDeleteHistory = Default_RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths = Default_RetentionPolicy_HistoryAgeInMonths)
        {
            this.Server.ServerAddress = serverAddress;
            this.Server.Port = port;
            this.Server.User = user;
            this.Server.Data1 = password;
            this.Server.Configured = configured;
            this.Server.UsesServiceAuth = usesServiceAuth;
            this.Server.CertificateSubject = certificateSubject;
            this.Server.CertificatePath = certificatePath;
            this.Server.RetentionPolicy_NeverDeleteHistory = retentionPolicy_NeverDeleteHistory;
            this.Server.RetentionPolicy_HistoryAgeInMonths = retentionPolicy_HistoryAgeInMonths;
        }

        public void ClearServerValues()
        {
            // Unlike the defaults of SetServerValues, clearing turns UsesServiceAuth on.
            // NeverDeleteHistory goes back to false and the retention age to 36 months.
            this.SetServerValues(String.Empty, 0, false, String.Empty, String.Empty, true, "", "", false, Default_RetentionPolicy_HistoryAgeInMonths);
        }

        public void SetSiteValues(string name, string description, string location, decimal latitude, decimal longitude, DateTime editTimeStamp)
        {
            // Throws NullReferenceException when Site has not been set.
            this.Site.Name = name;
            this.Site.Description = description;
            this.Site.Location = location;
            this.Site.Latitude = latitude;
            this.Site.Longitude = longitude;
            this.Site.EditTimeStamp = editTimeStamp;
        }
    }

    [Serializable]
    public class CentralManagementServer
    {
        [XmlElement("Configured")]
        public bool Configured;
        [XmlElement("ServerAddress")]
        public String ServerAddress;
        [XmlElement("User")]
        public String User;
        [XmlElement("Data1")]
        public String Data1;
        [XmlElement("UsesServiceAuth")]
        public bool UsesServiceAuth;

        [XmlElement("Port")]
        public Int32 Port;
        [XmlElement("CertificateSubject")]
        public string CertificateSubject;
        [XmlElement("CertificatePath")]
        public string CertificatePath;
        [XmlElement("RetentionPolicy_NeverDeleteHistory")]
        public bool RetentionPolicy_NeverDeleteHistory;
        [XmlElement("RetentionPolicy_HistoryAgeInMonths")]
        public Int32 RetentionPolicy_HistoryAgeInMonths;
    }

    [Serializable]
    public class CentralManagementSite
    {
        [XmlElement("Name")]
        public String Name;
        [XmlElement("Description")]
        public String Description;
        [XmlElement("Location")]
        public String Location;
        [XmlElement("Latitude")]
        public decimal Latitude;
        [XmlElement("Longitude")]
        public decimal Longitude;
        [XmlElement("EditTimeStamp")]
        public DateTime EditTimeStamp;
    }	
}
