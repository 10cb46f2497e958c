/*
 * Holds one open port of the scan results as an item of the vulnerabilities list. Its grid label
 * is the port type's text, then one space, then the port as read from the database.
 */
using System;
using AnalyzeCatPorts.Utils;

namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// An open port; PortView gathers its description once (DetailsGathered).
    /// </summary>
    internal class PortInfo : IVuln
    {
        public VulnCategoryType ParentCategory { get; set; }
        public int NumberOfAffectedComputers { get; set; }
        public string Port { get; set; }
        public PortType PortType { get; set; }
        public string ProcessName { get; set; }
        public string Description { get; set; }
        public bool DetailsGathered { get; set; }

        public string DisplayName
        {
            get { return string.Format("{0} {1}", CatVulnsUtils.PortTypeToString(PortType), Port); }
        }
    }
}
