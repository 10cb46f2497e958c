/*
 * Turns the field selections held in the PARGS_GroupingField1, PARGS_GroupingField2 and
 * PARGS_SortingField report parameters into the data field name a report section should group or
 * sort on. Each *CFName method handles one kind of scan data and works in two steps: first it
 * picks a default field name for the requested GroupingType and reads the matching parameter, then
 * it swaps that default for a mapped name when the parameter holds a CF_* selector the method
 * recognises. Missing, empty or unrecognised selectors leave the default in place, and so does any
 * exception, which is logged and swallowed. Utils adds a whitespace-aware emptiness test for text.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Reports
{
    /// <summary>
    /// Stateless helpers that read only their arguments and the constants below, so calls can come
    /// in any order from any report section.
    /// </summary>
    public static class GSUtils
    {
        /// <summary>
        /// Selector values that the PARGS_* parameter values are compared against; the switches
        /// compare ordinally and case-sensitively, so only an exact match changes the returned
        /// field name.
        /// </summary>
        public const string CONST_CF_Computer               = "CF_CompName";
        public const string CONST_CF_PortType               = "CF_PortType";
        public const string CONST_CF_PortNumber             = "CF_PortNumber";
        public const string CONST_CF_IsTrojan               = "CF_IsTrojan";
        public const string CONST_CF_Process                = "CF_Process";
        public const string CONST_CF_VulnName               = "CF_VulnName";
        public const string CONST_CF_VulnProduct            = "CF_VulnProduct";
        public const string CONST_CF_VulnSeverity           = "CF_VulnSeverity";
        public const string CONST_CF_VulnType               = "CF_VulnType";
        public const string CONST_CF_VulnTimestamp          = "CF_VulnTimestamp";
        public const string CONST_CF_GroupName              = "CF_Group";
        public const string CONST_CF_UserName               = "CF_User";
        public const string CONST_CF_UserIsEnabled          = "CF_IsEnabled";
        public const string CONST_CF_UserPrivilege          = "CF_Privilege";
        public const string CONST_CF_UserPwdAge             = "CF_PasswordAge";
        public const string CONST_CF_UserLogonsNr           = "CF_LogonsCount";
        public const string CONST_CF_ShareName              = "CF_Share";
        public const string CONST_CF_SharePassworded        = "CF_Passworded";
        public const string CONST_CF_SharePath              = "CF_Path";
        public const string CONST_CF_ShareRemark            = "CF_Remark";
        public const string CONST_CF_ServiceName            = "CF_Service";
        public const string CONST_CF_ServiceState           = "CF_State";
        public const string CONST_CF_ServiceStartType       = "CF_StartType";
        public const string CONST_CF_ServiceAccountName     = "CF_AccountName";

        /// <summary>
        /// Chooses which parameter is read and which default applies: Grouping1 reads
        /// PARGS_GroupingField1, Grouping2 reads PARGS_GroupingField2, and Sorting reads
        /// PARGS_SortingField.
        /// </summary>
        public enum GroupingType { Grouping1=0, Grouping2=1, Sorting=2 };

        /// <summary>
        /// Handles the vulnerability fields. Example: Grouping2 with PARGS_GroupingField2 =
        /// "CF_VulnProduct" returns "cfProductName", and with that parameter absent it returns the
        /// default "VulnDetail3". The Grouping1 default is "CF_CompName", while an explicit
        /// CF_CompName selector returns "HostName".
        /// </summary>
        public static string InstPatchesCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            // Stays empty only when grType matches no case, for example an integer outside 0..2
            // cast to GroupingType.
            string retVal = "";

            try
            {
                string strFieldVal = "";
                // Each case sets the default before it reads the parameter, so if the lookup
                // throws, the catch block still leaves this default to be returned.
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        // When the lookup yields null the selector becomes empty. A parameter
                        // whose Value is null throws on ToString instead, and control goes to the
                        // catch with the default kept.
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        retVal      = "VulnDetail3";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        retVal      = "VulnName";
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                // An empty selector skips the mapping and keeps the default from the first switch.
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    // Values not listed here fall to default and keep the first switch's result,
                    // so a selector meant for another data kind, such as CF_PortType, changes
                    // nothing here.
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = "HostName";
                            break;
                        case CONST_CF_VulnName:
                            retVal = "VulnName";
                            break;
                        case CONST_CF_VulnProduct:
                            retVal = "cfProductName";
                            break;
                        case CONST_CF_VulnSeverity:
                            // The only place the flag is read: true gives "cfSeverity" and false
                            // gives "VulnLevel", so the caller chooses between the two severity
                            // fields.
                            retVal = bGetFriendlyName ? "cfSeverity" : "VulnLevel";
                            break;
                        case CONST_CF_VulnTimestamp:
                            retVal = "cfTimestamp";
                            break;
                        case CONST_CF_VulnType:
                            retVal = "cfType";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Only the exception message is logged; the method goes on to return whatever
                // retVal held when the throw happened.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Handles the port fields. Unlike the other methods, CF_CompName maps to itself here, so
        /// the Grouping1 default and an explicit CF_CompName selector both return "CF_CompName".
        /// </summary>
        public static string PortsCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            string retVal = "";

            try
            {
                string strFieldVal = "";
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        // The Grouping2 default is the same field that the CF_PortType selector
                        // picks.
                        retVal      = "cfPortsType";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        // The Sorting default equals the CF_Process mapping, so an absent sorting
                        // parameter and "CF_Process" give the same result.
                        retVal      = "cfProcessName";
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = CONST_CF_Computer;
                            break;
                        case CONST_CF_PortType:
                            retVal = "cfPortsType";
                            break;
                        case CONST_CF_PortNumber:
                            retVal = "cfPortNumber";
                            break;
                        case CONST_CF_IsTrojan:
                            // The selector and the returned name differ: CF_IsTrojan returns
                            // "cfIsTrojanEx".
                            retVal = "cfIsTrojanEx";
                            break;
                        case CONST_CF_Process:
                            retVal = "cfProcessName";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs and swallows the exception; the default chosen for grType is returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }
        
        /// <summary>
        /// Handles the group fields and recognises only CF_CompName and CF_Group. Example: Sorting
        /// with an empty PARGS_SortingField returns the default "CF_CompName", but with
        /// "CF_CompName" it returns "HostName".
        /// </summary>
        public static string GroupsCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            string retVal = "";

            try
            {
                string strFieldVal = "";
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        // The Grouping2 default is the same name that the CF_Group selector maps
                        // to.
                        retVal      = "Cust_GroupName";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = "HostName";
                            break;
                        case CONST_CF_GroupName:
                            retVal = "Cust_GroupName";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs and swallows the exception; the default chosen for grType is returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Handles the user fields. Example: Sorting with PARGS_SortingField = "CF_LogonsCount"
        /// returns "NoLogons", and with the parameter absent it returns "CF_PasswordAge".
        /// </summary>
        public static string UsersCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            string retVal = "";

            try
            {
                string strFieldVal = "";
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        retVal      = "Cust_UserName";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        // The Sorting default is a selector constant, and the CF_PasswordAge case
                        // below maps that constant back to itself, so both paths agree.
                        retVal      = CONST_CF_UserPwdAge;
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = "HostName";
                            break;
                        case CONST_CF_UserName:
                            retVal = "Cust_UserName";
                            break;
                        case CONST_CF_UserIsEnabled:
                            // CF_IsEnabled returns "cfIsEnabled", which differs from the selector
                            // only in case; the switch compares exact strings.
                            retVal = "cfIsEnabled";
                            break;
                        case CONST_CF_UserPrivilege:
                            retVal = "Privilege";
                            break;
                        case CONST_CF_UserPwdAge:
                            retVal = CONST_CF_UserPwdAge;
                            break;
                        case CONST_CF_UserLogonsNr:
                            retVal = "NoLogons";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs and swallows the exception; the default chosen for grType is returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Handles the share fields. Example: Grouping2 with PARGS_GroupingField2 = "CF_Path"
        /// returns "cfPath", and with "CF_Other" it keeps the default "Cust_ShareName".
        /// </summary>
        public static string SharesCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            string retVal = "";

            try
            {
                string strFieldVal = "";
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        retVal      = "Cust_ShareName";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        // The Sorting default equals the CF_Path mapping.
                        retVal      = "cfPath";
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = "HostName";
                            break;
                        case CONST_CF_ShareName:
                            retVal = "Cust_ShareName";
                            break;
                        case CONST_CF_SharePassworded:
                            // The selector and the returned name differ: CF_Passworded returns
                            // "cfPasswordedEx".
                            retVal = "cfPasswordedEx";
                            break;
                        case CONST_CF_SharePath:
                            retVal = "cfPath";
                            break;
                        case CONST_CF_ShareRemark:
                            retVal = "cfRemark";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs and swallows the exception; the default chosen for grType is returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Handles the service fields. Example: Sorting with PARGS_SortingField = "CF_StartType"
        /// returns "cfStart", and with the parameter absent it returns "cfStatus".
        /// </summary>
        public static string ServicesCFName(DevExpress.XtraReports.Parameters.ParameterCollection Parameters, GroupingType grType, bool bGetFriendlyName)
        {
            string retVal = "";

            try
            {
                string strFieldVal = "";
                switch (grType)
                {
                    case GroupingType.Grouping1:
                        retVal      = CONST_CF_Computer;
                        strFieldVal = Parameters["PARGS_GroupingField1"] != null ? Parameters["PARGS_GroupingField1"].Value.ToString() : "";
                        break;
                    case GroupingType.Grouping2:
                        retVal      = "Cust_ServiceName";
                        strFieldVal = Parameters["PARGS_GroupingField2"] != null ? Parameters["PARGS_GroupingField2"].Value.ToString() : "";
                        break;
                    case GroupingType.Sorting:
                        // The Sorting default is the same field that the CF_State selector maps
                        // to.
                        retVal      = "cfStatus";
                        strFieldVal = Parameters["PARGS_SortingField"] != null ? Parameters["PARGS_SortingField"].Value.ToString() : "";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrEmpty(strFieldVal))
                {
                    switch (strFieldVal)
                    {
                        case CONST_CF_Computer:
                            retVal = "HostName";
                            break;
                        case CONST_CF_ServiceName:
                            retVal = "Cust_ServiceName";
                            break;
                        case CONST_CF_ServiceStartType:
                            // CF_StartType returns "cfStart" and CF_State returns "cfStatus"; the
                            // returned names do not follow the selector names.
                            retVal = "cfStart";
                            break;
                        case CONST_CF_ServiceState:
                            retVal = "cfStatus";
                            break;
                        case CONST_CF_ServiceAccountName:
                            retVal = "cfAccountName";
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs and swallows the exception; the default chosen for grType is returned.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
            }
            return retVal;
        }
    }
}

namespace Reports
{
    /// <summary>
    /// A separate static helper class in the same namespace, with no state of its own.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Returns true for null, for "" and for text made only of whitespace. Example: "  \t"
        /// trims to length 0 and gives true, while " a " trims to "a" and gives false.
        /// </summary>
        public static bool IsFieldEmpty(string fieldText)
        {
            bool retVal = false;

            try
            {
                // IsNullOrEmpty runs first and short-circuits, so Trim is never called on a null
                // string.
                retVal = String.IsNullOrEmpty(fieldText) || fieldText.Trim().Length == 0;
            }
            catch (Exception exc)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", exc.Message);
                // On any exception the method logs it and reports the field as not empty.
                return false;
            }
            return retVal;
        }
    }
}
