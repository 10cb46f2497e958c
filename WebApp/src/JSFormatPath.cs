using System;
namespace WebApp
{
    /// <summary>
    /// Structure class for JS format file path
    /// </summary>
    public struct JSFormatPath
    {
        /// <summary>
        /// Each pattern has one {0} slot that String.Format fills with the file name, and the
        /// leading ~ keeps the path relative to the application root.
        /// </summary>
        public const string Vendor = "~/Scripts/vendor/{0}";
        public const string Custom = "~/Scripts/custom/{0}";
        public const string Pages = "~/Scripts/pages/{0}";
        public const string Common = "~/Scripts/common/{0}";
        /// <summary>
        /// These keep {version} as written, because it is the token ASP.NET bundling matches
        /// against versioned file names, and no Get method here formats them.
        /// </summary>
        public const string JqueryLink = "jquery-{version}.js";
        public const string JqueryUILink = "jquery-ui-{version}.js";

        /// <summary>
        /// Format the path for JS file from Vendor folder
        /// </summary>
        /// <param name="fileName">JS file name</param>
        /// <returns>Formated path for JS file</returns>
        public static string GetJSVendorPath(string fileName)
        {
            // For example, "tabs.js" gives "~/Scripts/vendor/tabs.js", and a null file name
            // formats as empty, which gives the bare folder path.
            return String.Format(JSFormatPath.Vendor, fileName);
        }

        /// <summary>
        /// Format the path for JS file from Custom folder
        /// </summary>
        /// <param name="fileName">JS file name</param>
        /// <returns>Formated path for JS file</returns>
        public static string GetJSCustomPath(string fileName)
        {
            return String.Format(JSFormatPath.Custom, fileName);
        }

        /// <summary>
        /// Format the path for JS file from Pages folder
        /// </summary>
        /// <param name="fileName">JS file name</param>
        /// <returns>Formated path for JS file</returns>
        public static string GetJSPagesPath(string fileName)
        {
            return String.Format(JSFormatPath.Pages, fileName);
        }
        /// <summary>
        /// Format the path for JS file from Common folder
        /// </summary>
        /// <param name="fileName">JS file name</param>
        /// <returns>Formated path for JS file</returns>
        public static string GetJSCommonPath(string fileName)
        {
            return String.Format(JSFormatPath.Common, fileName);
        }
    }
}
