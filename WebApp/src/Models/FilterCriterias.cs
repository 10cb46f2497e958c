/*
 * Named, per-user set of filter selections holding one list of string values per category, such as
 * vulnerabilities, sites or network roles; the lists start null, as nothing creates them here.
 */
using System.Collections.Generic;

namespace WebApp.Models
{
    /// <summary>
    /// Model for the filter's criterions
    /// </summary>
    public class FilterCriterias
    {
        public List<string> Vulnerabilities { get; set; }
        public List<string> OperatingSystems { get; set; }
        public List<string> AgentStatus { get; set; }
        public List<string> LastScanTime { get; set; }
        public List<string> NetworkRoles { get; set; }
        public List<string> Sites { get; set; }
        public string Name { get; set; }
        public string User { get; set; }
    }
}
