/*
 * Turns raw remote desktop status strings into display text. It extracts a number from each
 * string, prefers the domain policy value, and then lets the cache manager override it for the
 * given computer and scan. The final number maps to enabled for 0, disabled for 1, or unknown for
 * anything else.
 */
namespace OpenRemoteDesktop
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;

    using Logging;

    public class RemoteStatusConverter
    {
        public const string IDS_ExtractNumberFromStringRegEx = "\\d+";

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IRemoteStatusCacheManager remoteStatusCacheManager;

        /// <summary>
        /// With no manager passed, a new RemoteStatusCacheManager is created, and its list stays
        /// empty until something calls LoadCacheStatus on it.
        /// </summary>
        public RemoteStatusConverter(IRemoteStatusCacheManager remoteStatusCacheManager = null)
        {
            this.remoteStatusCacheManager = remoteStatusCacheManager;
            if (remoteStatusCacheManager == null)
            {
                this.remoteStatusCacheManager = new RemoteStatusCacheManager();
            }
        }

        public string ConvertRemoteStatusToStringEx(string RemoteStatus, string RemoteStatusDomainPolicies, string computerName, string computerIP, long scanID)
        {
            int resultStatus = -1;
            try
            {
                int RemoteStatusDomain = GetStatusNumberFromString(RemoteStatusDomainPolicies);
                int RemoteStatus1 = GetStatusNumberFromString(RemoteStatus);
                // Example: a policy of "Policy 1" and a status of "0" give 1; a null policy gives
                // -1 here, so the status value 0 is used instead.
                if (RemoteStatusDomain != -1)
                {
                    resultStatus = RemoteStatusDomain;
                }
                else
                {
                    resultStatus = RemoteStatus1;
                }

                resultStatus = this.remoteStatusCacheManager.GetComputerCacheStatus(computerName, computerIP, resultStatus, scanID);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // Any value other than 0 or 1, including -1 from an unparsed string, falls through to
            // unknown.
            switch (resultStatus)
            {
                case 0:
                    return Properties.Resources.IDS_RemoteEnabled;

                case 1:
                    return Properties.Resources.IDS_RemoteDisabled;

                default:
                    return Properties.Resources.IDS_Unknown;
            }
        }

        private int GetStatusNumberFromString(string status)
        {
            Regex matcher = new Regex(IDS_ExtractNumberFromStringRegEx, RegexOptions.IgnoreCase);
            int result = -1;
            if (status != null)
            {
                // Only the first run of digits is read, and a minus sign is not part of \d+, so
                // "-1" yields 1 and "v2 3" yields 2; a run too large for int makes TryParse fail
                // and set result to 0.
                Match m = matcher.Match(status);
                if (m.Success)
                {
                    int.TryParse(m.Value, out result);
                }
            }

            return result;
        }
    }
}
