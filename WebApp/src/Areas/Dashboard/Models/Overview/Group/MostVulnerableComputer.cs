/*
 * Wraps one computer's id, name, IP, operating system and vulnerability level, and derives its
 * display name, level icon path and CSS classes from those fields.
 */
using System;

using WebApp.Models;

namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public class MostVulnerableComputer
    {
        public long? ID { get; set; }

        public int? OverviewVulnerabilityLevel { get; set; }

        public string DisplayName
        {
            get
            {
                // A null or empty name falls back to the IP text.
                if (!string.IsNullOrEmpty(Name))
                {
                    return Name;
                }
                return IP;
            }
        }

        public string Name { get; set; }

        public string IP { get; set; }

        public string OperatingSystem { get; set; }

        public string ImageUrl
        {
            // A null level formats as empty text, giving a path with no number between vuln and
            // small.
            get { return string.Format("~/Content/Images/Dashboard/Overview/vuln{0}small.bmp", OverviewVulnerabilityLevel); }
        }

        public string OsCssClass
        {
            get { return WebApp.Models.Utils.GetImageCssClass(OperatingSystem); }
        }

        public string VulnerabilityLevelCssClass
        {
            get { return WebApp.Models.Utils.GelVulnerabilityLevelCssClass(OverviewVulnerabilityLevel); }
        }
    }
}
