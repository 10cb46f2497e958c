/*
 * Pairs a site entry with the name shown for it.
 */
using Configuration;

namespace WebApp.Areas.Settings.Models
{
    public class SiteAndName
    {
        public Site Site { get; set; }

        public string Name { get; set; }
    }
}
