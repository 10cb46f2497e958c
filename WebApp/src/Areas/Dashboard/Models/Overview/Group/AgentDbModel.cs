using System.Web;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    /// <summary>
    /// to query agent info, including count of each agent status
    /// </summary>
    public class AgentDbModel
    {
        /// <summary>
        /// Agent counts per deployment status. A status that is never assigned stays at zero.
        /// </summary>
        public int NotInstalled { get; set; }
        public int InstallPending { get; set; }
        public int UninstallPending { get; set; }
        public int Installed { get; set; }
        public int DeplErrors { get; set; }
    }
}
