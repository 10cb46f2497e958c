/*
 * Turns an AntivirusThreatType value into display text taken from the project's resource strings.
 * The constructor fixes the value, and ToString maps it through a switch, so an instance's text
 * depends only on that value and the resource strings.
 */
namespace ScanResultsDatabase.EntityFramework
{
    public class AntivirusThreatTypeLookup
    {
        /// <summary>
        /// The NA initializer is always overwritten, because the only constructor assigns the value
        /// passed in.
        /// </summary>
        AntivirusThreatType threatType = AntivirusThreatType.NA;

        public AntivirusThreatTypeLookup(AntivirusThreatType threatType)
        {
            this.threatType = threatType;
        }

        public override string ToString()
        {
            string retVal = string.Empty;
            // Eight members map to resources. For example, Trojan returns Resources.IDS_Trojan.
            // Any other value, NA included, matches no case and leaves retVal empty.
            switch (this.threatType)
            {
                case AntivirusThreatType.Adware:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Adware;
                        break;
                    }
                case AntivirusThreatType.Cookie:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Cookie;
                        break;
                    }
                case AntivirusThreatType.Malware:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Malware;
                        break;
                    }
                case AntivirusThreatType.Spyware:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Spyware;
                        break;
                    }
                case AntivirusThreatType.Suspicious:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Suspicious;
                        break;
                    }
                case AntivirusThreatType.Trojan:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Trojan;
                        break;
                    }
                case AntivirusThreatType.Unknown:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Unknown;
                        break;
                    }
                case AntivirusThreatType.Virus:
                    {
                        retVal = ScanResultsDatabase.Properties.Resources.IDS_Virus;
                        break;
                    }
            }
            // For example, new AntivirusThreatTypeLookup(AntivirusThreatType.NA).ToString()
            // returns string.Empty, so callers get empty text for an unmapped type.
            return retVal;
        }
    }
}
