/*
 * Entity Framework row for a batch of deployments, holding its type, enabled value, session string
 * and creation, scheduled, start and end times, and linking to a scan run through ScansID. The
 * constructor fills the three child collections with empty HashSets, so a new batch can take
 * Deployment, option and status rows before it is saved.
 */
using System;
using System.Collections.Generic;

namespace ScanResultsDatabase.EntityFramework
{
    public partial class Deployments
    {
        public Deployments()
        {
            this.Deployment = new HashSet<Deployment>();
            this.DeploymentsOptions = new HashSet<DeploymentsOptions>();
            this.DeploymentsStatus = new HashSet<DeploymentsStatus>();
        }
        
        public Nullable<System.DateTime> CreationDateTime { get; set; }
        public int DeploymentsID { get; set; }
        public Nullable<int> DeploymentsType { get; set; }
        public Nullable<int> Enabled { get; set; }
        public Nullable<System.DateTime> EndDateTime { get; set; }
        public Nullable<long> ScansID { get; set; }
        public Nullable<System.DateTime> ScheduledToStartDateTime { get; set; }
        public string Session { get; set; }
        public Nullable<System.DateTime> StartDateTime { get; set; }
        public Nullable<int> Status { get; set; }
    
        public virtual ICollection<Deployment> Deployment { get; set; }
        public virtual ICollection<DeploymentsOptions> DeploymentsOptions { get; set; }
        public virtual ICollection<DeploymentsStatus> DeploymentsStatus { get; set; }
    }
}
