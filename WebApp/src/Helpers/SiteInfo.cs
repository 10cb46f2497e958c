/*
 * Holds a site's name and its central management agent id, filled from SQL query rows.
 */
namespace WebApp.Helpers
{
    public class SiteInfo
    {
        public int CentralManagementAgentID { get; set; }
        public string Name { get; set; }
    }
}
