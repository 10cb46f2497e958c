/*
 * Builds a display label for a patch from its bulletin identifier and title. Localized values are
 * used when present, and the plain Title is used when LocalizedTitle is blank.
 */
using System.Xml.Serialization;

using CommonUtils.Properties;

using Logging;

namespace CommonUtils.AnalyzeCatUtils
{
    public class BasePatchInfo
    {
        public string BulletinID { get; set; }

        public string LocalizedBulletinID { get; set; }

        public string Title { get; set; }

        public string LocalizedTitle { get; set; }

        public PatchSeverity Severity { get; set; }

        /// <summary>
        /// A bulletin ID equal to "Not Available" is dropped. For example, "MS01" with title "Fix"
        /// gives "MS01: Fix". When LocalizedBulletinID is null and both titles are blank, the
        /// result is null.
        /// </summary>
        public string DisplayName
        {
            get
            {
                string displayName = string.Empty;

                if (LocalizedBulletinID != "Not Available")
                {
                    displayName = LocalizedBulletinID;
                }

                if (string.IsNullOrWhiteSpace(LocalizedTitle) == false)
                {
                    displayName = string.IsNullOrWhiteSpace(displayName) ? LocalizedTitle : string.Format("{0}: {1}", displayName, LocalizedTitle);
                }
                else if (string.IsNullOrWhiteSpace(Title) == false)
                {
                    displayName = string.IsNullOrWhiteSpace(displayName) ? Title : string.Format("{0}: {1}", displayName, Title);
                }

                return displayName;
            }
        }
    }
}
