/*
 * Describes one package in an agent update job by its names, downloaded file name, publish date,
 * size, version and status, with a nullable link back to its AgentUpdateJobs row.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public class AgentUpdateJobPackages
    {
        public Nullable<int> AgentUpdateJobID { get; set; }
        public int AgentUpdateJobPackageID { get; set; }
        public string DownloadedFileName { get; set; }
        public string LongName { get; set; }
        public string Name { get; set; }
        public Nullable<System.DateTime> PublishDate { get; set; }
        public Nullable<int> Size { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<int> Version { get; set; }
    
        public virtual AgentUpdateJobs AgentUpdateJobs { get; set; }
    }
}
