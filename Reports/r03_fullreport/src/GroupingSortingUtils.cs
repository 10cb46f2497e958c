using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraReports.Parameters;
using Logging;

namespace Reports
{
    /// <summary>
    /// Turns the grouping and sorting choices held in report parameters into the data column each
    /// report section groups or sorts by.
    /// </summary>
    public static class GroupingSortingUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public const string CONST_CF_Computer = "CF_CompName";
        public const string CONST_CF_PortType = "CF_PortType";
        public const string CONST_CF_PortNumber = "CF_PortNumber";
        public const string CONST_CF_IsTrojan = "CF_IsTrojan";
        public const string CONST_CF_Process = "CF_Process";
        public const string CONST_CF_VulnName = "CF_VulnName";
        public const string CONST_CF_VulnProduct = "CF_VulnProduct";
        public const string CONST_CF_VulnSeverity = "CF_VulnSeverity";
        public const string CONST_CF_VulnType = "CF_VulnType";
        public const string CONST_CF_VulnTimestamp = "CF_VulnTimestamp";
        public const string CONST_CF_GroupName = "CF_Group";
        public const string CONST_CF_UserName = "CF_User";
        public const string CONST_CF_UserIsEnabled = "CF_IsEnabled";
        public const string CONST_CF_UserPrivilege = "CF_Privilege";
        public const string CONST_CF_USER_PASSWORD_CHANGED = "CF_PasswordChanged";
        public const string CONST_CF_UserLogonsNr = "CF_LogonsCount";
        public const string CONST_CF_ShareName = "Cust_ShareName";
        public const string CONST_CF_Share = "CF_Share";
        public const string CONST_CF_SharePassworded = "CF_Passworded";
        public const string CONST_CF_SharePath = "CF_Path";
        public const string CONST_CF_ShareRemark = "CF_Remark";
        public const string CONST_CF_ServiceName = "CF_Service";
        public const string CONST_CF_ServiceState = "CF_State";
        public const string CONST_CF_ServiceStartType = "CF_StartType";
        public const string CONST_CF_ServiceAccountName = "CF_AccountName";

        /// <summary>
        /// The value selects which report parameter is read: PARGS_GroupingField1,
        /// PARGS_GroupingField2 or PARGS_SortingField.
        /// </summary>
        public enum GroupingType
        {
            Grouping1 = 0,
            Grouping2 = 1,
            Sorting = 2
        }
        
        /// <summary>
        /// Each value keys one inner table in GrpFieldMapping, so a new section needs an entry
        /// there too or the lookup throws and falls back to the default.
        /// </summary>
        private enum SortingType
        {
            InstPatches = 0,
            Ports = 1,
            Groups = 2,
            Users = 3,
            Shares = 4,
            Services = 5
        }
        
        /// <summary>
        /// Maps the option value chosen in a parameter to the column bound in that section. Several
        /// options keep their own name as the column, and in Shares both CONST_CF_ShareName and
        /// CONST_CF_Share resolve to the same column.
        /// </summary>
        private static readonly Dictionary<SortingType, Dictionary<string, string>> GrpFieldMapping = new Dictionary<SortingType, Dictionary<string, string>>
        {
            {
                // IS Software Vulnerabilities
                SortingType.InstPatches,
                new Dictionary<string, string>
                {
                    {CONST_CF_Computer, "HostName"},
                    {CONST_CF_VulnName, "VulnName"},
                    {CONST_CF_VulnProduct, "cfProductName"},
                    {CONST_CF_VulnSeverity, "VulnLevel"},
                    {CONST_CF_VulnTimestamp, "cfTimestamp"},
                    {CONST_CF_VulnType, "cfType"},
                }
            },
            {
                // Risky Ports
                SortingType.Ports,
                new Dictionary<string, string>
                {
                    {CONST_CF_Computer, CONST_CF_Computer},
                    {CONST_CF_PortType, "cfPortsType"},
                    {CONST_CF_PortNumber, "cfPortNumber"},
                    {CONST_CF_IsTrojan, "cfIsTrojanEx"},
                    {CONST_CF_Process, CONST_CF_Process},
                }
            },
            {
                // Groups and Users (Groups page)
                SortingType.Groups,
                new Dictionary<string, string>
                {
                    {CONST_CF_Computer, "HostName"},
                    {CONST_CF_GroupName, "Cust_GroupName"},
                }
            },
            {
                // Groups and Users (Users page)
                SortingType.Users,
                new Dictionary<string, string>
                {
                    {CONST_CF_Computer, "HostName"},
                    {CONST_CF_UserName, "Cust_UserName"},
                    {CONST_CF_UserIsEnabled, "cfIsEnabled"},
                    {CONST_CF_UserPrivilege, "Privilege"},
                    {CONST_CF_USER_PASSWORD_CHANGED, CONST_CF_USER_PASSWORD_CHANGED},
                    {CONST_CF_UserLogonsNr, "NoLogons"},
                }
            },
            {
                // Shares
                SortingType.Shares,
                new Dictionary<string, string>
                {
                    {CONST_CF_Computer, CONST_CF_Computer},
                    {CONST_CF_ShareName, CONST_CF_ShareName},
                    {CONST_CF_Share, CONST_CF_ShareName},
                    {CONST_CF_SharePassworded, "cfPasswordedEx"},
                    {CONST_CF_SharePath, "cfPath"},
                    {CONST_CF_ShareRemark, "cfRemark"},
                }
            },
            {
                // Services
                SortingType.Services,
                new Dictionary<string, string> 
                {
                    {CONST_CF_Computer, "HostName"},
                    {CONST_CF_ServiceName, "Cust_ServiceName"},
                    {CONST_CF_ServiceState, "cfStatus"},
                    {CONST_CF_ServiceStartType, "cfStart"},
                    {CONST_CF_ServiceAccountName, "cfAccountName"},
                }
            },
        };

        /// <summary>
        /// Only this section can return a friendly name; the other sections always pass false.
        /// </summary>
        public static string GetGroupingSortingField_InstPatches(ParameterCollection parameters, GroupingType groupingType, bool getFriendlyName)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.InstPatches, "VulnDetail3", "VulnName", getFriendlyName);
        }
        public static string GetGroupingSortingField_Ports(ParameterCollection parameters, GroupingType groupingType)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.Ports, "cfPortsType", CONST_CF_Process);
        }
        public static string GetGroupingSortingField_Groups(ParameterCollection parameters, GroupingType groupingType)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.Groups, "Cust_GroupName", CONST_CF_Computer);
        }
        public static string GetGroupingSortingField_Users(ParameterCollection parameters, GroupingType groupingType)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.Users, "Cust_UserName", CONST_CF_USER_PASSWORD_CHANGED);
        }
        public static string GetGroupingSortingField_Shares(ParameterCollection parameters, GroupingType groupingType)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.Shares, "Cust_ShareName", "cfPath");
        }
        public static string GetGroupingSortingField_Services(ParameterCollection parameters, GroupingType groupingType)
        {
            return GetGroupingSortingField(parameters, groupingType, SortingType.Services, "Cust_ServiceName", "cfStatus");
        }

        /// <summary>
        /// Returns the raw option text for the chosen grouping level and, through grpField, the
        /// column to use when that text is missing or unknown. Grouping1 always defaults to the
        /// computer column, whatever the section.
        /// </summary>
        private static string GetFieldValue(ParameterCollection parameters, GroupingType groupingType, 
            string grouping2DefaultValue, string grouping3DefaultValue, ref string grpField)
        {
            string fieldNameValue = string.Empty;

            // With null or empty parameters grpField keeps the caller's value, which is empty, so
            // the whole lookup yields an empty string.
            if ((parameters != null) && (parameters.Count > 0))
            {
                switch (groupingType)
                {
                    case GroupingType.Grouping1:
                        grpField = CONST_CF_Computer;
                        // A parameter whose Value is null throws here; the caller's catch logs it
                        // and returns the default already placed in grpField.
                        fieldNameValue = (parameters["PARGS_GroupingField1"] != null) ? parameters["PARGS_GroupingField1"].Value.ToString() : string.Empty;
                        break;

                    case GroupingType.Grouping2:
                        grpField = grouping2DefaultValue;
                        fieldNameValue = (parameters["PARGS_GroupingField2"] != null) ? parameters["PARGS_GroupingField2"].Value.ToString() : string.Empty;
                        break;

                    case GroupingType.Sorting:
                        grpField = grouping3DefaultValue;
                        fieldNameValue = (parameters["PARGS_SortingField"] != null) ? parameters["PARGS_SortingField"].Value.ToString() : string.Empty;
                        break;
                }
            }

            return fieldNameValue;
        }

        /// <summary>
        /// Lookup order: a known option maps through GrpFieldMapping; a blank or unknown option, or
        /// any exception, returns the default for the level. Example: Ports with Grouping2 set to
        /// CF_PortNumber gives "cfPortNumber", and with it blank gives "cfPortsType".
        /// </summary>
        private static string GetGroupingSortingField(ParameterCollection parameters, GroupingType groupingType, SortingType sortingType,
            string grouping2DefaultValue, string sortingDefaultValue, bool getFriendlyName = false)
        {
            //
            // function arguments:
            // + getFriendlyName: get matching friendly text name of the detail column used for grouping or sorting 
            //
            string grpField = string.Empty;

            try
            {
                var fieldNameValue = GetFieldValue(parameters, groupingType, grouping2DefaultValue, sortingDefaultValue, ref grpField);

                if (!string.IsNullOrWhiteSpace(fieldNameValue))
                {
                    // For vulnerabilities, severity groups by the "VulnLevel" column but shows
                    // "cfSeverity" as its friendly text; every other option returns the same
                    // column either way.
                    if (sortingType == SortingType.InstPatches)
                    {
                        if ((fieldNameValue.Equals(CONST_CF_VulnSeverity)) && (getFriendlyName == true))
                        {
                            return "cfSeverity";
                        }
                    }

                    // get the detail field value
                    string fieldName;

                    // An option missing from this section's table is not an error; execution goes
                    // on to return the default column.
                    if (GrpFieldMapping[sortingType].TryGetValue(fieldNameValue, out fieldName))
                    {
                        return fieldName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so report building continues with the
                // default field.
                Log.Error(ex);
            }

            return grpField;
        }
    }
}
