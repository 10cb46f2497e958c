/*
 * Adds display text to a recently detected antivirus threat row. The numeric ThreatType and
 * ActionTaken values are cast to their enums and turned into resource text by the matching lookup
 * classes, and a fixed CSS class styles the row.
 */
using ScanResultsDatabase.Properties;
using System.ComponentModel.DataAnnotations;

namespace ScanResultsDatabase.EntityFramework
{
    public class AntivirusRecentlyDetectedThreatExtended : AntivirusRecentlyDetectedThreat
    {      
        public string ThreatTypeText
        {
            get
            {
                // A row with no threat type shows an empty string rather than the N/A resource
                // text.
                if (!this.ThreatType.HasValue)
                {
                    return string.Empty;
                }
                return (new AntivirusThreatTypeLookup((AntivirusThreatType)this.ThreatType.Value)).ToString();
            }
        }

        public string ActionTakenText
        {
            get
            {
                return (new AntivirusTakenActionLookup((AntivirusTakenActionType)this.ActionTaken.Value)).ToString();
            }
        }

        public string CssClass
        {
            get
            {
                // The same high-severity icon class is returned for every threat, whatever its
                // type or action.
                return "icon icon-pictos-637 vulnerability-severity-level-high";
            }
        }
    }
}
