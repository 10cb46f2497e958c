/*
 * Holds the display values for one system information type: a CSS icon class string, two image
 * paths under the system info image folder, and two query strings. The four-argument constructor
 * builds the icon and path strings from fixed parts, and the two-argument constructor passes empty
 * query strings to it.
 */
namespace WebApp.Areas.Dashboard.Helpers
{
    public struct SystemInformationTypeValues
    {
        #region CONSTANTS

        private const string SystemInfoFolder = "~/Content/Images/Dashboard/SystemInfo/";
        private const string PngExtension = ".png";
        private const string SizeNormal = "32x32";
        private const string Size32 = "32x321";
        private const string IconPrefix = "ico ico-";
        private const string IconSuffix = " ico-blue";

        #endregion

        /// <summary>
        /// Chaining to this() first sets every auto-property backing field to its default, which a
        /// struct constructor needs before it may assign through the property setters.
        /// </summary>
        public SystemInformationTypeValues(string sysTypeCssIcon, string sysTypeImagePath, string sysInfoListQrySingleSelection, string sysInfoListQry)
            : this()
        {
            // The prefix ends with a hyphen and the suffix starts with a space, so for
            // sysTypeCssIcon "disk" this yields "ico ico-disk ico-blue".
            SysTypeCssIcon = string.Format("{0}{1}{2}", IconPrefix, sysTypeCssIcon, IconSuffix);
            // The name fragment is joined to the size and extension with no separator, so "disk"
            // gives "~/Content/Images/Dashboard/SystemInfo/disk32x32.png".
            SysTypeImagePath = string.Format("{0}{1}{2}{3}", SystemInfoFolder, sysTypeImagePath, SizeNormal,PngExtension);
            SysTypeImagePath32 = string.Format("{0}{1}{2}{3}", SystemInfoFolder, sysTypeImagePath, Size32, PngExtension);
            SysInfoListQrySingleSelection = sysInfoListQrySingleSelection;
            SysInfoListQry = sysInfoListQry;
        }

        public SystemInformationTypeValues(string sysTypeCssIcon, string sysTypeImagePath)
            : this(sysTypeCssIcon, sysTypeImagePath, string.Empty, string.Empty)
        {
        }

        public string SysTypeCssIcon { get; set; }
        public string SysTypeImagePath { get; set; }
        public string SysTypeImagePath32 { get; set; }
        public string SysInfoListQrySingleSelection { get; set; }
        public string SysInfoListQry { get; set; }
    }
}
