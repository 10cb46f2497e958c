namespace WebApp.Models
{
    /// <summary>
    /// Model for the Attribute Group Member class
    /// </summary>
    public class AttributeGroupMember
    {
        public long ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This is nullable, so a member may have no level, unlike FormFactor, which defaults to 0.
        /// </summary>
        public int? VulnerabilityLevel { get; set; }
        public string ComputerIP { get; set; }
        public string OperatingSystem { get; set; }
        public int FormFactor { get; set; }
    }
}
