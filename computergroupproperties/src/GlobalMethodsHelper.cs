/*
 * Writes a scan recurrence schedule for a computer or group into a ComputerSettingsConfig. It
 * opens the config for the given ids and optionally turns on overwriting. It then opens the agent
 * scan recurrence section and writes the shared time, type and enabled flag. Last, it writes the
 * fields of the one recurrence kind chosen.
 */
using System;
using HubBetweenProducts.Interfaces;
using RecurrenceData = CommonUtils.Recurrency.RecurrenceData;
using CrmiModuleLib;


namespace computergroupproperties
{
    public static class GlobalMethodsHelper
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static void SetAgentScanRecurrenceDetailsCommon(long computerId, uint groupId, RecurrenceData recurrenceData, CrmiModuleLib.ComputerSettingsConfig computerSettingsConfig, 
                                                               bool? shouldOverwriteWhenSettingItem)
        {
            #region Param Validation
            // Both objects are used below without further null checks, so a null fails here before
            // anything is written.
            if (computerSettingsConfig == null)
                throw new ArgumentNullException("computerSettingsConfig");

            if (recurrenceData == null)
                throw new ArgumentNullException("recurrenceData");
            #endregion

            computerSettingsConfig.Open(computerId, groupId, true, false);

            // A null value leaves the config's current overwrite setting untouched, both here and
            // at the end.
            if (shouldOverwriteWhenSettingItem.HasValue)
                computerSettingsConfig.ShouldOverwriteWhenSettingItem = shouldOverwriteWhenSettingItem.Value;

            computerSettingsConfig.OpenAgentScanRecurrence();
            computerSettingsConfig.RecurrenceTime = recurrenceData.Time;
            computerSettingsConfig.RecurrenceType = (int)recurrenceData.RecType;
            // Stored as text: Enabled true becomes "1", false becomes "0".
            computerSettingsConfig.SetItem("Agent", "IsScanRecurrenceEnabled", recurrenceData.Enabled ? "1" : "0");

            switch (recurrenceData.RecType)
            {
                case RecurrenceType.DAILY:
                    computerSettingsConfig.SetRecurrenceDaily(recurrenceData.Daily.period);
                    break;
                case RecurrenceType.WEEKLY:
                    computerSettingsConfig.SetRecurrenceWeekly(recurrenceData.Weekly.period, recurrenceData.Weekly.days);
                    break;
                case RecurrenceType.MONTHLY_EXACT_DAY:
                    computerSettingsConfig.SetRecurrenceMonthlyExactDay(recurrenceData.MonthlyExactDay.day, recurrenceData.MonthlyExactDay.period);
                    break;
                case RecurrenceType.MONTHLY_ORDINAL_DAY:
                    computerSettingsConfig.SetRecurrenceMonthlyOrdinalDay(recurrenceData.MonthlyOrdinalDay.ordinal, recurrenceData.MonthlyOrdinalDay.dayName, 
                                                                          recurrenceData.MonthlyOrdinalDay.period);
                    break;
                default:
                    // An unknown type is only logged. The time, type and enabled flag written
                    // above stay in the config.
                    Log.WarnFormat("Unspported data - {0}", recurrenceData.RecType);
                    break;
            }

            // Reset to false whatever value was passed, so a passed true covers only the writes
            // above.
            if (shouldOverwriteWhenSettingItem.HasValue)
                computerSettingsConfig.ShouldOverwriteWhenSettingItem = false;
        }
    }
}
