using System;
using ScanResultsDatabase.Properties;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// It is used create text based on values.  
    /// The values are the raw data stored in the according column of the database.
    /// </summary>
    public class AntivirusTakenActionLookup
    {
        /// <summary>
        /// Maps an antivirus action code to localized text, defaulting to N/A.
        /// </summary>
        private AntivirusTakenActionType actionType = AntivirusTakenActionType.NA;

        public AntivirusTakenActionLookup(AntivirusTakenActionType actionType)
        {
            this.actionType = actionType;
        }

        public override string ToString()
        {
            String text;
            // The resource numbers do not follow case order: cleaned uses ActionTaken3 and deleted
            // uses ActionTaken1. Any code not listed falls to the default and gives N/A instead of
            // an empty string.
            switch (actionType)
            {
                case AntivirusTakenActionType.NoActionWasTaken: text = Resources.IDS_ActionTaken0; break;
                case AntivirusTakenActionType.ThreatWasCleaned: text = Resources.IDS_ActionTaken3; break;
                case AntivirusTakenActionType.ThreatWasDeleted: text = Resources.IDS_ActionTaken1; break;
                case AntivirusTakenActionType.ThreatWasMovedToQuarantine: text = Resources.IDS_ActionTaken2; break;
                case AntivirusTakenActionType.UnknownAction: text = Resources.IDS_ActionTaken4; break;
                default: text = Resources.IDS_NA; break;
            }
            return text;
        }

        
    }
}
