/*
 * Turns a clicked report link into one navigation request to an analysis module of the framework.
 * FocusElement switches on the upper-cased category ID and, for most categories, on whether a
 * single element should be selected or only its category opened. For several categories it first
 * calls GetCategoryFields, which runs a formatted query and returns the columns of the first row
 * as strings. It uses those strings both to choose a sub-category and as the identifiers it passes
 * on. Each path sends at most one request through Framework.SendRequest, and both methods log
 * exceptions and swallow them rather than passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using NorveRio;
using ReporterOP.URLReports;
using Utils = global::Utils;
using AnalyzeCatHardware.Utils;
using AnalyzeCatPatches.Utils;
using AnalyzeCatPorts.Utils;
using SoftwareType = CommonUtils.Enums.SoftwareType;
using SystemInformationType = CommonUtils.Enums.SystemInformationType;
using SystemInformationOtherType = CommonUtils.Enums.SystemInformationOtherType;
using CommonUtils;
using CalvaTro;

namespace ReporterFramework
{
    /// <summary>
    /// Has no fields, so calls share no state; everything a call needs comes through its
    /// parameters, and database access goes through the framework's DBConnection.
    /// </summary>
    public static class LinkClickedManager
    {
        /// <summary>
        /// Opens, in the framework identified by FrameworkID, the view that matches a clicked link.
        /// CategoryID picks the area, and selectElement decides whether an item is selected or only
        /// its category is opened. ElementData.TableFieldValue is the key put into lookup queries
        /// and, for hardware and software, the identifier sent directly. ElementData.TableName
        /// picks the sub-area for computer information, hardware devices and software. Returns
        /// nothing and throws nothing, so success or failure shows only in the log.
        /// </summary>
        public static void FocusElement(IFramework Framework, string FrameworkID, LinkClickedData data, bool selectElement)
        {
            // Entry marker. The matching exit marker is written after the try/catch, so both
            // appear in the log even when an exception was caught.
            LANDETROLog.LogInfo(">>");
            // One try covers the whole dispatch. A null CategoryID or ElementData, a lookup row
            // with fewer columns than a branch indexes, or a failing SendRequest all end in the
            // catch below. That catch logs the message, and the method returns normally with no
            // request sent.
            try
            {
                // Filled only by branches that look their element up in the database. Null after a
                // lookup means GetCategoryFields found no table or caught an exception. Each such
                // branch then either sends nothing or falls back to a default category.
                List<string> dbParameters = null;
                // Upper-casing makes the match case-insensitive, so "Ports" and "PORTS" reach the
                // same branch. There is no default case: an unlisted category passes through with
                // no request, leaving only the entry and exit log lines.
                switch (data.CategoryID.ToUpper())
                {
                    // Vulnerabilities use their own command names: "SelectVuln" with the first
                    // looked-up column to pick one entry, or "Show" with a null argument to open
                    // the category. The database is queried only on the element path.
                    case "VULNERABILITIES":
                        // Element path: string.Format places TableFieldValue into the
                        // QRY_CAT_Vulns text, and only the first returned column is passed on.
                        if (selectElement)
                        {
                            //select an element in vulnerabilities category
                            LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities >Vulnerabilities Category > Element");
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Vulns,
                                                                           data.
                                                                               ElementData.
                                                                               TableFieldValue));
                            // Without lookup fields there is no identifier to select by, so only a
                            // warning is logged and no request is sent; the view stays as it was.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "SelectVuln", true,
                                                      dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            //loads vulnerabilities category
                            LANDETROLog.LogInfo("Focusing: Analyze > Vulnerabilities > Vulnerabilities Category");
                            // Category path: no lookup is needed, so this path never touches the
                            // database and cannot fail on a missing row.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "Show", true, null);
                        }
                        break;
                    // Unlike the vulnerabilities case, the lookup runs before selectElement is
                    // tested. Both branches read the third column to decide between the
                    // service-pack and patch categories.
                    case "MISSINGUPDATES":
                        //get element related category fields from db
                        dbParameters = GetCategoryFields(Framework.DBConnection,
                                                         string.Format(ElementQueries.QRY_CAT_Missing,
                                                                       data.ElementData.TableFieldValue));
                        // Element selection passes the first two looked-up columns after the
                        // category type. The query must return at least three columns, or the
                        // indexing throws into the outer catch.
                        if (selectElement)
                        {
                            // A null list means the element could not be looked up; this branch
                            // then logs a warning and sends nothing, while the category branch
                            // below falls back to a default instead.
                            if (dbParameters != null)
                            {
                                // Logged before the list is indexed, so this line still appears
                                // when a short row makes the next comparison throw.
                                LANDETROLog.LogWarning("Element: Checking missing update type");
                                // The third column decides the category. A row ("A", "B", "9")
                                // yields MissingServicePacks with "A" and "B" as the selection
                                // arguments; ("A", "B", "4") yields MissingPatches with the same
                                // two arguments. The match is an exact string comparison, so "09"
                                // or " 9" count as patches.
                                if (dbParameters[2] == "9")
                                {
                                    //select element in missing service packs category
                                    LANDETROLog.LogInfo(
                                        "Focusing: Analyze > Patches > Missing Service Packs Category > Element");
                                }
                                else
                                {
                                    //select element in missing patches category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Missing Patches Category > Element");
                                }
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      dbParameters[2] == "9"
                                                          ? PatchCategoryType.MissingServicePacks
                                                          : PatchCategoryType.MissingPatches, dbParameters[0],
                                                      dbParameters[1]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            // Category path: the looked-up type still chooses which category
                            // opens, but an empty string is passed as the element argument, so no
                            // entry is selected.
                            if (dbParameters != null)
                            {
                                LANDETROLog.LogWarning("Category: Checking missing update type");
                                // Same exact "9" test as in the element branch. Here it only picks
                                // the log text, and the request below repeats the test to choose
                                // its category type.
                                if (dbParameters[2] == "9")
                                {
                                    //loads missing service packs category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Missing Service Packs category");
                                }
                                else
                                {
                                    //loads missing patches category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Missing Patches category");
                                }
                                //send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      dbParameters[2] == "9"
                                                          ? PatchCategoryType.MissingServicePacks
                                                          : PatchCategoryType.MissingPatches, "");
                            }
                            else
                            {
                                // When the lookup fails, the missing service packs category opens
                                // instead of nothing happening, so a category click still
                                // navigates without database fields.
                                LANDETROLog.LogInfo(
                                    "failed to retrieve exact missing update type. showing missing service packs as default");
                                //loads missing service packs category
                                LANDETROLog.LogInfo("Focusing: Analyze > Patches > Missing Service Packs category");
                                //send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      PatchCategoryType.MissingServicePacks, "");
                            }
                        }
                        // Ends the missing-updates branch. The installed-updates branch below has
                        // the same shape, with Installed category types and the QRY_CAT_Installed
                        // query.
                        break;
                    // Mirrors MISSINGUPDATES: the lookup runs before selectElement is tested, and
                    // the third column, compared with "9", chooses InstalledServicePacks over
                    // InstalledPatches.
                    case "INSTALLEDUPDATES":
                        //Get parameter from DB
                        dbParameters = GetCategoryFields(Framework.DBConnection,
                                                         string.Format(ElementQueries.QRY_CAT_Installed,
                                                                       data.ElementData.TableFieldValue));
                        // Element selection forwards the first two columns after the category
                        // type, with the same argument layout as the missing-updates branch.
                        if (selectElement) //Select element
                        {
                            // No fields means no identifiers, so only a warning is logged and the
                            // request is skipped.
                            if (dbParameters != null)
                            {
                                LANDETROLog.LogWarning("Element: Checking installed update type");
                                // A row ("A", "B", "9") leads to InstalledServicePacks with "A"
                                // and "B"; any other third value leads to InstalledPatches with
                                // the same two arguments. The request repeats this test to pick
                                // its argument.
                                if (dbParameters[2] == "9")
                                {
                                    // installed service packs category element
                                    LANDETROLog.LogInfo(
                                        "Focusing: Analyze > Patches > Installed Service Packs Category > Element");
                                }
                                else
                                {
                                    // installed patches category element
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Installed Patches Category > Element");
                                }
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      dbParameters[2] == "9"
                                                          ? PatchCategoryType.InstalledServicePacks
                                                          : PatchCategoryType.InstalledPatches, dbParameters[0],
                                                      dbParameters[1]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            // Category path: the type from the lookup picks the category, and an
                            // empty string is passed as the element argument, so nothing is
                            // selected.
                            if (dbParameters != null)
                            {
                                LANDETROLog.LogWarning("Category: Checking installed update type");
                                // Same exact "9" comparison. Only the log line differs between the
                                // two arms; the category type actually sent comes from the ternary
                                // in the request.
                                if (dbParameters[2] == "9")
                                {
                                    // installed service packs category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Installed Service Packs category");
                                }
                                else
                                {
                                    // installed patches category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Patches > Missing Patches category");
                                }
                                //send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      dbParameters[2] == "9"
                                                          ? PatchCategoryType.InstalledServicePacks
                                                          : PatchCategoryType.InstalledPatches, "");
                            }
                            else
                            {
                                // A failed lookup opens the installed service packs category with
                                // no selection, the same fallback pattern the missing-updates
                                // branch uses.
                                LANDETROLog.LogInfo(
                                    "failed to retrieve exact installed update type. showing installed service packs as default");
                                // installed service packs category
                                LANDETROLog.LogInfo("Focusing: Analyze > Patches > Installed Service Packs category");
                                // send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true,
                                                      PatchCategoryType.InstalledServicePacks, "");
                            }
                        }
                        break;
                    // Ports read the second column, not the third: exactly "0" gives TCP and
                    // anything else UDP. Both branches run the same QRY_CAT_Ports lookup, each
                    // inside its own block.
                    case "PORTS":
                        // Element path: only the first column is forwarded as the entry identifier
                        // after the port category type.
                        if (selectElement)
                        {
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Ports,
                                                                           data.ElementData.TableFieldValue));
                            // Without fields neither the port type nor the identifier is known, so
                            // a warning is logged and nothing is sent.
                            if (dbParameters != null)
                            {
                                LANDETROLog.LogWarning("Element: Checking port type");
                                // A row ("A", "0") yields TCPPorts with "A" selected; ("A", "1"),
                                // or any value other than exactly "0", yields UDPPorts with "A".
                                // The row needs at least two columns, or the index throws into the
                                // outer catch.
                                if (dbParameters[1] == "0")
                                {
                                    //Select element in TCP category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Ports > TCP Ports Category > Element");
                                }
                                else
                                {
                                    //Select element in UDP Category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Ports > UDP Ports Category > Element");
                                }
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Ports.Path, "SelectEntry", true,
                                                      dbParameters[1] == "0"
                                                          ? PortCategoryType.TCPPorts
                                                          : PortCategoryType.UDPPorts, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            //loads ports category
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Ports,
                                                                           data.ElementData.TableFieldValue));
                            // Category path: the looked-up type still picks TCP or UDP, and an
                            // empty string as the element argument opens the category without
                            // selecting anything.
                            if (dbParameters != null)
                            {
                                LANDETROLog.LogWarning("Category: Checking port type");
                                // Same exact "0" test as above. Only the log line differs between
                                // the arms, and the request repeats the test to choose its
                                // category.
                                if (dbParameters[1] == "0")
                                {
                                    //Loads TCP ports category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Ports > TCP Ports category");
                                }
                                else
                                {
                                    //Loads UDP Ports Category
                                    LANDETROLog.LogInfo("Focusing: Analyze > Ports > UDP Ports category");
                                }
                                //send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Ports.Path, "SelectEntry", true,
                                                      dbParameters[1] == "0"
                                                          ? PortCategoryType.TCPPorts
                                                          : PortCategoryType.UDPPorts, "");
                            }
                            else
                            {
                                // On a failed lookup the TCP ports category opens, so a category
                                // click still leads somewhere.
                                LANDETROLog.LogInfo(
                                    "failed to retrieve exact installed update type. showing installed service packs as default");
                                //Loads TCP ports category
                                LANDETROLog.LogInfo("Focusing: Analyze > Ports > TCP Ports category");
                                //send request with category loading parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Ports.Path, "SelectEntry", true,
                                                      PortCategoryType.TCPPorts, "");
                            }
                        }
                        break;
                    // Computer information never queries the database and ignores selectElement.
                    // The table name alone picks which other-information page opens in the system
                    // information module.
                    case "COMPUTERINFORMATION":
                        // Dispatches on the upper-cased table name. A name not listed below leaves
                        // this inner switch with no request, and a null name throws into the outer
                        // catch.
                        switch (data.ElementData.TableName.ToUpper())
                        {
                            // SCAN opens the computer information page under OtherTypes.
                            case "SCAN":
                                LANDETROLog.LogInfo("Computer information - Computer table data");
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.OtherTypes,
                                                      SystemInformationOtherType.ComputerInformation);
                                break;
                            // NAMES opens the NetbiosNames page under OtherTypes.
                            case "NAMES":
                                LANDETROLog.LogInfo("Computer information - NAMES table data");
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.OtherTypes,
                                                      SystemInformationOtherType.NetbiosNames);
                                break;
                            case "SNMPSYSTEM":
                                LANDETROLog.LogInfo("Computer information - SNMP SYSTEM table data");
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.OtherTypes,
                                                      SystemInformationOtherType.NetbiosNames);
                                break;
                        }
                        // Ends COMPUTERINFORMATION; the breaks inside only leave the table-name
                        // switch.
                        break;
                    // Shares, users, groups, logged-on users, services, sessions and processes
                    // follow one pattern. Element selection runs the category's lookup and passes
                    // its first column as the entry to select in the system information module. A
                    // category click sends the matching SystemInformationType with an empty string
                    // and touches no database.
                    case "SHARES":
                        // The lookup happens only on this element path, and the first returned
                        // column is the identifier the module selects by.
                        if (selectElement)
                        {
                            //Select element
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Shares > Element");
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Shares,
                                                                           data.ElementData.TableFieldValue));
                            // If the lookup returns null, no request at all is sent; the warning
                            // is the only trace.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.Shares, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            //loads shares category
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Shares");
                            // Category click: SystemInformationType.Shares with an empty element
                            // argument and no lookup.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.Shares, "");
                        }
                        break;
                    // Users follows the shares pattern, with QRY_CAT_Users and
                    // SystemInformationType.Users.
                    case "USERS":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Users > User");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Users,
                                                                           data.ElementData.TableFieldValue));
                            // Only the first column is read, so extra columns make no difference;
                            // a null list skips the request.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.Users, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Users");
                            // No lookup is needed here; the empty string means no user is
                            // selected.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.Users, "");
                        }
                        break;
                    // Groups map to SystemInformationType.UserGroups and are looked up through
                    // QRY_CAT_Groups when an element is to be selected.
                    case "GROUPS":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Groups > Group");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Groups,
                                                                           data.ElementData.TableFieldValue));
                            // Null fields leave the view untouched apart from the warning.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.UserGroups, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Groups");
                            // Category click opens UserGroups with an empty element argument.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.UserGroups, "");
                        }
                        break;
                    // Logged-on users map to SystemInformationType.LogOnUsers and are looked up
                    // through QRY_CAT_LoggedOnUsers.
                    case "LOGGEDONUSERS":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Logged On Users > User");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_LoggedOnUsers,
                                                                           data.ElementData.TableFieldValue));
                            // As in the other system-information branches, the first column
                            // becomes the selected entry.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.LogOnUsers, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Logged On Users");
                            // Category click opens LogOnUsers without a lookup.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.LogOnUsers, "");
                        }
                        break;
                    // Drives use the same lookup-then-select pattern but target the hardware
                    // module with HardwareCategoryType.LocalDrives.
                    case "DRIVES":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Local Drives > Drive");
                            //Select element
                                //get element related category fields from db
                                dbParameters = GetCategoryFields(Framework.DBConnection,
                                                                 string.Format(ElementQueries.QRY_CAT_Drives,
                                                                               data.ElementData.TableFieldValue));
                                // A missing row means no drive identifier, so the request is
                                // skipped and only a warning is logged.
                                if (dbParameters != null)
                                {
                                    //send request with category loading and element selection parameters
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.LocalDrives, dbParameters[0]);
                                }
                                else
                                    LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Local Drives");
                            // Category click opens LocalDrives with an empty element argument.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                  HardwareCategoryType.LocalDrives, "");
                        }
                        break;
                    // TIMEOFDAY, REGISTRY, PASSWORDPOLICIES, SECURITYAUDITPOLICIES and
                    // VIRTUALIZATIONTECHNOLOGY share one pattern with no lookup. Selecting opens a
                    // specific SystemInformationOtherType page under OtherTypes, while a category
                    // click opens OtherTypes with an empty string. With selectElement false, these
                    // five categories therefore send identical requests.
                    case "TIMEOFDAY":
                        // The remote time-of-day page is chosen by enum value alone; no
                        // ElementData field is read.
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo(
                                "Focusing: Analyze > System Information > Other Information > Remote TOD");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes,
                                                  SystemInformationOtherType.RemoteTOD);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information");
                            // Category click sends the same OtherTypes request that every
                            // other-information category sends.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes, "");
                        }
                        break;
                    // Registry: the element path opens SystemInformationOtherType.Registry, with
                    // nothing taken from ElementData.
                    case "REGISTRY":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information > Registry");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes,
                                                  SystemInformationOtherType.Registry);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes, "");
                        }
                        break;
                    // Services use QRY_CAT_Services for the lookup and
                    // SystemInformationType.Services for the request.
                    case "SERVICES":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Services > Service");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Services,
                                                                           data.ElementData.TableFieldValue));
                            // The first column becomes the selected service; on null nothing is
                            // sent.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.Services, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Services");
                            // Category click opens Services without a database round trip.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.Services, "");
                        }
                        break;
                    // Sessions follow the same pattern, with QRY_CAT_Sessions and
                    // SystemInformationType.Sessions.
                    case "SESSIONS":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Sessions > Session");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Sessions,
                                                                           data.ElementData.TableFieldValue));
                            // A short or missing row means no session is selected and no request
                            // goes out.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.Sessions, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Sessions");
                            // Category click opens Sessions with an empty element argument.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.Sessions, "");
                        }
                        break;
                    // Password policies: the element path opens the PasswordPolicy page and a
                    // category click opens the shared OtherTypes page; neither queries the
                    // database.
                    case "PASSWORDPOLICIES":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo(
                                "Focusing: Analyze > System Information > Other Information > Password Policy");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes,
                                                  SystemInformationOtherType.PasswordPolicy);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes, "");
                        }
                        break;
                    // Processes follow the lookup pattern, with QRY_CAT_Processes and
                    // SystemInformationType.Processes.
                    case "PROCESSES":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Processes > Process");
                            //Select element
                            //get element related category fields from db
                            dbParameters = GetCategoryFields(Framework.DBConnection,
                                                             string.Format(ElementQueries.QRY_CAT_Processes,
                                                                           data.ElementData.TableFieldValue));
                            // The first column becomes the selected process; null skips the
                            // request.
                            if (dbParameters != null)
                            {
                                //send request with category loading and element selection parameters
                                Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                      SystemInformationType.Processes, dbParameters[0]);
                            }
                            else
                                LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Processes");
                            // Category click opens Processes without a lookup.
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.Processes, "");
                        }
                        break;
                    // Security audit policies: the element path opens SecurityAuditPolicies and
                    // the category path the shared OtherTypes page.
                    case "SECURITYAUDITPOLICIES":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo(
                                "Focusing: Analyze > System Information > Other Information > Security Audit Policy");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes,
                                                  SystemInformationOtherType.SecurityAuditPolicies);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes, "");
                        }
                        break;
                    // Virtualization: the element path opens the VirtualMachines page under
                    // OtherTypes, and the category path the shared OtherTypes page.
                    case "VIRTUALIZATIONTECHNOLOGY":
                        if (selectElement)
                        {
                            LANDETROLog.LogInfo(
                                "Focusing: Analyze > System Information > Other Information > Virtual machines");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes,
                                                  SystemInformationOtherType.VirtualMachines);
                        }
                        else
                        {
                            LANDETROLog.LogInfo("Focusing: Analyze > System Information > Other Information");
                            Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_SysInfo.Path, "SelectEntry", true,
                                                  SystemInformationType.OtherTypes, "");
                        }
                        break;
                    // Hardware devices skip the database entirely. The table name picks the
                    // HardwareCategoryType, and on element selection TableFieldValue itself is
                    // sent as the identifier.
                    case "HARDWAREDEVICES":
                        LANDETROLog.LogInfo("Analyzing hardware device type");
                        // The upper-cased table name picks the device category, and an unlisted
                        // name leaves with no request. The display adapters case contains a space,
                        // so the table name must upper-case to exactly that spelling.
                        switch (data.ElementData.TableName.ToUpper())
                        {
                            // Element requests here pass null where the lookup-based branches pass
                            // their first column, and put TableFieldValue one position later. The
                            // other hardware cases below use the same argument layout.
                            case "WMINET":
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Network Devices > Device");
                                    //Send request with parameters
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry",
                                                          true, HardwareCategoryType.NetworkDevices, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    // Category click passes a single empty string, so the argument
                                    // list is one shorter than on the element path.
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Network Devices");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.NetworkDevices, "");
                                }
                                break;
                            // USB devices use the network-device layout with
                            // HardwareCategoryType.USBDevices.
                            case "USBDEVICES":
                                //Loads usb devices category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > USB Devices > Device");
                                    //Send request with parameters
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry",
                                                          true, HardwareCategoryType.USBDevices, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > USB Devices");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.USBDevices, "");
                                }
                                break;
                            // Processors use HardwareCategoryType.Processors, with TableFieldValue
                            // after a null on the element path.
                            case "PROCESSORS":
                                //Loads processors category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Processors > Device");
                                    //Send request with parameters
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry",
                                                          true, HardwareCategoryType.Processors, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Processors");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.Processors, "");
                                }
                                break;
                            // Storage devices use HardwareCategoryType.StorageDevices, with the
                            // same null-then-value layout.
                            case "STORAGEDEVICES":
                                //Loads storage devices category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Storage Devices > Device");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.StorageDevices, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Storage Devices");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.StorageDevices, "");
                                }
                                break;
                            // Matches only a table name that upper-cases to "DISPLAY ADAPTERS",
                            // space included.
                            case "DISPLAY ADAPTERS":
                                //Loads display adapters category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Display Adapters > Device");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.DisplayAdapters, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Display Adapters");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.DisplayAdapters, "");
                                }
                                break;
                            // Motherboards use HardwareCategoryType.Motherboards, with the same
                            // layout.
                            case "MOTHERBOARDS":
                                //Loads mother boards category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Motherboards > Device");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.Motherboards, null,
                                                          data.ElementData.TableFieldValue);
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Motherboards");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.Motherboards, "");
                                }
                                break;
                            // This inner HARDWAREDEVICES table name maps to the OtherDevices
                            // category.
                            case "HARDWAREDEVICES":
                                //Loads hardware devices category
                                if (selectElement)
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Other Devices > Device");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.OtherDevices, null,
                                                          data.ElementData.TableFieldValue);
                                    LANDETROLog.LogWarning("Failed to retrieve element related DB fields");
                                }
                                else
                                {
                                    LANDETROLog.LogInfo("Focusing: Analyze > Hardware > Other Devices");
                                    Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Hardware.Path, "SelectEntry", true,
                                                          HardwareCategoryType.OtherDevices, "");
                                }
                                break;
                        }
                        break;
                    // Software sends one request whatever selectElement is: the table name maps to
                    // a SoftwareType, and TableFieldValue is passed as the entry to select.
                    case "SOFTWARE":
                        // Logs all three ElementData fields, so the log shows which table and
                        // value produced the chosen type.
                        LANDETROLog.LogInfo("Analyzing software type for received data: Table:{0}. fieldName:{1}. fieldValue:{2}",
                                       data.ElementData.TableName, data.ElementData.TableFieldName,
                                       data.ElementData.TableFieldValue);
                        //get software type by table name
                        SoftwareType swType = SoftwareType.AllApplications;
                        // Each known table name maps to one SoftwareType. Any other name keeps the
                        // AllApplications default set just above, so an unrecognized table still
                        // sends a request.
                        switch (data.ElementData.TableName.ToUpper())
                        {
                            // Assigns the same value as the default, so this name behaves like an
                            // unknown one.
                            case "APSSINSTALLED":
                                swType = SoftwareType.AllApplications;
                                break;
                            case "ANTIPHISHINGSOFTWARE":
                                swType = SoftwareType.AntiphishingApp;
                                break;
                            case "ANTISPYWARESOFTWARE":
                                swType = SoftwareType.AntispywareApp;
                                break;
                            case "ANTIVIRUSSOFTWARE":
                                swType = SoftwareType.AntivirusApp;
                                break;
                            case "BACKUPCLIENTSOFTWARE":
                                swType = SoftwareType.BackupApp;
                                break;
                            case "DATALOSSPREVENTIONSOFTWARE":
                                swType = SoftwareType.DataLossPreventionApp;
                                break;
                            case "DEVICEACCESSCONTROLSOFTWARE":
                                swType = SoftwareType.DeviceAccessControlApp;
                                break;
                            case "DISKENCRYPTIONSOFTWARE":
                                swType = SoftwareType.DiskEncryptionApp;
                                break;
                            case "FIREWALLSOFTWARE":
                                swType = SoftwareType.FirewallApp;
                                break;
                            case "HEALTHAGENTSOFTWARE":
                                swType = SoftwareType.HealthAgentApp;
                                break;
                            case "INSTANTMESSENGERSOFTWARE":
                                swType = SoftwareType.InstantMessengerApp;
                                break;
                            case "PATCHMANAGEMENTSOFTWARE":
                                swType = SoftwareType.PatchManagementApp;
                                break;
                            case "P2PSOFTWARE":
                                swType = SoftwareType.PeerToPeerApp;
                                break;
                            case "URLFILTERINGSOFTWARE":
                                swType = SoftwareType.UrlFilteringApp;
                                break;
                            case "VIRTUALMACHINESOFTWARE":
                                swType = SoftwareType.VirtualMachineApp;
                                break;
                            case "VPNCLIENTSOFTWARE":
                                swType = SoftwareType.VPNClient;
                                break;
                            case "WEBBROWSERSOFTWARE":
                                swType = SoftwareType.WebBrowserApp;
                                break;
                            // Unknown table names land here and keep AllApplications.
                            default:
                                break;
                        }
                        // The chosen type is logged by name before the request is sent.
                        LANDETROLog.LogInfo("sending request using SoftwareType:{0}", swType.ToString());
                        // The entry value is the fifth argument after the type, with three nulls
                        // before it; TableFieldValue is sent whether or not selectElement is set.
                        Framework.SendRequest(FrameworkID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, "SelectEntry", true,
                                              swType, null, null, null, data.ElementData.TableFieldValue);
                        break;
                }
            }
            catch (Exception x)
            {
                // Only the exception message is logged, not the stack trace; the method then
                // continues to the exit log and returns normally.
                LANDETROLog.LogError("Exception caught: {0}", x.Message);
            }
            // Exit marker, reached on both the normal and the exception path.
            LANDETROLog.LogInfo("<<");
        }

        /// <summary>
        /// Runs a query through the connection and returns every column of the first row of the
        /// first table as a string, in column order. Returns null when the result has no tables or
        /// when any step throws. That includes an empty first table, because indexing Rows[0] then
        /// throws and is caught below. Callers index the result by position, so each ElementQueries
        /// query's column order defines what positions 0, 1 and 2 mean.
        /// </summary>
        private static List<string> GetCategoryFields(GenericDbConnection dbConn, string query)
        {
            // Entry marker. On the exception path no exit marker follows, because the catch
            // returns before reaching it.
            LANDETROLog.LogInfo(">>");
            // Stays null unless a first table exists, which is how callers tell a failed lookup
            // from a found row.
            List<string> retVal = null;
            try
            {
                //Get results from the table showing the query results.
                var res = dbConn.GetDataSet(query);
                //If no listings were retrieved, log it
                if (res.Tables.Count > 0)
                {
                    // Only the first row is read, and later rows are ignored. An empty table makes
                    // this indexing throw, which the catch turns into a null result.
                    var row = res.Tables[0].Rows[0];
                    // Starts empty and grows by one entry per column, so a three-column row gives
                    // a list of three strings.
                    retVal = new List<string>(0);
                    // Walks ItemArray in order, so each list position equals the column's index in
                    // the row.
                    for (int column = 0; column < row.ItemArray.Count(); column++)
                    {
                        // A database null arrives as DBNull and becomes an empty string. A numeric
                        // 9 becomes "9", which is why FocusElement compares against strings such
                        // as "9" and "0".
                        retVal.Add(row.ItemArray[column].ToString() ?? "");
                    }
                }
                else
                {
                    // A result with no tables is only logged; retVal stays null, and callers treat
                    // that as a failed lookup.
                    LANDETROLog.LogInfo("No element with ID was found!");
                }
            }
            catch (Exception x)
            {
                // Any failure, whether a query error or an empty first table, is logged by message
                // only.
                LANDETROLog.LogError("Exception caught: {0}", x.Message);
                // Returning here discards anything already added to retVal, so callers get either
                // a full row or null, never part of a row.
                return null;
            }
            // Logged only on paths that did not return from the catch.
            LANDETROLog.LogInfo("<<");
            // Either null or a list holding one string per column of the first row.
            return retVal;
        }
    }
}
