/*
 * Row model for one software item in the software dashboard grid. It extends SoftwareComputer with
 * a version, a vendor, a type and a computer count. The CSS class follows this class's own Type,
 * and GridViewKey joins the ID, name, version and vendor with "@#$".
 */
using System;
using System.Web;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Areas.Dashboard.Models.Software;
using WebApp.Areas.Dashboard.DashboardResources.Software;
using System.Resources;
using FrameworkNet = System.Environment;

namespace WebApp.Areas.Dashboard.Models.Software
{
    public class SoftwareItemUI : SoftwareComputer
    {
        public string Version { get; set; }

        public string VendorName { get; set; }

        /// <summary>
        /// Separate from the inherited ApplicationType. Only this property drives CssClass.
        /// </summary>
        public DashboardSoftwareEnums.SoftwareType Type { get; set; }

        public int CompCount { get; set; }

        public int DatabaseID { get; set; }

        /// <summary>
        /// Overrides the inherited CssClass so the icon follows this item's Type.
        /// </summary>
        public override string CssClass
        {
            get
            {
                return DashboardSoftwareHelper.GetSoftwareTypeCssIcon(Type);
            }
        }

        public string GridViewKey
        {
            get
            {
                // Uses the same "@#$" separator as PatchItem.GridViewKey, with four fields:
                // DatabaseID, the inherited Name, Version and VendorName. Null fields format as
                // empty.
                return string.Format("{0}@#${1}@#${2}@#${3}", DatabaseID, Name, Version, VendorName);
            }
        }

        public string DefinitionFilesVersion { get; set; }

        public DateTime? DefinitionFilesFileTimestamp { get; set; }

        public string DefinitionFilesSignatures { get; set; }

        public string DefinitionFilesDirectories { get; set; }
    }
}
