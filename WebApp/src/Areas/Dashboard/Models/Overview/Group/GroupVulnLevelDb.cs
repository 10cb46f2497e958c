/*
 * Holds four vulnerability counts, high, medium, low and not available, as read for a group query.
 */
using System.Web;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    /// <summary>
    /// to query vulnerability information
    /// </summary>
    public class GroupVulnLevelDb
    {
        public int CountHigh { get; set; }
        public int CountMedium { get; set; }
        public int CountLow { get; set; }
        public int CountNA { get; set; }
    }
}
