/*
 * Holds one computer's dashboard row and turns its raw stored values into display text, icon paths
 * and Yes/No flags. The raw fields are plain settable properties. Each derived read-only property
 * recomputes its value on every read by calling a private helper, so changing a raw field changes
 * its display at once with no refresh step. The credential status and virtual machine fields are
 * packed strings split on '#'. Unparseable input falls back to empty, No or NA instead of
 * throwing, and credential parsing problems are logged.
 */
using Logging;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using WebApp.Areas.Dashboard.Helpers;
using WebApp.Models;
using ComputersResources = WebApp.Areas.Dashboard.DashboardResources.Computers.ComputersResources;

namespace WebApp.Areas.Dashboard.Models.Computers
{
    public class Computer
    {
        /// <summary>
        /// The static initializer runs inside Computer's type initializer, so the declaring type
        /// resolves to Computer; only the credential parsing below writes to this log.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Computer() { }
        public long ComputerID { get; set; }
        /// <summary>
        /// Raw host name as stored; reads go through HostName, which may return IP instead.
        /// </summary>
        private string hostName;
        /// <summary>
        /// Falls back to IP when the stored name is null or empty, so a computer known only by its
        /// address still gets a label; assigning null or empty here makes later reads return IP.
        /// </summary>
        public string HostName
        {
            get
            {
                if (!String.IsNullOrEmpty(hostName))
                    return hostName;
                else
                    return IP;
            }
            set
            {
                hostName = value;
            }
        }
        public string UsesARelayAgent { get; set; }
        public string IP { get; set; }
        public string HostFormatted { get; set; }
        public string Domain { get; set; }
        public string OU { get; set; }
        public int? FormFactor { get; set; }

        public string OperatingSystem { get; set; }
        /// <summary>
        /// Prefixes the OS name with the form factor, where a null form factor counts as 0:
        /// FormFactor 2 with OperatingSystem "X" gives "2_X", and FormFactor null gives "0_X". With
        /// no OS name the result is empty whatever the form factor is.
        /// </summary>
        public string CustomOperatingSystem
        {
            get
            {
                return String.IsNullOrEmpty(OperatingSystem) ? string.Empty : string.Format("{0}_{1}", FormFactor ?? 0, OperatingSystem);
            }
        }
        public string ServicePack { get; set; }
        public string NetworkRole { get; set; }
        public string ServerStateString
        {
            get
            {
                return GetComputerServerState(NetworkRole);
            }
        }

        public int? VulnLevel { get; set; }
        public DateTime? LastScanned { get; set; }
        public DateTime? LastAudited { get; set; }
        public string Model { get; set; }
        public string Manufacturer { get; set; }

        /// <summary>
        /// Keeps the value exactly as set; only the getter below filters it.
        /// </summary>
        private DateTime? operatingSystemDatabaseInstallTime;
        /// <summary>
        /// Any date before 1 January 1900, DateTime.MinValue included, reads as null, so an
        /// out-of-range stored install time shows as no date.
        /// </summary>
        public DateTime? OSInstallDate
        {
            get
            {
                return ((operatingSystemDatabaseInstallTime == null) || (operatingSystemDatabaseInstallTime < new DateTime(1900, 1, 1))) ? null : operatingSystemDatabaseInstallTime;
            }
            set
            {
                operatingSystemDatabaseInstallTime = value;
            }
        }
        public string ServiceTag { get; set; }
        public string CredStatus { get; set; }
        /// <summary>
        /// A CredStatus that can't be parsed gives an empty string, because it becomes NA and
        /// GetCredentialsStatusString has no case for NA.
        /// </summary>
        public string CredStatusString
        {
            get
            {
                return GetCredentialsStatusString(GetCredentialsState(this.CredStatus));
            }
        }
        public string LanguageID { get; set; }
        public string LanguageDisplayName
        {
            get
            {
                return GetLanguageDisplayName(LanguageID);
            }
        }
        public string VM { get; set; }
        /// <summary>
        /// VM holds a packed "flag#detail" string; GetVirtualMachineStatus turns it into Yes, "Yes
        /// (detail)", No or the empty sign.
        /// </summary>
        public string VMStatusString
        {
            get
            {
                return GetVirtualMachineStatus(VM);
            }
        }
        public DateTime? AgentLastResult { get; set; }
        public DateTime? AgentUpdateStartTime { get; set; }
        public int? AgentUpdateStatus { get; set; }
        public string ScanSchedule { get; set; }
        public string AgentDeployPatches { get; set; }
        /// <summary>
        /// Here and in the two properties below, only a stored "1" yields text, which is the Yes
        /// string. "0", "-1", null or anything else gives an empty string, so these properties
        /// never reach the No and NA branches of GetYesNoFieldString.
        /// </summary>
        public string AgentDeployPatchesString
        {
            get
            {
                return (AgentDeployPatches == DashboardComputersEnums.CONST_YESValue.ToString()) ? GetYesNoFieldString(this.AgentDeployPatches) : string.Empty;
            }
        }
        public string AgentDeploySPs { get; set; }
        public string AgentDeploySPsString
        {
            get
            {
                return (AgentDeploySPs == DashboardComputersEnums.CONST_YESValue.ToString()) ? GetYesNoFieldString(this.AgentDeploySPs) : string.Empty;
            }
        }
        public string AgentUninstApps { get; set; }
        public string AgentUninstAppsString
        {
            get
            {
                return (AgentUninstApps == DashboardComputersEnums.CONST_YESValue.ToString()) ? GetYesNoFieldString(this.AgentUninstApps) : string.Empty;
            }
        }

        public int? IsARelayAgent { get; set; }
        /// <summary>
        /// A null IsARelayAgent is passed as -1, which matches no RelayStatus member and so shows
        /// No, the same as Inactive (0).
        /// </summary>
        public string IsARelayAgentString
        {
            get
            {
                return GetRelayStatus(IsARelayAgent.HasValue ? IsARelayAgent.Value : -1);
            }
        }
        public int? DiskDrives { get; set; }
        public decimal? FreeDiskSpaceGB { get; set; }
        public int? MemoryAmount { get; set; }
        public int? ProcessorsCount { get; set; }
        public int? OtherDevices { get; set; }
        public int? TCPPorts { get; set; }
        public int? UDPPorts { get; set; }
        public int? BackdoorsCount { get; set; }
        public int? SharesCount { get; set; }
        public int? AuditCount { get; set; }
        /// <summary>
        /// Null gives empty text and 1 gives Yes; any other value, 0 or 5 for example, gives No.
        /// </summary>
        public string AuditCountString
        {
            get
            {
                if (AuditCount.HasValue)
                    return ((AuditCount == DashboardComputersEnums.CONST_YESValue) && AuditCount.HasValue) ? ComputersResources.IDS_YES : ComputersResources.IDS_NO;
                else
                    return string.Empty;
            }
        }
        public int? UsersCount { get; set; }
        public int? GroupsCount { get; set; }
        public int? LoggedOnCount { get; set; }
        public int? MissingPatches { get; set; }
        public int? MissingSP { get; set; }
        public int? MissingNonSecurityPatches { get; set; }
        public int? InstalledNonSecurityPatches { get; set; }
        public int? InstalledPatches { get; set; }
        public int? InstalledSP { get; set; }
        public int? VulnHigh { get; set; }
        public int? VulnMedium { get; set; }
        public int? VulnLow { get; set; }
        public int? VulnPotential { get; set; }
        public int? InstalledApps { get; set; }
        public int? UnauthAppsCount { get; set; }
        public int? InstalledAV { get; set; }
        public int? InstalledAS { get; set; }
        public int? APCount { get; set; }
        public int? BCSCount { get; set; }
        public int? DLPSCount { get; set; }
        public int? DACSCount { get; set; }
        public int? DESCount { get; set; }
        public int? FSCount { get; set; }
        public int? HASCount { get; set; }
        public int? IMSCount { get; set; }
        public int? P2PSCount { get; set; }
        public int? PMSCount { get; set; }
        public int? UFSCount { get; set; }
        public int? VMSCount { get; set; }
        public int? VCSCount { get; set; }
        public int? WBSCount { get; set; }
        public string Department { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string JobTitle { get; set; }
        public string AttributeValue1 { get; set; }
        public string AttributeValue2 { get; set; }
        public string AttributeValue3 { get; set; }
        public string AttributeValue4 { get; set; }
        public string AttributeValue5 { get; set; }
        public string AttributeValue6 { get; set; }
        public string AttributeValue7 { get; set; }
        public string AttributeValue8 { get; set; }
        public string AttributeValue9 { get; set; }
        public string AttributeValue10 { get; set; }
        /// <summary>
        /// Parses CredStatus again on each read, so the icon follows the same state as
        /// CredStatusString.
        /// </summary>
        public string CredentialsImageUrl
        {
            get
            {
                return GetCredentialsImageUrl(CredStatus);
            }
        }
        public int? AgentStatus { get; set; }
        /// <summary>
        /// A null AgentStatus is cast as 0 (AgentNotInstalled) before conversion; an int outside
        /// the enum still casts and reaches the helper unchanged.
        /// </summary>
        public string AgentStatusString
        {
            get
            {
                return DashboardComputersHelper.ConvertAgentStatusToString((DashboardComputersEnums.AgentStatus)(AgentStatus ?? 0));
            }
        }
        /// <summary>
        /// Levels other than 10 get a "0" before the number: VulnLevel 3 gives "CompVuln03.gif" and
        /// 10 gives "CompVuln10.gif". A null level is not 10 and formats as nothing, so it yields
        /// "CompVuln0.gif".
        /// </summary>
        public string VulnerabilityImageUrl
        {
            get
            {
                return string.Format("{0}{1}.gif", (VulnLevel != 10) ? "~/Content/Images/VulnerabilityLevel/CompVuln0" : "~/Content/Images/VulnerabilityLevel/CompVuln", VulnLevel);
            }
        }
        /// <summary>
        /// The file name after the folder is whatever Utils.GetImageIndex returns for the OS
        /// string, with 0 as its second argument.
        /// </summary>
        public string OSImageUrl
        {
            get
            {
                return string.Format("~/Content/Images/OperatingSystems/{0}", WebApp.Models.Utils.GetImageIndex(this.OperatingSystem, 0));
            }
        }
        /// <summary>
        /// Expects three '#'-separated parts: the auth type, the inheritance flag and the error
        /// flag. For example "-1#0#0" gives NotSet_Valid, "1#0#1" gives Set_Errors and "3#1#0"
        /// gives SetInherited_Valid. Null or empty input returns NA without logging, and a wrong
        /// part count returns NA with a warning.
        /// </summary>
        private DashboardComputersEnums.CredentialsState GetCredentialsState(string credentialsData)
        {
            DashboardComputersEnums.CredentialsState credentials = DashboardComputersEnums.CredentialsState.NA;
            try
            {
                if (!string.IsNullOrEmpty(credentialsData))
                {
                    string[] statusValues = credentialsData.Split(DashboardComputersEnums.CONST_VMDataSeparator);
                    if (statusValues.Length == 3)
                    {
                        int authTypeValue;
                        // Any third part other than "0" means errors, so "1", "2" or an empty part
                        // all count as errors.
                        bool hasErrors = statusValues[2] != DashboardComputersEnums.CONST_NOValue.ToString();
                        if (int.TryParse(statusValues[0], out authTypeValue))
                        {
                            // When the type is NotSet, the inheritance flag in the second part is
                            // not read.
                            if (authTypeValue == (int)DashboardComputersEnums.CredentialsType.NotSet)
                                credentials = (hasErrors ? DashboardComputersEnums.CredentialsState.NotSet_Errors : DashboardComputersEnums.CredentialsState.NotSet_Valid);
                            else
                            {
                                // Only exactly "0" means the computer's own credentials; any other
                                // second part, an empty one included, is treated as inherited.
                                if (statusValues[1] == DashboardComputersEnums.CONST_CredentialsNotInheritedValue)
                                    credentials = (hasErrors ? DashboardComputersEnums.CredentialsState.Set_Errors : DashboardComputersEnums.CredentialsState.Set_Valid);
                                else
                                    credentials = (hasErrors ? DashboardComputersEnums.CredentialsState.SetInherited_Errors : DashboardComputersEnums.CredentialsState.SetInherited_Valid);
                            }
                        }
                        else
                        {
                            // A non-numeric type is treated as not set, but the error flag still
                            // applies: "x#0#1" gives NotSet_Errors.
                            credentials = hasErrors ? DashboardComputersEnums.CredentialsState.NotSet_Errors : DashboardComputersEnums.CredentialsState.NotSet_Valid;
                            Log.Warn("Credentials field first section is not nummeric - considerring credentials not set");
                        }

                    }
                    else
                    {
                        credentials = DashboardComputersEnums.CredentialsState.NA;
                        Log.Warn("Credentials field value is invalid ");
                    }
                }
            }
            catch (Exception exp)
            {
                // Every exception in parsing is logged and reported as NA, so the property getters
                // that call this don't throw for bad data.
                Log.Error(exp);
                credentials = DashboardComputersEnums.CredentialsState.NA;
            }
            return credentials;
        }
        /// <summary>
        /// NA or any state not listed leaves the result empty.
        /// </summary>
        private string GetCredentialsStatusString(DashboardComputersEnums.CredentialsState credentials)
        {
            string result = string.Empty;
            switch (credentials)
            {
                case DashboardComputersEnums.CredentialsState.NotSet_Errors:
                    result = ComputersResources.IDS_NotSet_ErrorsEncountered;
                    break;
                case DashboardComputersEnums.CredentialsState.Set_Errors:
                    result = ComputersResources.IDS_Set_ErrorsEncountered;
                    break;
                case DashboardComputersEnums.CredentialsState.SetInherited_Errors:
                    result = ComputersResources.IDS_Set_Inherited_ErrorsEncountered;
                    break;
                case DashboardComputersEnums.CredentialsState.NotSet_Valid:
                    result = ComputersResources.IDS_NotSet;
                    break;
                case DashboardComputersEnums.CredentialsState.Set_Valid:
                    result = ComputersResources.IDS_Set;
                    break;
                case DashboardComputersEnums.CredentialsState.SetInherited_Valid:
                    result = ComputersResources.IDS_Set_Inherited;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only statuses 1 to 3 have their own text, and Active shows as plain Yes. Inactive (0),
        /// the -1 used for null and any other number show No.
        /// </summary>
        private string GetRelayStatus(int relayStatus)
        {
            string result;
            switch (relayStatus)
            {
                case (int)DashboardComputersEnums.RelayStatus.PendingActivation:
                    result = ComputersResources.IDS_PendingActivation;
                    break;
                case (int)DashboardComputersEnums.RelayStatus.Active:
                    result = ComputersResources.IDS_YES;
                    break;
                case (int)DashboardComputersEnums.RelayStatus.PendingDeactivation:
                    result = ComputersResources.IDS_PendingDeactivation;
                    break;
                default:
                    result = ComputersResources.IDS_NO;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Null or whitespace-only roles give the empty sign. Other roles are compared untrimmed
        /// and case-sensitively: exactly "Workstation" or "Mobile Device" gives No, and any other
        /// role, such as "Server" or "workstation", gives Yes.
        /// </summary>
        private string GetComputerServerState(string usage)
        {
            string result;
            if (string.IsNullOrEmpty((usage ?? string.Empty).Trim()))
                result = DashboardComputersEnums.CONST_EmptyValueSign;
            else
            {
                result = String.CompareOrdinal(usage, "Workstation") == 0 || String.CompareOrdinal(usage, "Mobile Device") == 0 ? ComputersResources.IDS_NO : ComputersResources.IDS_YES;
            }
            return result;
        }
        private string GetLanguageDisplayName(string langID)
        {
            string result;
            int langIDAsInt;
            // The language ID is stored as hex, for example "0409" gives 1033. The parent culture
            // collapses regional variants, so 1033 shows "EN". An ID the platform doesn't
            // recognise shows the empty sign.
            if (int.TryParse(langID, NumberStyles.HexNumber, null, out langIDAsInt))
            {
                if (!string.IsNullOrEmpty(langID))
                {
                    try
                    {
                        result = new CultureInfo(langIDAsInt).Parent.Name.ToUpper();
                    }
                    catch (ArgumentException)
                    {
                        result = DashboardComputersEnums.CONST_EmptyValueSign;
                    }
                }
                else
                    result = DashboardComputersEnums.CONST_EmptyValueSign;
            }
            else
                result = DashboardComputersEnums.CONST_EmptyValueSign;
            return result;
        }

        /// <summary>
        /// "1" gives Yes, "1#X" gives "Yes (X)" and "1#" gives Yes. A first part other than "1",
        /// such as "0#X", gives No, and null or empty gives the empty sign.
        /// </summary>
        private string GetVirtualMachineStatus(string value)
        {
            string result;
            //NULL in table
            if (string.IsNullOrEmpty(value))
                result = DashboardComputersEnums.CONST_EmptyValueSign;
            else
            {
                string[] statusValue = value.Split(DashboardComputersEnums.CONST_VMDataSeparator);
                if (statusValue.Length > 0)
                {
                    if (statusValue[0] == DashboardComputersEnums.CONST_YESValue.ToString())
                    {
                        if (statusValue.Length > 1 && !string.IsNullOrEmpty(statusValue[1]))
                            result = string.Format("{0} ({1})", ComputersResources.IDS_YES, statusValue[1]);
                        else
                            result = ComputersResources.IDS_YES;
                    }
                    else
                        result = ComputersResources.IDS_NO;
                }
                else
                    result = DashboardComputersEnums.CONST_EmptyValueSign;
            }
            return result;
        }
        /// <summary>
        /// Uses the same GetCredentialsState as CredStatusString, so the icon and the text always
        /// agree. The three error states get the issues icon, the three valid states get the
        /// no-issues icon, and NA gets an empty URL.
        /// </summary>
        private string GetCredentialsImageUrl(string credStatus)
        {
            string result;
            var credState = GetCredentialsState(credStatus);
            switch (credState)
            {
                case DashboardComputersEnums.CredentialsState.NotSet_Errors:
                case DashboardComputersEnums.CredentialsState.Set_Errors:
                case DashboardComputersEnums.CredentialsState.SetInherited_Errors:
                    result = "~/Content/Images/Dashboard/Computers/CredentialsIssues_16x16.png";
                    break;
                case DashboardComputersEnums.CredentialsState.NotSet_Valid:
                case DashboardComputersEnums.CredentialsState.Set_Valid:
                case DashboardComputersEnums.CredentialsState.SetInherited_Valid:
                    result = "~/Content/Images/Dashboard/Computers/NoCredentialsIssues_16x16.png";
                    break;

                default:
                    result = string.Empty;
                    break;
            }
            return result;
        }

        /// <summary>
        /// A failed parse leaves intValue at 0, so non-numeric text shows No; numbers other than
        /// -1, 0 and 1 give an empty string.
        /// </summary>
        private string GetYesNoFieldString(string value)
        {
            string result = string.Empty;
            int intValue;
            int.TryParse(value, out intValue);

            switch (intValue)
            {
                case -1:
                    result = ComputersResources.IDS_NA;
                    break;
                case 0:
                    result = ComputersResources.IDS_NO;
                    break;
                case 1:
                    result = ComputersResources.IDS_YES;
                    break;
            }
            return result;
        }
    }
}
