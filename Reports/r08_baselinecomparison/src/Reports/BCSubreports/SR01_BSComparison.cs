/*
 * Fills in the labels, icons and document-map bookmarks of a comparison subreport whose bands
 * group rows by base computer, then target computer, then category, then compare type. When a
 * compare-type header prints, the numeric CompareType column is parsed and looked up in a table.
 * The table maps each CompareTypes value to a caption, taken from a hidden report parameter, and
 * to a position in the ilstTypes image list. The header's label and icon are then set from that
 * entry, set to N/A, or hidden. The computer header handlers remove the "()" left by the host(IP)
 * calculated fields when the IP is empty. They also nest the bookmarks: base computer at the top,
 * target computer beneath it, and category beneath the target.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using HubBetweenProducts;
using Logging;
using Reports.DataBinds;

namespace Reports.BCSubreports
{
    public partial class SR01_BSComparison : XtraReport
    {
        /// <summary>
        /// Must match the column that ghSubCategory groups on, so the value read here is the one
        /// the current header belongs to.
        /// </summary>
        private const string CompareTypeColumn = "CompareType";
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// InitializeComponent also attaches the BeforePrint handlers below to their labels;
        /// without it none of them run.
        /// </summary>
        public SR01_BSComparison() { InitializeComponent(); }

        /// <summary>
        /// Runs for each compare-type header. Any exception is logged and swallowed, so one bad row
        /// does not stop the report from rendering.
        /// </summary>
        private void xrlSubType_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            try
            {
                // A non-numeric value skips the lookup entirely, leaving the label and icon as
                // they are, but bookmarks are still set.
                int? numericValue = ReadCurrentColumnValue(CompareTypeColumn);
                if (numericValue != null)
                {
                    // Both controls are made visible first because SetXrlSubTypeProperties may
                    // have hidden them for a previous group.
                    SetXrlSubTypeVisibility(true);
                    // The dictionary is rebuilt on every call, so it always reflects the current
                    // parameter values.
                    Dictionary<CompareTypes, CompareTypeValue> compareTypeValueDictionary = CreateCompareTypeDictionary();

                    HandleCompareTypes(compareTypeValueDictionary, (int)numericValue);
                }
                SetBookmarks();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public CompareTypeValue GetCompareTypeValue(string xrlSubTypeText, int imageIndex)
        {
            return new CompareTypeValue(xrlSubTypeText, imageIndex);
        }

        #region xrlSubType_BeforePrint refactoring methods

        /// <summary>
        /// Parses the current row's value through its string form, so a value of 16 and a value of
        /// "16" both yield 16. Unparsable text logs a warning and returns null.
        /// </summary>
        public int? ReadCurrentColumnValue(string compareType)
        {
            int numericValue;
            if (int.TryParse(GetCurrentColumnValue(compareType).ToString(), out numericValue))
            {
                return numericValue;
            }
            Log.Warn("Type field value not determined");
            return null;
        }

        private void HandleCompareTypes(
            Dictionary<CompareTypes, CompareTypeValue> compareTypeValueDictionary,
            int numericValue)
        {
            // Casting an int to an enum never fails, even for an undefined value. Numbers with no
            // entry in the dictionary fall through to the N/A branch.
            if (compareTypeValueDictionary.ContainsKey((CompareTypes)numericValue))
            {
                SetXrlSubTypeProperties(compareTypeValueDictionary, numericValue);
            }
            else
            {
                // Unknown types show the IDS_NA caption with image 0, the first entry in
                // ilstTypes.
                SetSubTypeTextAndImage(GetCompareTypeValue(IDS_NA.Value.ToString(), 0));
            }
        }

        /// <summary>
        /// Repeats what xrlType_BeforePrint does. This keeps the category bookmark under the
        /// current target computer after the sub-type header has been processed.
        /// </summary>
        public void SetBookmarks()
        {
            xrlType.Bookmark = xrlType.Text;
            xrlType.BookmarkParent = xrlTarget;
        }
        #endregion xrlSubType_BeforePrint refactoring methods

        #region help methods

        public void SetXrlSubTypeProperties(
            Dictionary<CompareTypes, CompareTypeValue> compareTypeValueDictionary,
            int compareType)
        {
            if (compareTypeValueDictionary == null) { throw new ArgumentNullException("compareTypeValueDictionary"); }

            // The key is known to exist when this is called from HandleCompareTypes. Any other
            // caller passing a missing key gets a KeyNotFoundException.
            CompareTypeValue compareTypeValue = compareTypeValueDictionary[(CompareTypes)compareType];

            // A null entry means the type is deliberately shown with no heading. CMP15_Hotfixes
            // and CMP24_MissingHotfixes are mapped this way.
            if (compareTypeValue != null)
            {
                SetSubTypeTextAndImage(compareTypeValue);
            }
            else
            {
                SetXrlSubTypeVisibility(false);
            }
        }

        public void SetSubTypeTextAndImage(CompareTypeValue compareTypeValue)
        {
            if (compareTypeValue == null) { throw new ArgumentNullException("compareTypeValue"); }

            xrlSubType.Text = compareTypeValue.XrlSubTypeText;
            // ImageIndex is a position in ilstTypes as loaded in InitializeComponent, which holds
            // indices 0 to 28. Reordering that list changes which icon each type shows.
            xrpSubType.Image = ilstTypes.Images[compareTypeValue.ImageIndex];
        }

        public void SetXrlSubTypeVisibility(bool visibility)
        {
            xrpSubType.Visible = visibility;
            xrlSubType.Visible = visibility;
        }

        public Dictionary<CompareTypes, CompareTypeValue> CreateCompareTypeDictionary()
        {
            // Each entry pairs a caption with an icon index. For example, CMP16_InfoAlerts yields
            // the IDS_CMP16_InfoAlerts value with icon 13. Many alert types share icon 11, and
            // CMP_2_NewComputers reuses icon 1.
            Dictionary<CompareTypes, CompareTypeValue> compareTypeValueDictionary = new Dictionary<CompareTypes, CompareTypeValue>
            {
                { CompareTypes.CMP00_VulnLevel, GetCompareTypeValue(IDS_CMP00_VulnLevel.Value.ToString(), 0) },
                { CompareTypes.CMP01_GeneralHostInf, GetCompareTypeValue(IDS_CMP01_GeneralHostInf.Value.ToString(), 1) },
                { CompareTypes.CMP02_Users, GetCompareTypeValue(IDS_CMP02_Users.Value.ToString(), 2) },
                { CompareTypes.CMP03_Groups, GetCompareTypeValue(IDS_CMP03_Groups.Value.ToString(), 3) },
                { CompareTypes.CMP04_TCPPorts, GetCompareTypeValue(IDS_CMP04_TCPPorts.Value.ToString(), 4) },
                { CompareTypes.CMP05_UDPPorts, GetCompareTypeValue(IDS_CMP05_UDPPorts.Value.ToString(), 5) },
                { CompareTypes.CMP06_Services, GetCompareTypeValue(IDS_CMP06_Services.Value.ToString(), 6) },
                { CompareTypes.CMP07_Shares, GetCompareTypeValue(IDS_CMP07_Shares.Value.ToString(), 7) },
                { CompareTypes.CMP08_NetDevices, GetCompareTypeValue(IDS_CMP08_NetDevices.Value.ToString(), 8) },
                { CompareTypes.CMP09_Names, GetCompareTypeValue(IDS_CMP09_Names.Value.ToString(), 9) },
                { CompareTypes.CMP10_Registry, GetCompareTypeValue(IDS_CMP10_Registry.Value.ToString(), 10) },
                { CompareTypes.CMP11_Backdoors, GetCompareTypeValue(IDS_CMP11_Backdoors.Value.ToString(), 11) },
                { CompareTypes.CMP13_DNSAlerts, GetCompareTypeValue(IDS_CMP13_DNSAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP14_FTPAlerts, GetCompareTypeValue(IDS_CMP14_FTPAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP15_Hotfixes, null },
                { CompareTypes.CMP16_InfoAlerts, GetCompareTypeValue(IDS_CMP16_InfoAlerts.Value.ToString(), 13) },
                { CompareTypes.CMP17_MailAlerts, GetCompareTypeValue(IDS_CMP17_MailAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP18_MiscAlerts, GetCompareTypeValue(IDS_CMP18_MiscAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP20_RegistryAlerts, GetCompareTypeValue(IDS_CMP20_RegistryAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP21_RPCAlerts, GetCompareTypeValue(IDS_CMP21_RPCAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP22_RPCServices, GetCompareTypeValue(IDS_CMP22_RPCServices.Value.ToString(), 14) },
                { CompareTypes.CMP23_SecurityAudit, GetCompareTypeValue(IDS_CMP23_SecurityAudit.Value.ToString(), 15) },
                { CompareTypes.CMP24_MissingHotfixes, null },
                { CompareTypes.CMP25_ServiceAlerts, GetCompareTypeValue(IDS_CMP25_ServiceAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP26_PasswordPolicy, GetCompareTypeValue(IDS_CMP26_PasswordPolicy.Value.ToString(), 17) },
                { CompareTypes.CMP27_USBDevices, GetCompareTypeValue(IDS_CMP27_USBDevices.Value.ToString(), 18) },
                { CompareTypes.CMP28_Apps, GetCompareTypeValue(IDS_CMP28_Apps.Value.ToString(), 19) },
                { CompareTypes.CMP29_UnauthAppsAlerts, GetCompareTypeValue(IDS_CMP29_UnauthAppsAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP30_SecurityProdAlerts, GetCompareTypeValue(IDS_CMP30_SecurityProdAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP31_SoftwareAlerts, GetCompareTypeValue(IDS_CMP31_SoftwareAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP32_WebAlerts, GetCompareTypeValue(IDS_CMP32_WebAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP33_RootkitAlerts, GetCompareTypeValue(IDS_CMP33_RootkitAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP34_Drives, GetCompareTypeValue(IDS_CMP34_Drives.Value.ToString(), 20) },
                { CompareTypes.CMP35_Processors, GetCompareTypeValue(IDS_CMP35_Processors.Value.ToString(), 21) },
                { CompareTypes.CMP36_Motherboards, GetCompareTypeValue(IDS_CMP36_Motherboards.Value.ToString(), 22) },
                { CompareTypes.CMP37_StorageDevices, GetCompareTypeValue(IDS_CMP37_StorageDevices.Value.ToString(), 23) },
                { CompareTypes.CMP38_DisplayAdapters, GetCompareTypeValue(IDS_CMP38_DisplayAdapters.Value.ToString(), 24) },
                { CompareTypes.CMP39_MemoryDetails, GetCompareTypeValue(IDS_CMP39_MemoryDetails.Value.ToString(), 25) },
                { CompareTypes.CMP40_OtherDevices, GetCompareTypeValue(IDS_CMP40_OtherDevices.Value.ToString(), 26) },
                { CompareTypes.CMP41_BlackUSBDevices, GetCompareTypeValue(IDS_CMP41_BlackUSBDevices.Value.ToString(), 11) },
                { CompareTypes.CMP42_BlackNetDevices, GetCompareTypeValue(IDS_CMP42_BlackNetDevices.Value.ToString(), 11) },
                { CompareTypes.CMP43_MalwareProtectionAlerts, GetCompareTypeValue(IDS_CMP43_MalwareProtectionAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP44_FirewallAlerts, GetCompareTypeValue(IDS_CMP44_FirewallAlerts.Value.ToString(), 11) },
                { CompareTypes.CMP45_MalwareProtectionSoftware, GetCompareTypeValue(IDS_CMP45_MalwareProtectionSoftware.Value.ToString(), 19) },

                // Special
                { CompareTypes.CMP_1_AutoRemedDetails, GetCompareTypeValue(IDS_CMP_1_AutoRemedDetails.Value.ToString(), 27) },
                { CompareTypes.CMP_2_NewComputers, GetCompareTypeValue(IDS_CMP_2_NewComputers.Value.ToString(), 1) },
                { CompareTypes.CMP_10_Errors, GetCompareTypeValue(IDS_CMP_10_Errors.Value.ToString(), 28) },
            };
            return compareTypeValueDictionary;
        }        
        #endregion help methods

        /// <summary>
        /// cfBaseComp concatenates BaseHost, "(", BaseIP and ")". A host with an empty IP therefore
        /// prints as "hostA()", which this handler turns into "hostA". The cleaned text becomes a
        /// top-level bookmark.
        /// </summary>
        private void ghBaseComputer_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            xrlCompName.Text = xrlCompName.Text.Replace("()", string.Empty);
            xrlCompName.Bookmark = xrlCompName.Text;
        }

        private void ghTargetComputer_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            // Same cleanup applied to the cfTargetComp value.
            xrlTarget.Text = xrlTarget.Text.Replace("()", string.Empty);
            // Nests the target-computer bookmark under the base computer currently being printed.
            xrlTarget.BookmarkParent = xrlCompName;
            xrlTarget.Bookmark = xrlTarget.Text;
        }

        private void xrlType_BeforePrint(object sender, PrintEventArgs printEventArgs)
        {
            // Places each category bookmark beneath the target computer that owns it.
            xrlType.BookmarkParent = xrlTarget;
            xrlType.Bookmark = xrlType.Text;
        }
    }
}
