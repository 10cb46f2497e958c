/*
 * Declares the data contracts that DataContractSerializer exchanges: SMTP alerting settings with
 * recipient lists, central management agent and registration details, computer identity, a
 * computer-to-error-timestamp pair, and two fault payloads that carry a message. The serializer
 * only reads and writes members marked [DataMember]. Apart from constructors, the classes hold no
 * logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataContracts
{
    [DataContract]
    public class AlertingSettingsService
    {
        [DataMember]
        public bool IsITManager;
        [DataMember]
        public string SmtpServer;
        [DataMember]
        public string SmtpSourceAddress;
        [DataMember]
        public int SmtpPort;
        [DataMember]
        public bool UseAuthentication;
        [DataMember]
        public string User;
        [DataMember]
        public string Data1;
        [DataMember]
        public bool UseSsl;
        [DataMember]
        public List<UserAndMailService> EmailAddress;   
        [DataMember]
        public List<string> EnabledForUser;

        /// <summary>
        /// Creates empty lists so callers can add entries without null checks.
        /// DataContractSerializer does not run this constructor when it deserializes, so both lists
        /// stay null if they are missing from the incoming data.
        /// </summary>
        public AlertingSettingsService()
        {
            EmailAddress = new List<UserAndMailService>();
            EnabledForUser = new List<string>();
        }
    }
    
    [DataContract]
    public class CentralManagementAgentDetails
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Description;
        [DataMember]
        public string Location;
        [DataMember]
        public DateTime EditTimeStamp;
        [DataMember]
        public DateTime TimestampOfFullDataRequest;
        [DataMember]
        public int Status;
    }

    [DataContract]
    public class CentralManagementRegistrationDetails
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string ErrorDescription;
        [DataMember]
        public DateTime LastSyncTime;
        [DataMember]
        public int Status;
    }

    [DataContract]
    public class computer
    {
        /// <summary>
        /// Unlike the other classes, which use public fields, this class marks auto-properties as
        /// [DataMember]. The serializer goes through their getters and setters.
        /// </summary>
        [DataMember]
        public string DnsName { get; set; }
        [DataMember]
        public long ID { get; set; }
        [DataMember]
        public string IPAddress { get; set; }
        [DataMember]
        public string Mac { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string NetbiosName { get; set; }
        [DataMember]
        public string UniqueID { get; set; }
    }

    [DataContract]
    public class ComputerIDAndTimestampOfComputerDataError
    {
        [DataMember]
        public long ComputerID;
        [DataMember]
        public DateTime TimestampOfComputerDataError;
    }

    [DataContract]
    public class InvalidComputerSelectionFault
    {
        /// <summary>
        /// The class has no parameterless constructor, which DataContractSerializer does not need.
        /// On deserialization it fills Message through the property setter instead.
        /// </summary>
        public InvalidComputerSelectionFault(string message)
        {
            Message = message;
        }
        [DataMember]
        public string Message { get; set; }
    }

    [DataContract]
    public class InvalidReportIDFault
    {
        public InvalidReportIDFault(string message)
        {
            Message = message;
        }
        [DataMember]
        public string Message { get; set; }
    }

    [DataContract]
    public class UserAndMailService
    {
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

}
