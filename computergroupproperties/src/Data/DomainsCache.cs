using System.Collections.Generic;
using System.Xml.Serialization;

namespace computergroupproperties
{
    /// <summary>
    /// The domain cache Cache\enumeratedomains.xml of the network pickers: the domains and
    /// workgroups found (isDomain 1 or 0), each with the computers (DomainMemberType 1) and
    /// organizational units (2, with their own children) retrieved under it.
    /// </summary>
    [XmlRoot("EnumerateDomains")]
    public class EnumerateDomainsWrapper
    {
        [XmlElement("Domain")]
        public List<DomainClass> Domains = new List<DomainClass>();
    }

    public class DomainClass
    {
        [XmlAttribute]
        public string DomainName;
        [XmlAttribute]
        public int isDomain;
        [XmlElement("Member")]
        public List<DomainMembersClass> DomainMembers = new List<DomainMembersClass>();
    }

    public class DomainMembersClass
    {
        [XmlAttribute]
        public string DomainMemberName;
        [XmlAttribute]
        public string DomainMemberData;
        [XmlAttribute]
        public int DomainMemberType;
        [XmlElement("Member")]
        public List<DomainMembersClass> DomainMemberChildren = new List<DomainMembersClass>();
    }

    /// <summary>
    /// A domain's directory structure as PlatformServicesLib.ActiveDirectoryService.GetDomainXmlStructure
    /// returns it: organizational units, each with its own units and computers, and the computers
    /// outside any unit.
    /// </summary>
    [XmlRoot("Domain")]
    public class DomainStructureWrapper
    {
        [XmlElement("OU")]
        public List<OU> OUs = new List<OU>();
        [XmlElement("Computer")]
        public string[] Computers = new string[0];
    }

    public class OU
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string DistinguishedName;
        [XmlElement("OU")]
        public List<OU> OUs = new List<OU>();
        [XmlElement("Computer")]
        public string[] Computers = new string[0];
    }
}
