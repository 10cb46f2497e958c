using DevExpress.XtraReports.Parameters;
using Logging;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Reports
{
    public static class GSUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Dictionary<string, string> GroupingTextDictionary = new Dictionary<string, string>
        {
            { CONST_AccountDisplayName, "IDS_AccountName" },
            { CONST_AccountDepartment, "IDS_Department" },
            { CONST_AccountJobTitle, "IDS_JobTitle" },
            { CONST_MobileModelName, "IDS_ModelName" },
            { CONST_MobileManufacturer, "IDS_Manufacturer" },
            { CONST_MobileOperatingSystem, "IDS_OperatingSystem" },
            { CONST_MobileVulnerabilityLevel, "IDS_VulnerabilityLevel" },
            { CONST_MobileLastAudited, "IDS_LastAudited" },
            { CONST_MobileLastSuccessConnectTime, "IDS_LastSuccessConnectTime" },
            { CONST_CF_MobileLastAuditedCoded, "IDS_LastAudited" },
            { CONST_CF_MobileLastSuccessConnectTimeCoded, "IDS_LastSuccessConnectTime" },
            { CONST_CF_MobileVulnerabilityLevelCoded, "IDS_VulnerabilityLevel" },
            { CONST_MobileDevicePolicyName, "IDS_MobileDevicePolicyName" }
        };

        public const string CONST_AccountDisplayName = "AccountDisplayName";
        public const string CONST_AccountDepartment = "AccountDepartment";
        public const string CONST_AccountJobTitle = "AccountJobTitle";
        public const string CONST_MobileModelName = "MobileModelName";
        public const string CONST_MobileManufacturer = "MobileManufacturer";
        public const string CONST_MobileOperatingSystem = "MobileOperatingSystem";
        public const string CONST_MobileVulnerabilityLevel = "MobileVulnerabilityLevel";
        public const string CONST_MobileLastAudited = "MobileLastAudited";
        public const string CONST_CF_MobileLastAuditedCoded = "CF_MobileLastAuditedCoded";
        public const string CONST_MobileLastSuccessConnectTime = "MobileLastSuccessConnectTime";
        public const string CONST_CF_MobileLastSuccessConnectTimeCoded = "CF_MobileLastSuccessConnectTimeCoded";
        public const string CONST_CF_MobileVulnerabilityLevelCoded = "CF_MobileVulnerabilityLevelCoded";
        public const string CONST_MobileDevicePolicyName = "MobileDevicePolicyName";

        public enum GroupingType { Grouping1, Grouping2, Sorting };

        public enum VulnLevel { High = 3, Medium = 2, Low = 1, Undefined = 0 }
        public enum TimestampPeriod { LastDay, LastWeek, LastMonth, Last3Months, Last6Months, LastYear, OlderThan1Year }

        public static string VulnsCFName(ParameterCollection parameters, GroupingType groupingType, bool getFriendlyName)
        {
            CheckNull(parameters, nameof(parameters));

            string fieldName = string.Empty;
            try
            {
                string groupingFieldName = string.Empty;
                switch (groupingType)
                {
                    case GroupingType.Grouping1:
                        fieldName = CONST_AccountDisplayName;
                        groupingFieldName = parameters["PARGS_GroupingField1"] != null ?
                            parameters["PARGS_GroupingField1"].Value.ToString() : string.Empty;
                        break;
                    case GroupingType.Grouping2:
                        fieldName = CONST_AccountDisplayName;
                        groupingFieldName = parameters["PARGS_GroupingField2"] != null ?
                            parameters["PARGS_GroupingField2"].Value.ToString() : string.Empty;
                        break;
                    case GroupingType.Sorting:
                        fieldName = CONST_AccountDisplayName;
                        groupingFieldName = parameters["PARGS_SortingField"] != null ?
                            parameters["PARGS_SortingField"].Value.ToString() : string.Empty;
                        break;
                    default:
                        Log.Warn("Invalid grouping type - " + groupingType);
                        break;
                }

                fieldName = PopulateGroupField(groupingFieldName);
                return fieldName;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return fieldName;
            }
        }

        public static string GetLegendRealArgument(string initialArgument, string groupingFieldName, ParameterCollection parameters)
        {
            CheckNull(parameters, nameof(parameters));

            string retVal = initialArgument;
            try
            {
                if (string.Compare(groupingFieldName, CONST_CF_MobileVulnerabilityLevelCoded, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    retVal = GetVulnerabilityLevelText(initialArgument, parameters);
                }
                else if (string.Compare(groupingFieldName, CONST_CF_MobileLastAuditedCoded, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    retVal = GetTimestampCodeText(initialArgument, parameters);
                }
                else if (string.Compare(groupingFieldName, CONST_CF_MobileLastSuccessConnectTimeCoded, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    retVal = GetTimestampCodeText(initialArgument, parameters);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return retVal;
        }

        public static string GetGroupingText(ParameterCollection parameters, int groupLevel)
        {
            string retVal = string.Empty;
            try
            {
                Subreports.GsUtilsBase.GetGroupingText(GroupingTextDictionary, parameters, groupLevel, ref retVal);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return retVal;
        }

        public static string GetVulnerabilityLevelText(string vulnData, ParameterCollection parameters)
        {
            CheckNull(parameters, nameof(parameters));

            string retVal = parameters["IDS_NA"].Value.ToString();
            try
            {
                VulnLevel vulnLevelObject;
                if (!Enum.TryParse(vulnData, out vulnLevelObject))
                {
                    Log.Error("Unable to parse VulnLevel from:" + vulnData);
                    return retVal;
                }

                switch (vulnLevelObject)
                {
                    case VulnLevel.High:
                        retVal = parameters["IDS_High"].Value.ToString();
                        break;
                    case VulnLevel.Medium:
                        retVal = parameters["IDS_Medium"].Value.ToString();
                        break;
                    case VulnLevel.Low:
                        retVal = parameters["IDS_Low"].Value.ToString();
                        break;
                    case VulnLevel.Undefined:
                        retVal = parameters["IDS_Undefined"].Value.ToString();
                        break;
                    default:
                        Log.Warn("Unsupported vulnLevelObject - " + vulnLevelObject);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return retVal;
        }

        public static string GetTimestampCodeText(string vulnTimestampData, ParameterCollection parameters)
        {
            CheckNull(parameters, nameof(parameters));

            string retVal = parameters["IDS_NA"].Value.ToString();
            try
            {
                TimestampPeriod timestampPeriod;
                if (!Enum.TryParse(vulnTimestampData, out timestampPeriod))
                {
                    Log.Error("Unable to parse VulnTimeStampData " + vulnTimestampData);
                    return retVal;
                }

                switch (timestampPeriod)
                {
                    case TimestampPeriod.LastDay:
                        retVal = parameters["IDS_LastDay"].Value.ToString();
                        break;
                    case TimestampPeriod.LastWeek:
                        retVal = parameters["IDS_LastWeek"].Value.ToString();
                        break;
                    case TimestampPeriod.LastMonth:
                        retVal = parameters["IDS_LastMonth"].Value.ToString();
                        break;
                    case TimestampPeriod.Last3Months:
                        retVal = parameters["IDS_Last3Months"].Value.ToString();
                        break;
                    case TimestampPeriod.Last6Months:
                        retVal = parameters["IDS_Last6Months"].Value.ToString();
                        break;
                    case TimestampPeriod.LastYear:
                        retVal = parameters["IDS_LastYear"].Value.ToString();
                        break;
                    case TimestampPeriod.OlderThan1Year:
                        retVal = parameters["IDS_OlderThan1Year"].Value.ToString();
                        break;
                    default:
                        Log.Warn("Unsupported timestamp period - " + timestampPeriod);
                        break;

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return retVal;
        }

        private static string PopulateGroupField(string fieldValue)
        {
            string retVal = string.Empty;

            if (!string.IsNullOrWhiteSpace(fieldValue))
            {
                switch (fieldValue)
                {
                    case CONST_AccountDisplayName:
                        retVal = CONST_AccountDisplayName;
                        break;
                    case CONST_AccountDepartment:
                        retVal = CONST_AccountDepartment;
                        break;
                    case CONST_AccountJobTitle:
                        retVal = CONST_AccountJobTitle;
                        break;
                    case CONST_MobileModelName:
                        retVal = CONST_MobileModelName;
                        break;
                    case CONST_MobileManufacturer:
                        retVal = CONST_MobileManufacturer;
                        break;
                    case CONST_MobileOperatingSystem:
                        retVal = CONST_MobileOperatingSystem;
                        break;
                    case CONST_MobileVulnerabilityLevel:
                        retVal = CONST_MobileVulnerabilityLevel;
                        break;
                    case CONST_MobileLastAudited:
                        retVal = CONST_MobileLastAudited;
                        break;
                    case CONST_MobileLastSuccessConnectTime:
                        retVal = CONST_MobileLastSuccessConnectTime;
                        break;
                    case CONST_CF_MobileLastAuditedCoded:
                        retVal = CONST_CF_MobileLastAuditedCoded;
                        break;
                    case CONST_CF_MobileLastSuccessConnectTimeCoded:
                        retVal = CONST_CF_MobileLastSuccessConnectTimeCoded;
                        break;
                    case CONST_CF_MobileVulnerabilityLevelCoded:
                        retVal = CONST_CF_MobileVulnerabilityLevelCoded;
                        break;
                    default:
                        retVal = fieldValue;
                        break;
                }
            }

            return retVal;
        }

        static private void CheckNull(object data, string paramName)
        {
            if (data == null)
                throw new ArgumentNullException(paramName);
        }
    }
}
