using System.Web;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    /// <summary>
    /// to query audit time / counts for every status
    /// </summary>
    public class AuditDbModel
    {
        /// <summary>
        /// Audit counts per age bucket. A bucket that is never assigned stays at zero.
        /// </summary>
        public int CountLastDay { get; set; }

        public int CountLastWeek { get; set; }

        public int CountLastMonth { get; set; }

        public int CountOlder { get; set; }
    }
}
