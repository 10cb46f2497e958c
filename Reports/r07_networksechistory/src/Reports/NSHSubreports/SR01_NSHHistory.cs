/*
 * Lays out a history subreport whose rows come from the DataTable1 table of a typed dataset: one
 * text line per row, nested under two grouping headers and a sorting header. When the report
 * starts printing, its BeforePrint handler reads the grouping and sorting choices from the report
 * parameters through GSUtils.NshCFName. It stores the resulting column names and element kinds in
 * the m_ fields and rebuilds the group fields of the three header bands. While the bands print,
 * the label handlers read those same fields to show the current group value, shorten dates and
 * chain bookmarks into a three-level tree, and the picture handlers pick an icon by element kind,
 * using OSImage for computers. The cfCategory calculated field turns each row's numeric Type into
 * a display label taken from string parameters, and every event handler catches and logs its own
 * exceptions so printing goes on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using Reports.DataBinds;

namespace Reports.NSHSubreports
{
    public partial class SR01_NSHHistory : XtraReport
    {
        /// <summary>
        /// Column name that NshCFName returns for grouping 1 when asked for the standard form; the
        /// report BeforePrint groups on it unless the element is Category.
        /// </summary>
        private string m_grouping1StandardField;
        /// <summary>
        /// Column name for grouping 1 in its friendly form; the header label prints this column's
        /// value, and the band also groups on it when the element is Category.
        /// </summary>
        private string m_grouping1FriendlyField;
        /// <summary>
        /// Kind of element chosen for grouping 1, written through NshCFName's out argument; it
        /// decides whether the label reformats dates and which image list the picture handler uses.
        /// </summary>
        private GroupingElement m_grouping1Element;

        /// <summary>
        /// The grouping 2 fields follow the same pattern for the middle header band.
        /// </summary>
        private string m_grouping2StandardField;
        private string m_grouping2FriendlyField;
        private GroupingElement m_grouping2Element;

        /// <summary>
        /// The sorting fields drive the innermost header band in the same way as the two groupings.
        /// </summary>
        private string m_sortingField;
        private string m_sortingFriendlyField;
        private GroupingElement m_sortingElement;

        public SR01_NSHHistory()
            : base()
        {
            // Builds the bands, parameters, image lists and calculated fields and attaches all of
            // the BeforePrint handlers plus the cfCategory GetValue handler; the m_ fields stay
            // null until the report's own BeforePrint fills them.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the nine m_ fields from the report parameters, asking NshCFName for each of
        /// grouping 1, grouping 2 and sorting twice, once for the standard column name and once for
        /// the friendly one.
        /// </summary>
        private void GetGroupingFields()
        {
            // If NshCFName throws, fields assigned before the failure hold their new values and
            // the rest keep what they had, which is null on the first print; the band setup that
            // follows then works with those values.
            try
            {
                // get grouping setup
                m_grouping1StandardField = GSUtils.NshCFName(Parameters, GroupingType.Grouping1, false, out m_grouping1Element);
                // The element kind is written again by this call, so the kind kept is the one
                // reported for the friendly form.
                m_grouping1FriendlyField = GSUtils.NshCFName(Parameters, GroupingType.Grouping1, true, out m_grouping1Element);

                // Same two calls for the middle grouping.
                m_grouping2StandardField = GSUtils.NshCFName(Parameters, GroupingType.Grouping2, false, out m_grouping2Element);
                m_grouping2FriendlyField = GSUtils.NshCFName(Parameters, GroupingType.Grouping2, true, out m_grouping2Element);

                // Same two calls for the sorting band.
                m_sortingField = GSUtils.NshCFName(Parameters, GroupingType.Sorting, false, out m_sortingElement);
                m_sortingFriendlyField = GSUtils.NshCFName(Parameters, GroupingType.Sorting, true, out m_sortingElement);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Runs each time the outermost group header prints and shows the current row's value of
        /// the friendly grouping 1 column.
        /// </summary>
        private void xrlGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // get the current date field value and format it, if it is a date string
                string currentValue = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                // Only Date elements are reformatted. A string that fails to parse leaves newDate
                // at MinValue, so the raw text is printed unchanged.
                if (m_grouping1Element == GroupingElement.Date)
                {
                    DateTime newDate = DateTime.MinValue;
                    DateTime.TryParse(currentValue, out newDate);
                    if (newDate != DateTime.MinValue)
                    {
                        // A string that does parse is cut to its short date in the current
                        // culture, which drops the time part so the header shows only the day.
                        currentValue = newDate.ToShortDateString();
                    }
                }

                // set the report label
                xrlGrouping1.Text = currentValue;
                // This bookmark is the top level of the document map; the grouping 2 and sorting
                // bookmarks hang beneath it. The text and bookmark are set before the master
                // report's no-data label is hidden, because printing this header means the
                // subreport has rows. If MasterReport is not an R07_NetworkSecHistory, the cast
                // throws into the catch but the header text is already in place.
                xrlGrouping1.Bookmark = currentValue;

                ((R07_NetworkSecHistory)MasterReport).xrlNoData.Visible = false;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Chooses the icon beside the outermost header from m_grouping1Element. Computer, Date and
        /// Category each have a case, and any other kind sets nothing, so the designer image stays.
        /// </summary>
        private void xrpGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                switch (m_grouping1Element)
                {
                    case GroupingElement.Computer:
                        // The row's OS text goes through OSImage, whose result indexes ilstOSs;
                        // unmatched text gives index 0.
                        xrpGrouping1.Image = ilstOSs.Images[OSImage(GetCurrentColumnValue("OS").ToString())];
                        break;

                    case GroupingElement.Date:
                        // Every date group uses the second image of ilstOtherImages.
                        xrpGrouping1.Image = ilstOtherImages.Images[1];
                        break;

                    case GroupingElement.Category:
                        int imageIndex = 0;
                        // The row's cfCategoryImageIndex value picks the image, and text that does
                        // not parse as an integer falls back to 0. An index beyond the images in
                        // ilstCategories16 makes the indexer throw, and the catch logs it with the
                        // picture unchanged.
                        imageIndex = int.TryParse((GetCurrentColumnValue("cfCategoryImageIndex").ToString() ?? "0"), out imageIndex) ? imageIndex : 0;
                        xrpGrouping1.Image = ilstCategories16.Images[imageIndex];
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Same formatting as the grouping 1 label, applied to the middle header and the friendly
        /// grouping 2 column.
        /// </summary>
        private void xrlGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                string currentValue = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();

                if (m_grouping2Element == GroupingElement.Date)
                {
                    DateTime newDate = DateTime.MinValue;
                    DateTime.TryParse(currentValue, out newDate);
                    if (newDate != DateTime.MinValue)
                    {
                        currentValue = newDate.ToShortDateString();
                    }
                }

                // set the report label
                xrlGrouping2.Text = currentValue;
                // Parenting this bookmark to the current grouping 1 bookmark gives the second
                // level of the document map.
                xrlGrouping2.BookmarkParent = xrlGrouping1;
                xrlGrouping2.Bookmark = currentValue;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Icon for the middle header, with the same three cases and fallbacks as the outermost
        /// header but driven by m_grouping2Element.
        /// </summary>
        private void xrpGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                switch (m_grouping2Element)
                {
                    case GroupingElement.Computer:
                        xrpGrouping2.Image = ilstOSs.Images[OSImage(GetCurrentColumnValue("OS").ToString())];
                        break;

                    case GroupingElement.Date:
                        xrpGrouping2.Image = ilstOtherImages.Images[1];
                        break;

                    case GroupingElement.Category:
                        int imageIndex = 0;
                        imageIndex = int.TryParse((GetCurrentColumnValue("cfCategoryImageIndex").ToString() ?? "0"), out imageIndex) ? imageIndex : 0;
                        xrpGrouping2.Image = ilstCategories16.Images[imageIndex];
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Label for the innermost header, which carries the sorting column; dates are shortened as
        /// in the grouping labels.
        /// </summary>
        private void xrlSorting1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                string currentValue = GetCurrentColumnValue(m_sortingFriendlyField).ToString();

                if (m_sortingElement == GroupingElement.Date)
                {
                    DateTime newDate = DateTime.MinValue;
                    DateTime.TryParse(currentValue, out newDate);
                    if (newDate != DateTime.MinValue)
                    {
                        currentValue = newDate.ToShortDateString();
                    }
                }

                // set the report label
                xrlSorting.Text = currentValue;
                // Parented to the grouping 2 bookmark, this forms the third and deepest level of
                // the document map.
                xrlSorting.BookmarkParent = xrlGrouping2;
                xrlSorting.Bookmark = currentValue;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Icon for the sorting header, chosen from m_sortingElement the same way as for the two
        /// grouping headers.
        /// </summary>
        private void xrpSorting_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                switch (m_sortingElement)
                {
                    case GroupingElement.Computer:
                        xrpSorting.Image = ilstOSs.Images[OSImage(GetCurrentColumnValue("OS").ToString())];
                        break;

                    case GroupingElement.Date:
                        xrpSorting.Image = ilstOtherImages.Images[1];
                        break;

                    case GroupingElement.Category:
                        int imageIndex = 0;
                        imageIndex = int.TryParse((GetCurrentColumnValue("cfCategoryImageIndex").ToString() ?? "0"), out imageIndex) ? imageIndex : 0;
                        xrpSorting.Image = ilstCategories16.Images[imageIndex];
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps free-form OS text to an index in ilstOSs by upper-casing it and testing substrings
        /// in a fixed order, where the first match wins. The numbers returned line up with the
        /// two-digit prefixes of the ilstOSs key names, and 0 matches the unknown-OS entry.
        /// </summary>
        private int OSImage(string os)
        {
            int result = 0;

            try
            {
                os = os.ToUpper();
                if (os.Contains("WINDOWS 9"))
                {
                    // Order matters because a string can pass several tests. A string containing
                    // "Windows NT" stops at 3 even when it also names a later release, because the
                    // " NT" test comes before the others.
                    result = 1;
                }
                else if (os.Contains("WINDOWS ME"))
                {
                    result = 2;
                }
                else if (os.Contains("WINDOWS") && os.Contains(" NT"))
                {
                    result = 3;
                }
                else if (os.Contains("WINDOWS") && os.Contains("2000"))
                {
                    result = 4;
                }
                else if (os.Contains("WINDOWS XP"))
                {
                    result = 5;
                }
                else if (os.Contains("WINDOWS") && os.Contains("2003"))
                {
                    result = 6;
                }
                else if (os.Contains("WINDOWS") && os.Contains("VISTA"))
                {
                    result = 7;
                }
                else if (os.Contains("WINDOWS") && (os.Contains("2008") || os.Contains("LONGHORN")))
                {
                    result = 8;
                }
                else if (os.Contains("WINDOWS") && os.Contains("7"))
                {
                    // Windows text containing the digit 7 that got past every earlier test lands
                    // here. For example, "Microsoft Windows 7 Professional" fails the 9x, ME, NT,
                    // 2000, XP, 2003, Vista and 2008 tests and returns 9, so those tests must stay
                    // above this one.
                    result = 9;
                }
                else if (os.Contains("RED") && os.Contains("HAT"))
                {
                    // Red Hat is tested before Fedora and CentOS, so text that names both a
                    // derivative and Red Hat gets index 10.
                    result = 10;
                }
                else if (os.Contains("SUNOS"))
                {
                    result = 11;
                }
                else if (os.Contains("MACOS") || os.Contains("DARWIN"))
                {
                    result = 12;
                }
                else if (os.Contains("NOVELL"))
                {
                    result = 13;
                }
                else if (os.Contains("FEDORA"))
                {
                    result = 14;
                }
                else if (os.Contains("SUSE"))
                {
                    result = 15;
                }
                else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA"))
                {
                    result = 16;
                }
                else if (os.Contains("PCLINUXOS"))
                {
                    result = 17;
                }
                else if (os.Contains("DEBIAN"))
                {
                    result = 18;
                }
                else if (os.Contains("UBUNTU"))
                {
                    result = 19;
                }
                else if (os.Contains("GENTOO"))
                {
                    result = 20;
                }
                else if (os.Contains("SLACK"))
                {
                    result = 21;
                }
                else if (os.Contains("FREEBSD"))
                {
                    result = 22;
                }
                else if (os.Contains("OPENBSD"))
                {
                    result = 23;
                }
                else if (os.Contains("NETBSD"))
                {
                    result = 24;
                }
                else if (os.Contains("CENTOS"))
                {
                    result = 25;
                }
                else if (os.Contains("FRUGALWARE"))
                {
                    result = 26;
                }
                else if (os.Contains("KNOPPIX"))
                {
                    result = 27;
                }
                else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") || os.Contains("HP-UX"))
                {
                    // The generic Linux and Unix words are tested last so that a named
                    // distribution such as "Ubuntu Linux" gets its own icon, 19, instead of this
                    // shared one.
                    result = 28;
                }
                else
                {
                    result = 0;
                }

                // Every branch assigns result, so text with none of the tested words returns 0.
                return result;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // A null os makes ToUpper throw; the catch logs it and returns the 0 set at the
                // start.
                return result;
            }
        }

        /// <summary>
        /// Runs before any band prints. It must finish first because it fills the m_ fields that
        /// the label and picture handlers read and sets the group fields that decide which rows
        /// fall under each header.
        /// </summary>
        private void SR01_NSHHistory_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // setup the grouping for the detail lines
                GetGroupingFields();

                // make any adjustments necessary for the calculated fields for each grouping & sorting
                string groupingField = m_grouping1StandardField;

                // For a Category element the band groups on the friendly column instead of the
                // standard one, so rows group by the same value the header label prints.
                if (m_grouping1Element == GroupingElement.Category)
                {
                    NorveRio.LANDETROLog.LogInfo("Using friendly grouping 1 value for Information Category field");
                    groupingField = m_grouping1FriendlyField;
                }

                // The log line records the column actually used, which helps when a header shows
                // values that do not match the grouping.
                NorveRio.LANDETROLog.LogInfo("Grouping 1 by field: {0}", groupingField);
                // Clearing first keeps a second run of this handler from adding another group
                // field to the band.
                ghGrouping1.GroupFields.Clear();
                // The header bands have levels 3, 2 and 1, so grouping 1 is outermost, grouping 2
                // sits inside it and the sorting band is innermost. A true direction sorts
                // ascending and false descending, and the designer default is false. If the
                // parameter holds a non-boolean, the cast throws and the catch skips the bands not
                // yet set.
                ghGrouping1.GroupFields.AddRange(new GroupField[] { new GroupField(groupingField, (bool)PARGS_GroupingField1Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });

                groupingField = m_grouping2StandardField;
                if (m_grouping2Element == GroupingElement.Category)
                {
                    NorveRio.LANDETROLog.LogInfo("Using friendly grouping 2 value for Information Category field");
                    groupingField = m_grouping2FriendlyField;
                }

                NorveRio.LANDETROLog.LogInfo("Grouping 2 by field: {0}", groupingField);
                ghGrouping2.GroupFields.Clear();
                // Same setup for the middle band, driven by the grouping 2 fields and direction.
                ghGrouping2.GroupFields.AddRange(new GroupField[] { new GroupField(groupingField, (bool)PARGS_GroupingField2Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });

                groupingField = m_sortingField;
                if (m_sortingElement == GroupingElement.Category)
                {
                    NorveRio.LANDETROLog.LogInfo("Using friendly sorting value for Information Category field");
                    groupingField = m_sortingFriendlyField;
                }

                NorveRio.LANDETROLog.LogInfo("Sorting 2 by field: {0}", groupingField);
                ghSorting1.GroupFields.Clear();
                // Sorting is done with a third group header, so besides ordering rows it prints a
                // header for each distinct value of the sorting column.
                ghSorting1.GroupFields.AddRange(new GroupField[] { new GroupField(groupingField, (bool)PARGS_SortingFieldDirection.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Builds each detail line from the row's CreatedOn time in parentheses, followed by the
        /// row's Text.
        /// </summary>
        private void xrlText_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // format the created date
                string currentValue = GetCurrentColumnValue("CreatedOn").ToString();

                DateTime newDate = DateTime.MinValue;
                DateTime.TryParse(currentValue, out newDate);
                if (newDate != DateTime.MinValue)
                {
                    // HH:mm gives a 24-hour time, so a row created at five past two in the
                    // afternoon prints as "(14:05) - " plus its text. A CreatedOn value that does
                    // not parse is shown raw inside the parentheses.
                    currentValue = newDate.ToString("HH:mm");
                }

                string historyText = GetCurrentColumnValue("Text").ToString();
                // Setting Text here replaces what the designer binding to DataTable1.Text would
                // show with the combined string.
                xrlText.Text = string.Format("({0}) - {1}", currentValue, historyText);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Computes cfCategory for each row by reading the row's Type column and returning the
        /// string held by the matching IDS_ parameter, so the label text comes from parameter
        /// values assigned outside this class.
        /// </summary>
        private void cfCategory_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            string result = "";

            try
            {
                // Get the different page values
                string categoryType = ((System.Data.DataRowView)(e.Row)).Row["Type"].ToString();

                // Setup the report label text for each type of report
                int categoryTypeId = 0;
                // An empty Type, or one that is not an integer, yields the IDS_NA text and a
                // logged warning.
                if (!string.IsNullOrEmpty(categoryType))
                {
                    if (int.TryParse(categoryType, out categoryTypeId))
                    {
                        // Each listed code reads its own parameter, with -1, -2 and -10 for the
                        // three special categories. A numeric code with no case, such as 12 or 19,
                        // leaves result at its initial empty string.
                        switch (categoryTypeId)
                        {
                            case 0:  // Vulnerabilities
                                result = IDS_CMP00_VulnLevel.Value.ToString();
                                break;

                            case 1:  // General Information
                                result = IDS_CMP01_GeneralHostInf.Value.ToString();
                                break;

                            case 2:  // Users
                                result = IDS_CMP02_Users.Value.ToString();
                                break;

                            case 3:  // Groups
                                result = IDS_CMP03_Groups.Value.ToString();
                                break;

                            case 4:  // TCP Ports
                                result = IDS_CMP04_TCPPorts.Value.ToString();
                                break;

                            case 5:  // UDP Ports
                                result = IDS_CMP05_UDPPorts.Value.ToString();
                                break;

                            case 6:  // Services
                                result = IDS_CMP06_Services.Value.ToString();
                                break;

                            case 7:  // Shares
                                result = IDS_CMP07_Shares.Value.ToString();
                                break;

                            case 8:  // Net Devices
                                result = IDS_CMP08_NetDevices.Value.ToString();
                                break;

                            case 9:  // WINS and Netbios Name
                                result = IDS_CMP09_Names.Value.ToString();
                                break;

                            case 10:  // Registry
                                result = IDS_CMP10_Registry.Value.ToString();
                                break;

                            case 11:  // Backdoors
                                result = IDS_CMP11_Backdoors.Value.ToString();
                                break;

                            case 13:  // DNS Alerts
                                result = IDS_CMP13_DNSAlerts.Value.ToString();
                                break;

                            case 14:  // FTP Alerts
                                result = IDS_CMP14_FTPAlerts.Value.ToString();
                                break;

                            case 15:  // Hot Fixes
                                result = IDS_CMP15_Hotfixes.Value.ToString();
                                break;

                            case 16:  // Informational Alerts
                                result = IDS_CMP16_InfoAlerts.Value.ToString();
                                break;

                            case 17:  // Mail Alerts
                                result = IDS_CMP17_MailAlerts.Value.ToString();
                                break;

                            case 18: // Misc Alerts
                                result = IDS_CMP18_MiscAlerts.Value.ToString();
                                break;

                            case 20: // Registry Alerts
                                result = IDS_CMP20_RegistryAlerts.Value.ToString();
                                break;

                            case 21:  // RPC Alerts
                                result = IDS_CMP21_RPCAlerts.Value.ToString();
                                break;

                            case 22:  // RPC Services
                                result = IDS_CMP22_RPCServices.Value.ToString();
                                break;

                            case 23:  // Security Audit
                                result = IDS_CMP23_SecurityAudit.Value.ToString();
                                break;

                            case 24:  // Missing/Critical Hot Fixes
                                result = IDS_CMP24_MissingHotfixes.Value.ToString();
                                break;

                            case 25:  // Service Alerts
                                result = IDS_CMP25_ServiceAlerts.Value.ToString();
                                break;

                            case 26:  // Password Policy
                                result = IDS_CMP26_PasswordPolicy.Value.ToString();
                                break;

                            case 27:  // USB Devices
                                result = IDS_CMP27_USBDevices.Value.ToString();
                                break;

                            case 28:  // Applications
                                result = IDS_CMP28_Apps.Value.ToString();
                                break;

                            case 29:  // Unauthorized Applications
                                result = IDS_CMP29_UnauthAppsAlerts.Value.ToString();
                                break;

                            case 30:  // Security Product Alerts 
                                result = IDS_CMP30_SecurityProdAlerts.Value.ToString();
                                break;

                            case 31:  // Software Alerts
                                result = IDS_CMP31_SoftwareAlerts.Value.ToString();
                                break;

                            case 32:  // Web Server Alerts
                                result = IDS_CMP32_WebAlerts.Value.ToString();
                                break;

                            case 33:  // Rootkit Alerts
                                result = IDS_CMP33_RootkitAlerts.Value.ToString();
                                break;

                            case 34:  // Drives
                                result = IDS_CMP34_Drives.Value.ToString();
                                break;

                            case 35:  // Processors
                                result = IDS_CMP35_Processors.Value.ToString();
                                break;

                            case 36:  // Motherboards
                                result = IDS_CMP36_Motherboards.Value.ToString();
                                break;

                            case 37:  // Storage Devices
                                result = IDS_CMP37_StorageDevices.Value.ToString();
                                break;

                            case 38:  // Display Adapters
                                result = IDS_CMP38_DisplayAdapters.Value.ToString();
                                break;

                            case 39:  // Memory Details
                                result = IDS_CMP39_MemoryDetails.Value.ToString();
                                break;

                            case 40:  // Other Devices
                                result = IDS_CMP40_OtherDevices.Value.ToString();
                                break;

                            case 41:  // Black Listed USB Devices
                                result = IDS_CMP41_BlackUSBDevices.Value.ToString();
                                break;

                            case 42:  // Black Listed Network Devices
                                result = IDS_CMP42_BlackNetDevices.Value.ToString();
                                break;

                            case 43:  // Malware Protection Alerts 
                                result = IDS_CMP43_MalwareProtectionAlerts.Value.ToString();
                                break;

                            case 44:  // Firewall Alerts 
                                result = IDS_CMP44_FirewallAlerts.Value.ToString();
                                break;

                            case 45:  // Malware Protection Software
                                result = IDS_CMP45_MalwareProtectionSoftware.Value.ToString();
                                break;

                            case -1: // Auto-Remediate
                                result = IDS_CMP_1_AutoRemedDetails.Value.ToString();
                                break;

                            case -2: // New Computers
                                result = IDS_CMP_2_NewComputers.Value.ToString();
                                break;

                            case -10: // Errors
                                result = IDS_CMP_10_Errors.Value.ToString();
                                break;
                        }
                    }
                    else
                    {
                        NorveRio.LANDETROLog.LogWarning("Category type value is not numerical - defaulting to 0");
                        result = IDS_NA.Value.ToString();
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Category type value is invalid - defaulting to 0");
                    result = IDS_NA.Value.ToString();
                }

                // Set the value of the computed field 
                e.Value = result;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // Any exception, such as e.Row not being a DataRowView, also ends with the IDS_NA
                // text, so the field still gets a value.
                result = IDS_NA.Value.ToString();
                // Set the value of the computed field 
                e.Value = result;
            }
        }

        private void cfCategoryImageIndex_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            int result = 0;

            try
            {
                // Get the different page values
                string categoryType = ((System.Data.DataRowView)(e.Row)).Row["Type"].ToString();

                int categoryTypeId = 0;
                if (!string.IsNullOrEmpty(categoryType))
                {
                    if (int.TryParse(categoryType, out categoryTypeId))
                    {
                        switch (categoryTypeId)
                        {
                            case 0: // Vulnerabilities
                                result = 0;
                                break;

                            case 1:  // General Information
                                result = 1;
                                break;

                            case 2:  // Users
                                result = 2;
                                break;

                            case 3:  // Groups
                                result = 3;
                                break;

                            case 4:  // TCP Ports
                                result = 4;
                                break;

                            case 5:  // UDP Ports
                                result = 5;
                                break;

                            case 6:  // Services
                                result = 6;
                                break;

                            case 7:  // Shares
                                result = 7;
                                break;

                            case 8:  // Net Devices
                                result = 8;
                                break;

                            case 9:  // WINS and Netbios Name
                                result = 9;
                                break;

                            case 10:  // Registry
                                result = 10;
                                break;

                            case 11:  // Backdoors
                                result = 11;
                                break;

                            case 13:  // DNS Alerts
                                result = 11;
                                break;

                            case 14:  // FTP Alerts
                                result = 11;
                                break;

                            case 15:  // Hot Fixes
                                result = 12;
                                break;

                            case 16:  // Informational Alerts
                                result = 13;
                                break;

                            case 17:  // Mail Alerts
                                result = 11;
                                break;

                            case 18:  // Misc Alerts
                                result = 11;
                                break;

                            case 20:  // Registry Alerts
                                result = 11;
                                break;

                            case 21:  // RPC Alerts
                                result = 11;
                                break;

                            case 22:  // RPC Services
                                result = 14;
                                break;

                            case 23:  // Security Audit
                                result = 15;
                                break;

                            case 24:  // Missing/Critical Hot Fixes
                                result = 16;
                                break;

                            case 25:  // Service Alerts
                                result = 11;
                                break;

                            case 26: // Password Policy
                                result = 17;
                                break;

                            case 27: // USB Devices
                                result = 18;
                                break;

                            case 28:  // Applications
                                result = 19;
                                break;

                            case 29:  // Unauthorized Applications
                                result = 11;
                                break;

                            case 30:  // Security Product Alerts 
                                result = 11;
                                break;

                            case 31:  // Software Alerts
                                result = 11;
                                break;

                            case 32:  // Web Server Alerts
                                result = 11;
                                break;

                            case 33:  // Rootkit Alerts
                                result = 11;
                                break;

                            case 34:  // Drives
                                result = 20;
                                break;

                            case 35:  // Processors
                                result = 21;
                                break;

                            case 36:  // Motherboards
                                result = 22;
                                break;

                            case 37:  // Storage Devices
                                result = 23;
                                break;

                            case 38:  // Display Adapters
                                result = 24;
                                break;

                            case 39:  // Memory Details
                                result = 25;
                                break;

                            case 40:  // Other Devices
                                result = 26;
                                break;

                            case 41:  // Black Listed USB Devices
                                result = 11;
                                break;

                            case 42:  // Black Listed Network Devices
                                result = 11;
                                break;

                            case 43:  // Malware Protection Alerts 
                                result = 11;
                                break;

                            case 44:  // Firewall Alerts 
                                result = 11;
                                break;

                            case 45:  // Malware Protection Software
                                result = 19;
                                break;

                            case -1: // Auto-Remediate
                                result = 27;
                                break;

                            case -2: // New Computers
                                result = 1;
                                break;

                            case -10: // Errors
                                result = 28;
                                break;
                        }
                    }
                    else
                    {
                        NorveRio.LANDETROLog.LogWarning("Category type value is not numerical - defaulting to 0");
                        result = 0;
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Category type value is invalid - defaulting to 0");
                    result = 0;
                }

                // Set the value of the computed field 
                e.Value = result;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                result = 0;

                // Set the value of the computed field 
                e.Value = result;
            }
        }
    }
}
