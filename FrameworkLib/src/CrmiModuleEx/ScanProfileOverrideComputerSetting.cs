/*
 * Writes a ScanProfileOverride into a ComputerSettingsConfig. AddNewException first picks a
 * category name. Severity-change types all map to ChangeSeverity and get their new alert level
 * from a fixed map. Other types are matched by exception type and ignore kind. It then opens the
 * config for the computer and group, reads the existing item's numeric ID, opens the override
 * record under that ID and category, and sets its display name, timestamps or alert levels, and
 * reason. Open must come before GetItem and OpenScanProfileOverride, since both act on the opened
 * computer.
 */
using System;
using System.Collections.Generic;
using CrmiModuleLib;
using System.Reflection;
using Logging;
using System.Linq;
using ScanResultsDatabase;
using FrameworkLib.Dialogs;

namespace FrameworkLib.CrmiModuleEx
{
    public class ScanProfileOverrideComputerSetting
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ComputerSettingsConfig computerSettingsConfig;

        public ScanProfileOverrideComputerSetting(ComputerSettingsConfig computerSettingsConfig)
        {
            this.computerSettingsConfig = computerSettingsConfig;
        }

        /// <summary>
        /// Rows are tried in list order. A null ignore kind matches any WhatToIgnore, so
        /// AcknowledgeThreats always maps to its own category. Ignore combined with Threat matches
        /// no row.
        /// </summary>
        private static readonly List<Tuple<ExceptionType, IgnoreType?, ScanProfileOverrideComputerSetting_CategoryName>> ExceptionTypeIgnoreTypeMapping =
            new List<Tuple<ExceptionType, IgnoreType?, ScanProfileOverrideComputerSetting_CategoryName>>
            {
                Tuple.Create(ExceptionType.Acknowledge, (IgnoreType?)IgnoreType.Patch, ScanProfileOverrideComputerSetting_CategoryName.AcknowledgePatch),
                Tuple.Create(ExceptionType.Acknowledge, (IgnoreType?)IgnoreType.Vuln, ScanProfileOverrideComputerSetting_CategoryName.AcknowledgeVuln),
                Tuple.Create(ExceptionType.AcknowledgeThreats, default(IgnoreType?), ScanProfileOverrideComputerSetting_CategoryName.AcknowledgeThreats),
                Tuple.Create(ExceptionType.Ignore, (IgnoreType?)IgnoreType.Patch, ScanProfileOverrideComputerSetting_CategoryName.IgnorePatch),
                Tuple.Create(ExceptionType.Ignore, (IgnoreType?)IgnoreType.Vuln, ScanProfileOverrideComputerSetting_CategoryName.IgnoreVuln),
                Tuple.Create(ExceptionType.Ignore, (IgnoreType?)IgnoreType.Port, ScanProfileOverrideComputerSetting_CategoryName.IgnorePort)
            };

        /// <summary>
        /// Keys are the directed severity changes. The value's int becomes NewAlertLevel, for
        /// example ChangeSeverityFromHighToLow gives Low, which is 2. Plain ChangeSeverity is not a
        /// key.
        /// </summary>
        private static readonly Dictionary<ExceptionType, SeverityType> ExceptionTypeAlertLevelMap =
            new Dictionary<ExceptionType, SeverityType>
            {
                {ExceptionType.ChangeSeverityFromHighToMedium, SeverityType.Medium},
                {ExceptionType.ChangeSeverityFromHighToLow, SeverityType.Low},
                {ExceptionType.ChangeSeverityFromMediumToHigh, SeverityType.High},
                {ExceptionType.ChangeSeverityFromMediumToLow, SeverityType.Low},
                {ExceptionType.ChangeSeverityFromLowToHigh, SeverityType.High},
                {ExceptionType.ChangeSeverityFromLowToMedium, SeverityType.Medium},
                {ExceptionType.ChangeSeverityFromPotentialToHigh, SeverityType.High},
                {ExceptionType.ChangeSeverityFromPotentialToMedium, SeverityType.Medium},
                {ExceptionType.ChangeSeverityFromPotentialToLow, SeverityType.Low}
            };

        public void AddNewException(ScanProfileOverride exception)
        {
            try
            {
                var categoryName = string.Empty;

                // This overwrites NewAlertLevel on the caller's object, not on a copy.
                if (ExceptionTypeAlertLevelMap.ContainsKey(exception.Type))
                {
                    categoryName = ScanProfileOverrideComputerSetting_CategoryName.ChangeSeverity.ToString();
                    exception.NewAlertLevel = (int)ExceptionTypeAlertLevelMap[exception.Type];
                }
                else
                {
                    var exceptionMapping = ExceptionTypeIgnoreTypeMapping.FirstOrDefault(m =>
                        m.Item1 == exception.Type && (m.Item2 == null || m.Item2 == exception.WhatToIgnore));

                    // When no row matches, categoryName keeps its initial value, and that value is
                    // passed to GetItem and OpenScanProfileOverride.
                    if (exceptionMapping != null)
                    {
                        categoryName = exceptionMapping.Item3.ToString();
                    }
                }

                // The group ID is cast to uint, so a negative value wraps, for example -1 becomes
                // 4294967295.
                computerSettingsConfig.Open(exception.ComputerID, (uint)exception.ComputerGroupID, false, false);
                string result;
                computerSettingsConfig.GetItem(categoryName, exception.ItemName, out result);
                uint computerSettingId;
                // If the item text is missing or not numeric, TryParse sets computerSettingId to
                // 0, and 0 is passed on.
                uint.TryParse(result, out computerSettingId);
                computerSettingsConfig.OpenScanProfileOverride(computerSettingId, categoryName, exception.ItemName);

                computerSettingsConfig.ScanProfileOverride_DisplayName = exception.DisplayName;

                // Only Acknowledge and Ignore keep a time window. Every other type, including
                // ChangeSeverity and AcknowledgeThreats, writes alert levels and an end of
                // FromOADate(0), which is 1899-12-30.
                if (exception.Type == ExceptionType.Acknowledge || exception.Type == ExceptionType.Ignore)
                {
                    computerSettingsConfig.ScanProfileOverride_StartTimestamp = exception.StartTimestamp;
                    computerSettingsConfig.ScanProfileOverride_EndTimestamp = exception.EndTimestamp;
                }
                else
                {
                    computerSettingsConfig.ScanProfileOverride_OriginalAlertLevel = exception.OriginalAlertLevel;
                    computerSettingsConfig.ScanProfileOverride_NewAlertLevel = exception.NewAlertLevel;
                    computerSettingsConfig.ScanProfileOverride_EndTimestamp = DateTime.FromOADate(0);
                }
                // AcknowledgeThreats has already taken the else branch above, so it gets the zero
                // end date and alert levels plus its own start timestamp.
                if (exception.Type == ExceptionType.AcknowledgeThreats)
                {
                    computerSettingsConfig.ScanProfileOverride_StartTimestamp = exception.StartTimestamp;
                }

                computerSettingsConfig.ScanProfileOverride_Reason = exception.Reason;
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so the caller cannot tell whether any
                // settings were written.
                Log.Error(e);
            }
        }
    }
}
