using System.Xml.Serialization;

namespace computergroupproperties
{
    /// <summary>
    /// The attributes of a computer or group as ComputerAttributeConfig.GetAllAttributes gives
    /// them: &lt;Data&gt;&lt;Attributes&gt;&lt;Attribute Name Value [IsAutomatic]&gt; with, for an
    /// inherited one, the group it comes from.
    /// </summary>
    [XmlRoot("Data")]
    public class Data
    {
        [XmlElement("Attributes")]
        public DataAttributes[] Items = new DataAttributes[0];
    }

    public class DataAttributes
    {
        [XmlElement("Attribute")]
        public DataAttributesAttribute[] Attribute;
    }

    public class DataAttributesAttribute
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Value;
        [XmlAttribute]
        public string IsAutomatic;
        [XmlElement("ComputerGroupFromWhichIsInherited")]
        public DataAttributesAttributeComputerGroupFromWhichIsInherited[] ComputerGroupFromWhichIsInherited;
    }

    public class DataAttributesAttributeComputerGroupFromWhichIsInherited
    {
        [XmlAttribute]
        public string Name;
        /// <summary>The grouping attribute of the group (network role, operating system, relay ...).</summary>
        [XmlAttribute]
        public string Data;
        [XmlAttribute]
        public AtsComputerTreeStructureAttributeType Type;
    }

    /// <summary>How a tree grouping attribute forms its groups; DependentOnNumber groups by an id (a relay's computer id).</summary>
    public enum AtsComputerTreeStructureAttributeType
    {
        DependentOnString,
        DependentOnNumber
    }
}
