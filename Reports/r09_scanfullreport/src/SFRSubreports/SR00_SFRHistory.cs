/*
 * Draws each computer's history as nested groups and builds a document map from them. Computers
 * form the outer group, categories the next one, dates the inner one, and each detail line is one
 * timed text entry. Two calculated-field handlers turn the row's numeric Type column into a
 * category caption and an icon index. Several BeforePrint handlers fill in the icons, format the
 * date and time text, and set the bookmarks. Every bookmark names the enclosing group's label as
 * its parent. Each handler catches any exception and logs only its message, so one bad row does
 * not stop the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using NorveRio;

namespace Reports.SFRSubreports
{
    public partial class SR00_SFRHistory : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent builds the bands, styles, parameters and calculated fields, and
        /// wires every BeforePrint and GetValue handler below. Without this call none of them would
        /// run.
        /// </summary>
        public SR00_SFRHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs for each computer group header. By then the label text has come from the cfCompEx
        /// binding: Name with IP in brackets, or just IP when Name is empty, then " - OS" and the
        /// service pack when they are present. That text becomes the top-level document-map entry.
        /// </summary>
        private void xrlGroupComputer_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The bookmark is set per print rather than at design time because the label text
                // changes for every computer group.
                xrlGroupComputer.Bookmark = xrlGroupComputer.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The category header is group level 1, inside the level-2 computer header. The computer
        /// header prints first, so xrlGroupComputer already holds the current computer's bookmark
        /// when this entry is nested under it.
        /// </summary>
        private void xrlGroupCategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The text comes from the cfCategory binding, so the map entry shows the caption
                // that cfCategory_GetValue chose from the IDS_ parameters.
                xrlGroupCategory.Bookmark = xrlGroupCategory.Text;
                xrlGroupCategory.BookmarkParent = xrlGroupComputer;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps an OS description to an index into ilstOSs. The 0 to 28 range matches the 29 keys
        /// the designer gives that list, in the same order. Text that matches no test gets 0, the
        /// unknown-OS entry. A null argument throws at ToUpper and is caught, which also yields 0.
        /// </summary>
        private int OSImage(string os)
        {
            try
            {
                // Contains compares case-sensitively, so uppercasing first makes every test below
                // case-insensitive. For example "Microsoft Windows XP Professional" becomes
                // "MICROSOFT WINDOWS XP PROFESSIONAL". It fails the 9x, ME, " NT" and 2000 tests
                // and gets 5.
                os = os.ToUpper();

                // Each branch of the chain below, including the final else, assigns this value, so
                // the initial 0 is never the one returned. Note that the Contains("7") test
                // matches the digit anywhere in the uppercased string.
                int osImageIndex = 0;
                // Checks run top to bottom and the first match wins, so their order decides the
                // icon. A string with both WINDOWS and " NT" gets 3 even if it also names XP or 2003.
                // The bare "7" test comes after 2003, Vista and 2008, so those strings are claimed
                // first. The named distributions come before the generic LINUX/UNIX test, so
                // "UBUNTU LINUX" gets 19 rather than 28. Example: "MICROSOFT WINDOWS SERVER 2008"
                // passes every earlier test and gets 8.
                if (os.Contains("WINDOWS 9"))
                    osImageIndex = 1;
                else if (os.Contains("WINDOWS ME"))
                    osImageIndex = 2;
                else if (os.Contains("WINDOWS") && os.Contains(" NT"))
                    osImageIndex = 3;
                else if (os.Contains("WINDOWS") && os.Contains("2000"))
                    osImageIndex = 4;
                else if (os.Contains("WINDOWS XP"))
                    osImageIndex = 5;
                else if (os.Contains("WINDOWS") && os.Contains("2003"))
                    osImageIndex = 6;
                else if (os.Contains("WINDOWS") && os.Contains("VISTA"))
                    osImageIndex = 7;
                else if (os.Contains("WINDOWS") && (os.Contains("2008") || os.Contains("LONGHORN")))
                    osImageIndex = 8;
                else if (os.Contains("WINDOWS") && os.Contains("7"))
                    osImageIndex = 9;
                else if (os.Contains("RED") && os.Contains("HAT"))
                    osImageIndex = 10;
                else if (os.Contains("SUNOS"))
                    osImageIndex = 11;
                else if (os.Contains("MACOS") || os.Contains("DARWIN"))
                    osImageIndex = 12;
                else if (os.Contains("NOVELL"))
                    osImageIndex = 13;
                else if (os.Contains("FEDORA"))
                    osImageIndex = 14;
                else if (os.Contains("SUSE"))
                    osImageIndex = 15;
                else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA"))
                    osImageIndex = 16;
                else if (os.Contains("PCLINUXOS"))
                    osImageIndex = 17;
                else if (os.Contains("DEBIAN"))
                    osImageIndex = 18;
                else if (os.Contains("UBUNTU"))
                    osImageIndex = 19;
                else if (os.Contains("GENTOO"))
                    osImageIndex = 20;
                else if (os.Contains("SLACK"))
                    osImageIndex = 21;
                else if (os.Contains("FREEBSD"))
                    osImageIndex = 22;
                else if (os.Contains("OPENBSD"))
                    osImageIndex = 23;
                else if (os.Contains("NETBSD"))
                    osImageIndex = 24;
                else if (os.Contains("CENTOS"))
                    osImageIndex = 25;
                else if (os.Contains("FRUGALWARE"))
                    osImageIndex = 26;
                else if (os.Contains("KNOPPIX"))
                    osImageIndex = 27;
                else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") || os.Contains("HP-UX"))
                    osImageIndex = 28;
                else
                    osImageIndex = 0;

                return osImageIndex;
            }
            catch (Exception ex)
            {
                // Logging and returning 0 makes a failed lookup show the unknown-OS icon instead
                // of leaving an index undefined.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// The picture box starts hidden in the designer. It is made visible and given an icon only
        /// when the current row has a non-null OS value. When OS is null this handler changes
        /// nothing.
        /// </summary>
        private void xrpOS_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // GetCurrentColumnValue reads the row the group header is printing for, so the
                // icon follows the same OS text that cfCompEx puts in the computer heading.
                if (GetCurrentColumnValue("OS") != null)
                {
                    string os = GetCurrentColumnValue("OS").ToString();
                    int osImageIndex = OSImage(os);
                    if (osImageIndex < 0)
                    {
                        xrpOS.Visible = false;
                        return;
                    }
                    else
                    {
                        xrpOS.Visible = true;
                        // OSImage returns values from 0 to 28, each a valid position in the
                        // 29-image ilstOSs list.
                        xrpOS.Image = ilstOSs.Images[osImageIndex];
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shows the category icon. It reads the cfCategoryImageIndex calculated field for the
        /// current row and uses it to index ilstCategories16. If the column value is null, ToString
        /// throws, the exception is logged, and the picture's image is not changed here.
        /// </summary>
        private void xrpCategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                int imageIndex = 0;
                // TryParse writes into imageIndex, and the conditional then keeps that value on
                // success or forces 0 on failure. For example "16" gives 16, the "24.HighVulns"
                // key, and "abc" gives 0.
                imageIndex = Int32.TryParse(GetCurrentColumnValue("cfCategoryImageIndex").ToString() ?? "0", out imageIndex) ? imageIndex : 0;
                // cfCategoryImageIndex_GetValue only produces values from 0 to 28, which all fall
                // inside the 29 entries of ilstCategories16.
                xrpCategory.Image = ilstCategories16.Images[imageIndex];
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Replaces the text bound from the Text column with the entry's time of day followed by
        /// that text. For example, a CreatedOn of 2:07 PM and Text "Scan started" print as "(14:07)
        /// - Scan started". The date is not repeated here because xrlDate in the date header shows
        /// it.
        /// </summary>
        private void xrlText_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // An empty value fails to parse, so the time part is left empty and the line reads
                // "() - " followed by the text. A null value throws, the exception is logged, and
                // the bound text is left as it was.
                string time = GetCurrentColumnValue("CreatedOn").ToString();
                DateTime datetime = DateTime.MinValue;
                // TryParse uses the current culture and sets datetime to DateTime.MinValue when it
                // fails. The comparison below therefore doubles as the failure test. A value that
                // really parses to MinValue is also kept as raw text.
                DateTime.TryParse(time, out datetime);
                // "HH" is the 24-hour clock, so an afternoon time such as 2:07 PM prints as 14:07.
                if (datetime != DateTime.MinValue)
                    time = datetime.ToString("HH:mm");

                string text = GetCurrentColumnValue("Text").ToString();

                xrlText.Text = String.Format("({0}) - {1}", time, text);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Overrides the label's bound cfCategory text with the row's CF_Date value, formatted as a
        /// short date in the current culture. A string that fails to parse is shown as it is. The
        /// same string becomes the third level of the document map.
        /// </summary>
        private void xrlDate_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                string date = GetCurrentColumnValue("CF_Date").ToString();
                DateTime datetime = DateTime.MinValue;
                // As in xrlText_BeforePrint, a failed parse leaves datetime at MinValue, which the
                // next line uses to keep the raw text.
                DateTime.TryParse(date, out datetime);
                if (datetime != DateTime.MinValue)
                    date = datetime.ToShortDateString();

                xrlDate.Text = date;
                xrlDate.Bookmark = date;
                // With this parent, the map nests computer, then category, then date. The category
                // header prints before this inner header, so xrlGroupCategory already holds the
                // current category's bookmark.
                xrlDate.BookmarkParent = xrlGroupCategory;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Calculated-field handler, called for each row, that turns the numeric Type column into a
        /// caption taken from one of the IDS_ parameters. The designer sets every parameter value
        /// to an empty string, so headings stay blank unless those values are set before the report
        /// runs. Type "24" gives the value of IDS_CMP24_MissingHotfixes.
        /// </summary>
        private void cfCategory_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            // Starting with an empty string means any Type number with no case below, such as 12,
            // 19 or 46, produces an empty caption.
            string result = "";
            try
            {
                // A null Type value throws here, and the catch block then substitutes the IDS_NA
                // caption.
                string category = GetCurrentColumnValue("Type").ToString();
                int categoryType = 0;
                // An empty Type string skips parsing and falls to the IDS_NA branch below.
                // Whitespace is not empty, so it reaches TryParse, which decides whether it is a
                // number.
                if (!String.IsNullOrEmpty(category))
                {
                    if (Int32.TryParse(category, out categoryType))
                    {
                        switch (categoryType)
                        {
                            // Vulnerability Level
                            case 0:
                                result = IDS_CMP00_VulnLevel.Value.ToString();
                                break;

                            // General Host Information
                            case 1:
                                result = IDS_CMP01_GeneralHostInf.Value.ToString();
                                break;

                            // Users & Groups
                            case 2:
                                result = IDS_CMP02_Users.Value.ToString();
                                break;

                            // Groups
                            case 3:
                                result = IDS_CMP03_Groups.Value.ToString();
                                break;

                            // TCP Ports
                            case 4:
                                result = IDS_CMP04_TCPPorts.Value.ToString();
                                break;

                            // UDP Ports
                            case 5:
                                result = IDS_CMP05_UDPPorts.Value.ToString();
                                break;

                            // Services
                            case 6:
                                result = IDS_CMP06_Services.Value.ToString();
                                break;

                            // Shares
                            case 7:
                                result = IDS_CMP07_Shares.Value.ToString();
                                break;

                            // Net Devices
                            case 8:
                                result = IDS_CMP08_NetDevices.Value.ToString();
                                break;

                            // Names
                            case 9:
                                result = IDS_CMP09_Names.Value.ToString();
                                break;

                            // Registry
                            case 10:
                                result = IDS_CMP10_Registry.Value.ToString();
                                break;

                            // Backdoors & Trojans
                            case 11:
                                result = IDS_CMP11_Backdoors.Value.ToString();
                                break;

                            // DNS
                            case 13:
                                result = IDS_CMP13_DNSAlerts.Value.ToString();
                                break;

                            // FTP
                            case 14:
                                result = IDS_CMP14_FTPAlerts.Value.ToString();
                                break;

                            // Hotfixes
                            case 15:
                                result = IDS_CMP15_Hotfixes.Value.ToString();
                                break;

                            // Information
                            case 16:
                                result = IDS_CMP16_InfoAlerts.Value.ToString();
                                break;

                            // Mail Servers
                            case 17:
                                result = IDS_CMP17_MailAlerts.Value.ToString();
                                break;

                            // Miscellaneous
                            case 18:
                                result = IDS_CMP18_MiscAlerts.Value.ToString();
                                break;

                            // Registry
                            case 20:
                                result = IDS_CMP20_RegistryAlerts.Value.ToString();
                                break;

                            // RPC
                            case 21:
                                result = IDS_CMP21_RPCAlerts.Value.ToString();
                                break;

                            // RPC Services
                            case 22:
                                result = IDS_CMP22_RPCServices.Value.ToString();
                                break;

                            // Security Audity policy
                            case 23:
                                result = IDS_CMP23_SecurityAudit.Value.ToString();
                                break;

                            // Missing Hotfixes
                            case 24:
                                result = IDS_CMP24_MissingHotfixes.Value.ToString();
                                break;

                            // Services
                            case 25:
                                result = IDS_CMP25_ServiceAlerts.Value.ToString();
                                break;

                            // Passowrd policy
                            case 26:
                                result = IDS_CMP26_PasswordPolicy.Value.ToString();
                                break;

                            // USB Devices
                            case 27:
                                result = IDS_CMP27_USBDevices.Value.ToString();
                                break;

                            // Software
                            case 28:
                                result = IDS_CMP28_Apps.Value.ToString();
                                break;

                            // Unauthorised SW
                            case 29:
                                result = IDS_CMP29_UnauthAppsAlerts.Value.ToString();
                                break;

                            // Malware protection
                            case 30:
                                result = IDS_CMP30_SecurityProdAlerts.Value.ToString();
                                break;

                            // Potentially unwanted SW
                            case 31:
                                result = IDS_CMP31_SoftwareAlerts.Value.ToString();
                                break;

                            // Web servers
                            case 32:
                                result = IDS_CMP32_WebAlerts.Value.ToString();
                                break;

                            // Rootkits
                            case 33:
                                result = IDS_CMP33_RootkitAlerts.Value.ToString();
                                break;

                            // Hardware - Drives
                            case 34:
                                result = IDS_CMP34_Drives.Value.ToString();
                                break;

                            // Hardware - Processors
                            case 35:
                                result = IDS_CMP35_Processors.Value.ToString();
                                break;

                            // Hardware - Motherboards
                            case 36:
                                result = IDS_CMP36_Motherboards.Value.ToString();
                                break;

                            // Hardware - Storage Controllers
                            case 37:
                                result = IDS_CMP37_StorageDevices.Value.ToString();
                                break;

                            // Hardware - Display Adapters
                            case 38:
                                result = IDS_CMP38_DisplayAdapters.Value.ToString();
                                break;

                            // Hardware - Memory
                            case 39:
                                result = IDS_CMP39_MemoryDetails.Value.ToString();
                                break;

                            // Other devices
                            case 40:
                                result = IDS_CMP40_OtherDevices.Value.ToString();
                                break;

                            // Unauthorised USB Devices
                            case 41:
                                result = IDS_CMP41_BlackUSBDevices.Value.ToString();
                                break;

                            // Unauthorised Network Devices
                            case 42:
                                result = IDS_CMP42_BlackNetDevices.Value.ToString();
                                break;

                            // Malware Protection
                            case 43:
                                result = IDS_CMP43_MalwareProtectionAlerts.Value.ToString();
                                break;

                            // Firewall
                            case 44:
                                result = IDS_CMP44_FirewallAlerts.Value.ToString();
                                break;

                            // Installed Security Software
                            case 45:
                                result = IDS_CMP45_MalwareProtectionSoftware.Value.ToString();
                                break;

                            // Auto-Remedy
                            case -1:
                                result = IDS_CMP_1_AutoRemedDetails.Value.ToString();
                                break;

                            // New Computers
                            case -2:
                                result = IDS_CMP_2_NewComputers.Value.ToString();
                                break;

                            // Error
                            case -10:
                                result = IDS_CMP_10_Errors.Value.ToString();
                                break;

                            // Unlisted numbers leave result as the empty string set at the top.
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A non-numeric Type such as "abc" gets the IDS_NA caption, the same as an
                        // empty one.
                        NorveRio.LANDETROLog.LogWarning("Category type value is not numerical - defaulting to 0");
                        result = IDS_NA.Value.ToString();
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Category type value is invalid - defaulting to 0");
                    result = IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                result = IDS_NA.Value.ToString();
            }

            // Assigned after the try/catch, so every path, including the exception path, hands the
            // calculated field a string.
            e.Value = result;
        }

        /// <summary>
        /// Calculated-field handler that turns the same Type column into an index into
        /// ilstCategories16, which xrpCategory_BeforePrint then reads. It parses Type exactly as
        /// cfCategory_GetValue does, so a caption and its icon always come from the same number.
        /// Empty, non-numeric or unlisted values, and any exception, all give 0, the "00.VulnLevel"
        /// image.
        /// </summary>
        private void cfCategoryImageIndex_GetValue(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e)
        {
            int result = 0;
            try
            {
                string category = GetCurrentColumnValue("Type").ToString();
                int categoryType = 0;
                if (!String.IsNullOrEmpty(category))
                {
                    if (Int32.TryParse(category, out categoryType))
                    {
                        switch (categoryType)
                        {
                            // Vulnerability Level
                            case 0:
                                // Types 0 through 11 map to the same index. Most later types share
                                // an icon with another one, because the image list has fewer
                                // entries than there are categories.
                                result = 0;
                                break;

                            // General Host Information
                            case 1:
                                result = 1;
                                break;

                            // Users & Groups
                            case 2:
                                result = 2;
                                break;

                            // Groups
                            case 3:
                                result = 3;
                                break;

                            // TCP Ports
                            case 4:
                                result = 4;
                                break;

                            // UDP Ports
                            case 5:
                                result = 5;
                                break;

                            // Services
                            case 6:
                                result = 6;
                                break;

                            // Shares
                            case 7:
                                result = 7;
                                break;

                            // Net Devices
                            case 8:
                                result = 8;
                                break;

                            // Names
                            case 9:
                                result = 9;
                                break;

                            // Registry
                            case 10:
                                result = 10;
                                break;

                            // Backdoors & Trojans
                            case 11:
                                result = 11;
                                break;

                            // DNS
                            case 13:
                                // The alert-style categories (13, 14, 17, 18, 20, 21, 25, 29 to 33
                                // and 41 to 44) all use 11, the "11.Vulnerability" image. Only
                                // their captions tell them apart.
                                result = 11;
                                break;

                            // FTP
                            case 14:
                                result = 11;
                                break;

                            // Hotfixes
                            case 15:
                                result = 12;
                                break;

                            // Information
                            case 16:
                                result = 13;
                                break;

                            // Mail Servers
                            case 17:
                                result = 11;
                                break;

                            // Miscellaneous
                            case 18:
                                result = 11;
                                break;

                            // Registry
                            case 20:
                                result = 11;
                                break;

                            // RPC
                            case 21:
                                result = 11;
                                break;

                            // RPC Services
                            case 22:
                                // Type 22 uses 14, the position of the second "08.NetAdapters" key
                                // in the list.
                                result = 14;
                                break;

                            // Security Audity policy
                            case 23:
                                result = 15;
                                break;

                            // Missing Hotfixes
                            case 24:
                                result = 16;
                                break;

                            // Services
                            case 25:
                                result = 11;
                                break;

                            // Passowrd policy
                            case 26:
                                result = 17;
                                break;

                            // USB Devices
                            case 27:
                                result = 18;
                                break;

                            // Software
                            case 28:
                                result = 19;
                                break;

                            // Unauthorised SW
                            case 29:
                                result = 11;
                                break;

                            // Malware protection
                            case 30:
                                result = 11;
                                break;

                            // Potentially unwanted SW
                            case 31:
                                result = 11;
                                break;

                            // Web servers
                            case 32:
                                result = 11;
                                break;

                            // Rootkits
                            case 33:
                                result = 11;
                                break;

                            // Hardware - Drives
                            case 34:
                                result = 20;
                                break;

                            // Hardware - Processors
                            case 35:
                                result = 21;
                                break;

                            // Hardware - Motherboards
                            case 36:
                                result = 22;
                                break;

                            // Hardware - Storage Controllers
                            case 37:
                                result = 23;
                                break;

                            // Hardware - Display Adapters
                            case 38:
                                result = 24;
                                break;

                            // Hardware - Memory
                            case 39:
                                result = 25;
                                break;

                            // Other devices
                            case 40:
                                result = 26;
                                break;

                            // Unauthorised USB Devices
                            case 41:
                                result = 11;
                                break;

                            // Unauthorised Network Devices
                            case 42:
                                result = 11;
                                break;

                            // Malware Protection
                            case 43:
                                result = 11;
                                break;

                            // Firewall
                            case 44:
                                result = 11;
                                break;

                            // Installed Security Software
                            case 45:
                                // Type 45 reuses 19, the "28.Apps" image that Type 28 also shows.
                                result = 19;
                                break;

                            // Auto-Remedy
                            case -1:
                                // The negative types use images at the end of the list: -1 gets 27
                                // ("99.AutoRemediate") and -10 gets 28 ("98.Error"). Type -2
                                // reuses 1, the general-information icon.
                                result = 27;
                                break;

                            // New Computers
                            case -2:
                                result = 1;
                                break;

                            // Error
                            case -10:
                                result = 28;
                                break;

                            // As in cfCategory_GetValue, types with no case, such as 12 or 19,
                            // keep the starting value of 0.
                            default:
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
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                result = 0;
            }

            // Boxed as an int, so xrpCategory_BeforePrint has to convert it back through ToString
            // and TryParse.
            e.Value = result;
        }
    }
}
