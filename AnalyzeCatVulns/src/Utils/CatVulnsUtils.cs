/*
 * Turns scan-result values into display text and images: category and severity enums become
 * localized resource strings, severity and date text from the results become PatchSeverity and
 * DateTime values, and an item's category picks its icon. Unknown or unparsable values fall back
 * to "", NA, NotAvailable, DateTime.MinValue or "en".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatPorts.Utils;
using AnalyzeCatVulns.Properties;
using CommonUtils.AnalyzeCatUtils;
using LsapiDotnet;
using NorveRio;

namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// Conversions shared by the page and its detail views.
    /// </summary>
    internal static class CatVulnsUtils
    {
        /// <summary>
        /// The category's name; Vulnerabilities and NA, which are not listed, give "".
        /// </summary>
        public static string VulnCategoryTypeToString(this VulnCategoryType type)
        {
            // POTENTIAL_VULNERABILITIES has the same value as PotentialVulnerabilities, so it
            // takes that case too.
            switch (type)
            {
                case VulnCategoryType.HighSecurityVulnerabilities: return Resources.HighSecurityVulnerabilities;
                case VulnCategoryType.MediumSecurityVulnerabilities: return Resources.MediumSecurityVulnerabilities;
                case VulnCategoryType.LowSecurityVulnerabilities: return Resources.LowSecurityVulnerabilities;
                case VulnCategoryType.PotentialVulnerabilities: return Resources.PotentialVulnerabilities;
                case VulnCategoryType.MissingPatches: return Resources.MissingPatches;
                case VulnCategoryType.MissingServicePacks: return Resources.MissingServicePacks;
                case VulnCategoryType.OpenPorts: return Resources.OpenPorts;
                case VulnCategoryType.Malware: return Resources.Malware;
                case VulnCategoryType.Firewall: return Resources.Firewall;
                default: return "";
            }
        }

        public static string PortTypeToString(PortType type)
        {
            // Any value other than UDP gives the TCP text.
            return type == PortType.UDP ? InternalStrings.OC_UDP : InternalStrings.OC_TCP;
        }

        /// <summary>
        /// Severity text of the scan results; "" counts as Critical, anything unknown (or null) as NA.
        /// </summary>
        public static PatchSeverity ConvertStringToPatchSeverity(this string severity)
        {
            switch (severity)
            {
                case "":
                case "Critical": return PatchSeverity.Critical;
                case "Important": return PatchSeverity.Important;
                case "Moderate": return PatchSeverity.Moderate;
                case "Low": return PatchSeverity.Low;
                default: return PatchSeverity.NA;
            }
        }

        public static string ConvertPatchSeverityToString(PatchSeverity severity)
        {
            switch (severity)
            {
                // Together with ConvertStringToPatchSeverity, result text "" becomes Critical and
                // shows the Critical string, while unknown text becomes NA and shows NotAvailable.
                case PatchSeverity.Critical: return Resources.IDS_SeverityCritical;
                case PatchSeverity.Important: return Resources.IDS_SeverityImportant;
                case PatchSeverity.Moderate: return Resources.IDS_SeverityModerate;
                case PatchSeverity.Low: return Resources.IDS_SeverityLow;
                default: return InternalStrings.NotAvailable;
            }
        }

        /// <summary>
        /// A YYYY-MM-DD date; DateTime.MinValue (a missing date) when it does not parse.
        /// </summary>
        public static DateTime ConvertStringDateToDateTime(this string date)
        {
            try
            {
                // A null date becomes "", which splits into one part and falls through to MinValue
                // without throwing. Parts after the third are ignored. A non-numeric part throws
                // in Convert.ToInt32, and a month of 13 throws in the DateTime constructor; both
                // are logged and give MinValue.
                string[] split = (date ?? "").Split('-');
                if (split.Length >= 3)
                {
                    return new DateTime(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]), Convert.ToInt32(split[2]));
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            return DateTime.MinValue;
        }

        public static Bitmap GetBitmapFromVuln(IVuln vuln)
        {
            // Only the two patch categories get the updates icon; open ports, malware, firewall
            // and the vulnerability levels all get the high-vulnerability icon.
            bool patch = vuln.ParentCategory == VulnCategoryType.MissingPatches || vuln.ParentCategory == VulnCategoryType.MissingServicePacks;
            return patch ? Resources.Missing_updates32x32 : Resources.HighSecVuln32x32;
        }

        /// <summary>
        /// true hides both the caption and the value control; false shows both.
        /// </summary>
        public static void HideNAControls(bool condition, Control field, Control value)
        {
            // The chained assignment sets the caption first, then gives the value control the same
            // visibility.
            value.Visible = field.Visible = !condition;
        }

        /// <summary>
        /// The product's language: de, it or (any other branding value) en.
        /// </summary>
        public static string GetLanguage()
        {
            // The branding string is compared as exact text, so only "1031" and "1040" (the
            // Windows locale ids for German and Italian) pick a language; null or padded values
            // give en.
            switch (BrandingLsapi.LoadBrandingString(26))
            {
                case "1031": return "de";
                case "1040": return "it";
                default: return "en";
            }
        }
    }
}
