/*
 * Builds the network security history report and, at print time, sets its header and footer images
 * from the logo parameters. It also narrows the history subreport to the comparison types whose
 * boolean include-parameters are true. GetSelectedTypesEnumeration calls AddTypeID once per type
 * in a fixed order, growing a comma-separated list of numeric IDs. The history subreport's
 * BeforePrint handler turns that list into an "In" filter. Each handler logs and swallows its
 * exceptions, so a failure never stops printing.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Diagnostics.CodeAnalysis;
using NorveRio;
using lsapidotnet;
using System.Data.SqlClient;

namespace Reports
{
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Name cannot be changed - used in SPs")]
    public partial class R07_NetworkSecHistory : DevExpress.XtraReports.UI.XtraReport
    {
        public R07_NetworkSecHistory()
        {
            InitializeComponent();
            // Runs after InitializeComponent and before any BeforePrint handler, so the handlers
            // can always log under this report's name.
            LANDETROLog.InitializeLogging("R07_NetworkSecHistory", "reporting");
        }

        /// <summary>
        /// Wired to the report's own BeforePrint in InitializeComponent. Both logo parameters
        /// default to empty strings. A null Value would make ToString throw, and the catch logs
        /// that. If the header succeeds and the footer throws, only the header URL is set.
        /// </summary>
        private void R07_NetworkSecHistory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
			try {
            xrpHeader.ImageUrl = PAR_HeaderLogo.Value.ToString();
            xrpFooter.ImageUrl = PAR_FooterLogo.Value.ToString();
			} catch (Exception ex) {
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
        }

        /// <summary>
        /// Runs just before the history subreport prints, so the filter reflects the parameter
        /// values at that moment rather than at construction.
        /// </summary>
        private void SR01_NSHHistory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
			try {
            string sTypes = GetSelectedTypesEnumeration();
            // An empty list clears the filter, so every history row is shown instead of an empty
            // "In ()" list. For example, "3,4,5" becomes "[Type] In (3,4,5)".
            sR01_NSHHistory1.FilterString = String.IsNullOrEmpty(sTypes) ? "" : string.Format("[Type] In ({0})", sTypes);
			} catch (Exception ex) {
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
        }

        /// <summary>
        /// The order of the calls below only fixes the order of IDs in the list; it has no effect
        /// on which rows the "In" filter matches.
        /// </summary>
        private string GetSelectedTypesEnumeration()
        {
			try {
            string sRet = "";

            sRet = AddTypeID(sRet, IDS_RI_VulnLevel, CompareUtils.CompareTypes.CMP00_VulnLevel);
            sRet = AddTypeID(sRet, IDS_RI_GeneralHostInf, CompareUtils.CompareTypes.CMP01_GeneralHostInf);
            sRet = AddTypeID(sRet, IDS_RI_Users, CompareUtils.CompareTypes.CMP02_Users);
            sRet = AddTypeID(sRet, IDS_RI_Groups, CompareUtils.CompareTypes.CMP03_Groups);

            // We want ports or total amount of Ports, with or without normal ports. In the report however, we won't tell the difference
            sRet = AddTypeID(sRet, IDS_RI_Ports, String.Format("{0},{1}", ((int)CompareUtils.CompareTypes.CMP04_Ports).ToString(), ((int)CompareUtils.CompareTypes.CMP05_AllPortsCount).ToString()));

            sRet = AddTypeID(sRet, IDS_RI_Services, CompareUtils.CompareTypes.CMP06_Services);
            sRet = AddTypeID(sRet, IDS_RI_Shares, CompareUtils.CompareTypes.CMP07_Shares);
            sRet = AddTypeID(sRet, IDS_RI_NetDevices, CompareUtils.CompareTypes.CMP08_NetDevices);
            sRet = AddTypeID(sRet, IDS_RI_Netbios, CompareUtils.CompareTypes.CMP09_Names);
            sRet = AddTypeID(sRet, IDS_RI_Registry, CompareUtils.CompareTypes.CMP10_Registry);
            sRet = AddTypeID(sRet, IDS_RI_Backdoors, CompareUtils.CompareTypes.CMP11_Backdoors);
            sRet = AddTypeID(sRet, IDS_RI_DNSAlerts, CompareUtils.CompareTypes.CMP13_DNSAlerts);
            sRet = AddTypeID(sRet, IDS_RI_FTPAlerts, CompareUtils.CompareTypes.CMP14_FTPAlerts);
            sRet = AddTypeID(sRet, IDS_RI_Hotfixes, CompareUtils.CompareTypes.CMP15_Hotfixes);
            sRet = AddTypeID(sRet, IDS_RI_InfoAlerts, CompareUtils.CompareTypes.CMP16_InfoAlerts);
            sRet = AddTypeID(sRet, IDS_RI_MailAlerts, CompareUtils.CompareTypes.CMP17_MailAlerts);
            sRet = AddTypeID(sRet, IDS_RI_MiscAlerts, CompareUtils.CompareTypes.CMP18_MiscAlerts);
            sRet = AddTypeID(sRet, IDS_RI_RegistryAlerts, CompareUtils.CompareTypes.CMP20_RegistryAlerts);
            sRet = AddTypeID(sRet, IDS_RI_RPCAlerts, CompareUtils.CompareTypes.CMP21_RPCAlerts);
            sRet = AddTypeID(sRet, IDS_RI_RPCServices, CompareUtils.CompareTypes.CMP22_RPCServices);
            sRet = AddTypeID(sRet, IDS_RI_SecurityAudit, CompareUtils.CompareTypes.CMP23_SecurityAudit);
            sRet = AddTypeID(sRet, IDS_RI_MissingHotfixes, CompareUtils.CompareTypes.CMP24_MissingHotfixes);
            sRet = AddTypeID(sRet, IDS_RI_ServiceAlerts, CompareUtils.CompareTypes.CMP25_ServiceAlerts);
            sRet = AddTypeID(sRet, IDS_RI_PassPol, CompareUtils.CompareTypes.CMP26_PasswordPolicy);
            sRet = AddTypeID(sRet, IDS_RI_USBDevices, CompareUtils.CompareTypes.CMP27_USBDevices);
            sRet = AddTypeID(sRet, IDS_RI_Apps, CompareUtils.CompareTypes.CMP28_Apps);
            sRet = AddTypeID(sRet, IDS_RI_UnauthAppsAlerts, CompareUtils.CompareTypes.CMP29_UnauthAppsAlerts);
            sRet = AddTypeID(sRet, IDS_RI_SecurityProdAlerts, CompareUtils.CompareTypes.CMP30_SecurityProdAlerts);
            sRet = AddTypeID(sRet, IDS_RI_SoftwareAlerts, CompareUtils.CompareTypes.CMP31_SoftwareAlerts);
            sRet = AddTypeID(sRet, IDS_RI_WebAlerts, CompareUtils.CompareTypes.CMP32_WebAlerts);
            sRet = AddTypeID(sRet, IDS_RI_RootkitAlerts, CompareUtils.CompareTypes.CMP33_RootkitAlerts);
            sRet = AddTypeID(sRet, IDS_RI_Drives, CompareUtils.CompareTypes.CMP34_Drives);
            sRet = AddTypeID(sRet, IDS_RI_Processors, CompareUtils.CompareTypes.CMP35_Processors);
            sRet = AddTypeID(sRet, IDS_RI_Motherboards, CompareUtils.CompareTypes.CMP36_Motherboards);
            sRet = AddTypeID(sRet, IDS_RI_StorageDevices, CompareUtils.CompareTypes.CMP37_StorageDevices);
            sRet = AddTypeID(sRet, IDS_RI_DisplayAdapters, CompareUtils.CompareTypes.CMP38_DisplayAdapters);
            sRet = AddTypeID(sRet, IDS_RI_MemoryDetails, CompareUtils.CompareTypes.CMP39_MemoryDetails);
            // From here on, each ID is likewise appended only when its parameter is true.
            sRet = AddTypeID(sRet, IDS_RI_OtherDevices, CompareUtils.CompareTypes.CMP40_OtherDevices);           
            sRet = AddTypeID(sRet, IDS_RI_BlackUSBDevices, CompareUtils.CompareTypes.CMP41_BlackUSBDevices);
            sRet = AddTypeID(sRet, IDS_RI_BlackNetDevices, CompareUtils.CompareTypes.CMP42_BlackNetDevices);
            sRet = AddTypeID(sRet, IDS_RI_MalwareProtectionAlerts, CompareUtils.CompareTypes.CMP43_MalwareProtectionAlerts);
            sRet = AddTypeID(sRet, IDS_RI_FirewallAlerts, CompareUtils.CompareTypes.CMP44_FirewallAlerts);
            sRet = AddTypeID(sRet, IDS_RI_FirewallAlerts, CompareUtils.CompareTypes.CMP45_MalwareProtectionSoftware);
            
            sRet = AddTypeID(sRet, IDS_RI_AutoRemedDetails, CompareUtils.CompareTypes.CMP_1_AutoRemedDetails);
            // The same parameter also drives the hideNewComputers rule, which hides the
            // new-computers subreport. Here it only adds its type to the history filter.
            sRet = AddTypeID(sRet, IDS_RI_NewComputers, CompareUtils.CompareTypes.CMP_2_NewComputers);
            sRet = AddTypeID(sRet, IDS_RI_Errors, CompareUtils.CompareTypes.CMP_10_Errors);

            // Returns an empty string when no parameter is true, which the caller treats as no
            // filter.
            return sRet;
			} catch (Exception ex) {
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
				// Any exception discards the partial list. The empty result then removes the
				// filter, so the subreport shows all types rather than a subset.
				return "";
			}

        }

        /// <summary>
        /// Returns the list with sID appended when the parameter is true, and the list unchanged
        /// otherwise. sID may itself hold several comma-joined IDs, as the Ports entry passes two.
        /// For example, "3" plus "4,5" gives "3,4,5".
        /// </summary>
        private string AddTypeID(string currentTypes, DevExpress.XtraReports.Parameters.Parameter param, string sID)
        {
            string RetString = currentTypes;
           
            // The unboxing cast throws if Value is not a bool. The caller's catch then turns the
            // whole list into an empty string.
            if ((bool)param.Value)
            {
                // Starting the list with sID alone avoids a leading comma in the filter
                // expression.
                if (String.IsNullOrEmpty(currentTypes)) 
                    return sID.ToString();

                RetString = String.Format("{0},{1}", currentTypes, sID);

            }

            return RetString;
        }
        
        // Overload for dealing with enums as parameters
        private string AddTypeID(string currentTypes, DevExpress.XtraReports.Parameters.Parameter param, CompareUtils.CompareTypes nID)
        {
            // Converts the enum to its integer value and then to a decimal string, so the filter
            // compares the numeric Type values.
            return AddTypeID(currentTypes, param, ((int)nID).ToString());
        }
    }

}
