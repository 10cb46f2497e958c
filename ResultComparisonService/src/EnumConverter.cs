using System;
using System.Collections.Generic;
using System.Reflection;
using HubBetweenProducts;
using NetFrameworkExtension;
using Logging;

namespace ResultComparisonService
{
    public class EnumConverter
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static ResultsCategoryName ConvertComparisonCategoryToResultsCategoryName(ComparisonCategory comparisonCategory)
        {
            var resultsCategoryName = (ResultsCategoryName)0;

            try
            {
                if (!EnumUtils.EnumTryParse<ResultsCategoryName>(comparisonCategory.ToString(), out resultsCategoryName))
                {
                    if (ComparisonCategory.MissingSecurityUpdates == comparisonCategory || ComparisonCategory.MissingNonSecurityUpdates == comparisonCategory)
                    {
                        resultsCategoryName = ResultsCategoryName.MissingPatches;
                    }
                    else if (ComparisonCategory.InstalledSecurityUpdates == comparisonCategory || ComparisonCategory.InstalledNonSecurityUpdates == comparisonCategory)
                    {
                        resultsCategoryName = ResultsCategoryName.InstalledPatches;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return resultsCategoryName;
        }

        public static List<DetailedComparisonType> ConvertComparisonCategoryToDetailedComparisonTypes(ComparisonCategory comparisonCategory)
        {
            List<DetailedComparisonType> detailedComparisonTypes = new List<DetailedComparisonType>();

            DetailedComparisonType detailedComparisonType;
            if (EnumUtils.EnumTryParse<DetailedComparisonType>(comparisonCategory.ToString(), out detailedComparisonType))
            {
                detailedComparisonTypes.Add(detailedComparisonType);
            }
            else
            {
                switch (comparisonCategory)
                {
                    case ComparisonCategory.VulnerabilitiesAlerts:
                        detailedComparisonTypes.Add(DetailedComparisonType.DNSAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.FTPAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.MailAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.MiscAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.RegistryAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.RootkitAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.RPCAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.ServiceAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.WebAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.InfoAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.SoftwareAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.HardwareAlerts);
                        break;
                    case ComparisonCategory.VulnerabilitiesSoftware:
                        detailedComparisonTypes.Add(DetailedComparisonType.UnauthorizedApplicationsAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.SecurityProductsAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.MalwareProtectionAlerts);
                        detailedComparisonTypes.Add(DetailedComparisonType.FirewallAlerts);
                        break;
                    case ComparisonCategory.VulnerabilitiesUsb:
                        detailedComparisonTypes.Add(DetailedComparisonType.BlackListedUsbDevicesAlerts);
                        break;
                    case ComparisonCategory.VulnerabilitiesNics:
                        detailedComparisonTypes.Add(DetailedComparisonType.BlackListedNetworkDevicesAlerts);
                        break;
                    case ComparisonCategory.VulnerabilitiesBackdoors:
                        detailedComparisonTypes.Add(DetailedComparisonType.Backdoors);
                        break;
                    case ComparisonCategory.MissingServicePacks:
                    case ComparisonCategory.MissingSecurityUpdates:
                    case ComparisonCategory.MissingNonSecurityUpdates:
                        detailedComparisonTypes.Add(DetailedComparisonType.MissingHotfixes);
                        break;
                    case ComparisonCategory.InstalledServicePacks:
                    case ComparisonCategory.InstalledSecurityUpdates:
                    case ComparisonCategory.InstalledNonSecurityUpdates:
                        detailedComparisonTypes.Add(DetailedComparisonType.Hotfixes);
                        break;
                    case ComparisonCategory.TcpPorts:
                        detailedComparisonTypes.Add(DetailedComparisonType.TCPPorts);
                        break;
                    case ComparisonCategory.UdpPorts:
                        detailedComparisonTypes.Add(DetailedComparisonType.UDPPorts);
                        break;
                    case ComparisonCategory.ComputerInformation:
                        detailedComparisonTypes.Add(DetailedComparisonType.GeneralScans);
                        detailedComparisonTypes.Add(DetailedComparisonType.Names);
                        detailedComparisonTypes.Add(DetailedComparisonType.GeneralHost);
                        detailedComparisonTypes.Add(DetailedComparisonType.VulnerabilityLevel);
                        break;
                    case ComparisonCategory.UserGroups:
                        detailedComparisonTypes.Add(DetailedComparisonType.Groups);
                        break;
                    case ComparisonCategory.PasswordPolicies:
                        detailedComparisonTypes.Add(DetailedComparisonType.PasswordPolicy);
                        break;
                    case ComparisonCategory.SecurityAuditPolicies:
                        detailedComparisonTypes.Add(DetailedComparisonType.SecurityAudit);
                        break;
                    case ComparisonCategory.HardwareDevices:
                        detailedComparisonTypes.Add(DetailedComparisonType.Transports);
                        detailedComparisonTypes.Add(DetailedComparisonType.UsbDevices);
                        
                        detailedComparisonTypes.Add(DetailedComparisonType.Processors);
                        detailedComparisonTypes.Add(DetailedComparisonType.Motherboards);
                        detailedComparisonTypes.Add(DetailedComparisonType.StorageDevices);
                        detailedComparisonTypes.Add(DetailedComparisonType.DisplayAdapters);

                        detailedComparisonTypes.Add(DetailedComparisonType.Memory);
                        detailedComparisonTypes.Add(DetailedComparisonType.OtherHardwareDevices);
                        break;
                    case ComparisonCategory.Software:
                        detailedComparisonTypes.Add(DetailedComparisonType.AppsInstalled);
                        break;
                }
            }

            return detailedComparisonTypes;
        }

        public static AlertType ConvertDetailedComparisonTypeToAlertType(DetailedComparisonType detailedComparisonType)
        {
            AlertType alertType = AlertType.Ftp;
            switch (detailedComparisonType)
            {
                case DetailedComparisonType.DNSAlerts:
                    alertType = AlertType.Dns;
                    break;
                case DetailedComparisonType.FTPAlerts:
                    alertType = AlertType.Ftp;
                    break;
                case DetailedComparisonType.MailAlerts:
                    alertType = AlertType.Mail;
                    break;
                case DetailedComparisonType.MiscAlerts:
                    alertType = AlertType.Miscellaneous;
                    break;
                case DetailedComparisonType.RegistryAlerts:
                    alertType = AlertType.Registry;
                    break;
                case DetailedComparisonType.RootkitAlerts:
                    alertType = AlertType.Rootkit;
                    break;
                case DetailedComparisonType.RPCAlerts:
                    alertType = AlertType.Rpc;
                    break;
                case DetailedComparisonType.ServiceAlerts:
                    alertType = AlertType.Services;
                    break;
                case DetailedComparisonType.WebAlerts:
                    alertType = AlertType.Web;
                    break;
                case DetailedComparisonType.InfoAlerts:
                    alertType = AlertType.Information;
                    break;
                case DetailedComparisonType.SoftwareAlerts:
                    alertType = AlertType.Software;
                    break;
                case DetailedComparisonType.HardwareAlerts:
                    alertType = AlertType.Hardware;
                    break;
                case DetailedComparisonType.UnauthorizedApplicationsAlerts:
                    alertType = AlertType.UnauthorizedApplications;
                    break;
                case DetailedComparisonType.SecurityProductsAlerts:
                    alertType = AlertType.SecurityProducts;
                    break;
                case DetailedComparisonType.MalwareProtectionAlerts:
                    alertType = AlertType.MalwareProtection;
                    break;
                case DetailedComparisonType.FirewallAlerts:
                    alertType = AlertType.Firewall;
                    break;
                case DetailedComparisonType.BlackListedUsbDevicesAlerts:
                    alertType = AlertType.BlackListedUsbDevices;
                    break;
                case DetailedComparisonType.BlackListedNetworkDevicesAlerts:
                    alertType = AlertType.BlackListedNetworkDevices;
                    break;
            }

            return alertType;
        }

        internal static string ConvertAlertTypeToValueInColumnTypeFromTableAlert(AlertType alertType)
        {
            string valueInColumnTypeFromTableAlert = alertType.ToString();
            if (alertType == AlertType.Ftp)
            {
                valueInColumnTypeFromTableAlert = "FTP";
            }
            else if (AlertType.Rpc == alertType)
            {
                valueInColumnTypeFromTableAlert = "RPC";
            }
            else if (AlertType.Dns == alertType)
            {
                valueInColumnTypeFromTableAlert = "DNS";
            }
            else if (AlertType.BlackListedNetworkDevices == alertType)
            {
                valueInColumnTypeFromTableAlert = "Black listed network devices";
            }
            else if (AlertType.BlackListedUsbDevices == alertType)
            {
                valueInColumnTypeFromTableAlert = "Black listed USB devices";
            }
            else if (AlertType.UnauthorizedApplications == alertType)
            {
                valueInColumnTypeFromTableAlert = "Unauthorized applications";
            }
            else if (AlertType.SecurityProducts == alertType)
            {
                valueInColumnTypeFromTableAlert = "Security products";
            }
            else if (AlertType.MalwareProtection == alertType)
            {
                valueInColumnTypeFromTableAlert = "Malware protection";
            }
            return valueInColumnTypeFromTableAlert;
        }

        public static bool TryConvertVulnerabilityLevelToVulnerabilityLevelName(int vulnerabilityLevelAsInteger, out VulnerabilityLevelName value)
        {
            bool success = false;
            value = VulnerabilityLevelName.NA;
            if (vulnerabilityLevelAsInteger >= 0 && vulnerabilityLevelAsInteger <= 10)
            {
                success = true;

                if (vulnerabilityLevelAsInteger == 0)
                {
                    value = VulnerabilityLevelName.NA;
                }
                else if (vulnerabilityLevelAsInteger >= 1 && vulnerabilityLevelAsInteger <= 4)
                {
                    value = VulnerabilityLevelName.Low;
                }
                else if (vulnerabilityLevelAsInteger >= 5 && vulnerabilityLevelAsInteger <= 7)
                {
                    value = VulnerabilityLevelName.Medium;
                }
                else if (vulnerabilityLevelAsInteger >= 8 && vulnerabilityLevelAsInteger <= 10)
                {
                    value = VulnerabilityLevelName.High;
                }
            }

            return success;
        }
    }
}
