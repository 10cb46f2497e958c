/*
 * Holds one computer group's ID, name, relay name, two integer totals and an optional
 * vulnerability level.
 */
namespace WebApp.Models
{
    public class AttributeGroup
    {
        public int ComputerGroupID { get; set; }
        public int Sum { get; set; }
        public int Count { get; set; }
        public string Name { get; set; }
        public string RelayName { get; set; }
        public int? VulnerabilityLevel { get; set; }
    }
}
