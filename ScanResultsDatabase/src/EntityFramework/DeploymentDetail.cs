/*
 * Entity Framework row describing one item delivered in a deployment: its bulletin and title,
 * severity, download and file facts, command line, and the resulting status and error. It belongs
 * to one Deployment through DeploymentID.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class DeploymentDetail
    {
        public Nullable<int> AddressesIssue { get; set; }
        public string AppliesToCategory { get; set; }
        public string BulletinID { get; set; }
        public string CommandLineSwitches { get; set; }
        /// <summary>
        /// DatePosted and FileSize are strings, not DateTime or numbers, so sorting or arithmetic
        /// on them needs parsing first.
        /// </summary>
        public string DatePosted { get; set; }
        public int DeploymentDetailID { get; set; }
        public Nullable<int> DeploymentDetailType { get; set; }
        public Nullable<int> DeploymentID { get; set; }
        public Nullable<int> DetailedStatus { get; set; }
        public Nullable<int> ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string FileDigest { get; set; }
        public string FileDownloadUri { get; set; }
        public string FileLocation { get; set; }
        public string FileName { get; set; }
        public string FileSize { get; set; }
        public string FullCommandLine { get; set; }
        public string Language { get; set; }
        public string MoreInfoUri { get; set; }
        public string Name { get; set; }
        public Nullable<int> RebootRequired { get; set; }
        public string RemoteName { get; set; }
        public string Severity { get; set; }
        /// <summary>
        /// Status, DetailedStatus and ErrorCode are separate nullable ints; nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
        public Nullable<int> Status { get; set; }
        public string Title { get; set; }
        public string UpdateType { get; set; }
    
        public virtual Deployment Deployment { get; set; }
    }
}
