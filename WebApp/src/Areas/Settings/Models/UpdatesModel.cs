/*
 * Carries the data for the update settings page: product version and build, update packages for
 * the grid, an alternative path option, proxy settings, status text, and recurrence and progress
 * flags. IsRecurenceEnabled and IsRecurrenceEnabled are two separate properties.
 */
using System.Collections.Generic;
using Configuration;

namespace WebApp.Areas.Settings.Models
{
    public class UpdatesModel
    {
        public string ProductVersion { get; set; }
        public string BuildNumber { get; set; }
        public List<UpdatePackage> GridData { get; set; }

        public bool UseAlternativePath { get; set; }

        public string AlternativePath { get; set; }

        public Proxy ProxySettings { get; set; }

        public string UpdateStatusAsString { get; set; }

        public bool IsRecurenceEnabled { get; set; }

        public bool IsUpdateInProgress { get; set; }

        public bool IsRecurrenceEnabled { get; set; }
    }

}
