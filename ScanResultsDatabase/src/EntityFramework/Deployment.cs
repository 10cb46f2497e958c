/*
 * Entity Framework row for one deployment target within a Deployments batch, identified by host
 * name, IP and MAC strings, with status, error text and a reboot value. The constructor creates
 * empty DeploymentDetail and DeploymentStatus sets, so a new row can take children at once.
 */
using System;
using System.Collections.Generic;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class Deployment
    {
        public Deployment()
        {
            this.DeploymentDetail = new HashSet<DeploymentDetail>();
            this.DeploymentStatus = new HashSet<DeploymentStatus>();
        }
        
        public Nullable<long> ComputerID { get; set; }
        public int DeploymentID { get; set; }
        public Nullable<int> DeploymentsID { get; set; }
        public string Error { get; set; }
        public string Hostname { get; set; }
        public string IP { get; set; }
        public string Mac { get; set; }
        public Nullable<int> RebootRequired { get; set; }
        public Nullable<int> Status { get; set; }
    
        public virtual ICollection<DeploymentDetail> DeploymentDetail { get; set; }
        public virtual ICollection<DeploymentStatus> DeploymentStatus { get; set; }
        public virtual Deployments Deployments { get; set; }
    }
}
