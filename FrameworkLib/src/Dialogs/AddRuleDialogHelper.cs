/*
 * Converts vulnerability levels to and from their localized resource names, and checks a list of
 * target entities for network-wide or group entries. The two target checks follow one pattern. A
 * null log throws, and a null list yields false. An exception while reading entries is logged and
 * counted as a match, so callers lean toward the broader scope.
 */
namespace FrameworkLib.Dialogs
{
    using System;
    using System.Collections.Generic;
    using Logging;
    using Properties;
    using SearchFilterGroupOP;
    using Utils;
    using HubBetweenProducts;

    /// <summary>
    /// Provides helper methods for Add Rule dialog.
    /// </summary>
    public static class AddRuleDialogHelper
    {
        /// <summary>
        /// Matches the text case-insensitively against the localized Medium and Low names only. Any
        /// other text, including the High or not-applicable name, falls back to High. For example,
        /// "MEDIUM" yields Medium and "xyz" yields High.
        /// </summary>
        public static VulnLevel GetVulnLevelName(string vulnLevelData)
        {
            VulnLevel vulnLevel = VulnLevel.High;

            if (string.Compare(
                vulnLevelData, Resources.Filter_VulnerabilityLevel_Medium, true) == 0)
            {
                vulnLevel = VulnLevel.Medium;
            }
            else if (string.Compare(
                vulnLevelData, Resources.Filter_VulnerabilityLevel_Low, true) == 0)
            {
                vulnLevel = VulnLevel.Low;
            }

            return vulnLevel;
        }

        /// <summary>
        /// Levels other than High, Medium and Low keep the not-applicable name. That name parses
        /// back as High through the overload above, so the round trip doesn't restore the original
        /// level.
        /// </summary>
        public static string GetVulnLevelName(VulnLevel vulnLevel)
        {
            var vulnLevelString = Resources.Filter_VulnerabilityLevel_NA;
            switch (vulnLevel)
            {
                case VulnLevel.High:
                    vulnLevelString = Resources.Filter_VulnerabilityLevel_High;
                    break;
                case VulnLevel.Medium:
                    vulnLevelString = Resources.Filter_VulnerabilityLevel_Medium;
                    break;
                case VulnLevel.Low:
                    vulnLevelString = Resources.Filter_VulnerabilityLevel_Low;
                    break;
            }

            return vulnLevelString;
        }

        public static bool IsEntireNetworkInTarget(
            IList<TargetEntity> targetEntities,
            ILog log)
        {
            // The log is checked before anything else, so a null log fails at once and the catch
            // block below can always use it.
            CheckNull(log, "log");
            if (targetEntities == null)
            {
                return false;
            }

            var isEntireNetworkPresentInTargetEntities = false;
            try
            {
                foreach (var targetEntity in targetEntities)
                {
                    // The raw Type value is cast to EntityType. Custom counts as entire network
                    // here but not in AreGroupsInTarget.
                    var entityType = (EntityType)targetEntity.Type;
                    if (entityType == EntityType.EntireNetwork || entityType == EntityType.Custom)
                    {
                        isEntireNetworkPresentInTargetEntities = true;
                    }

                    // Stops at the first match; the result can't change after that.
                    if (isEntireNetworkPresentInTargetEntities)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A failure while enumerating or casting counts as the entire network being
                // present.
                isEntireNetworkPresentInTargetEntities = true;
            }

            return isEntireNetworkPresentInTargetEntities;
        }

        public static bool AreGroupsInTarget(
            IList<TargetEntity> targetEntities,
            ILog log)
        {
            CheckNull(log, "log");
            if (targetEntities == null)
            {
                return false;
            }

            var areGroupsPresentInTargetEntities = false;
            try
            {
                foreach (var targetEntity in targetEntities)
                {
                    // EntireNetwork also counts as containing groups, while Custom does not.
                    switch ((EntityType)targetEntity.Type)
                    {
                        case EntityType.EntireNetwork:
                        case EntityType.Groups:
                        case EntityType.Dynamic:
                            areGroupsPresentInTargetEntities = true;
                            break;
                    }

                    if (areGroupsPresentInTargetEntities)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                areGroupsPresentInTargetEntities = true;
            }

            return areGroupsPresentInTargetEntities;
        }

        /// <summary>
        /// Throws ArgumentNullException naming the parameter when the value is null.
        /// </summary>
        private static void CheckNull(object data, string paramName)
        {
            if (data == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }
    }
}
