/*
 * Renders one selected system-information record as a detail page in an embedded web browser.
 * Setting Item calls UpdateUI, which creates a fresh DetailViewXMLDocument and lets
 * BuildDetailViews choose a builder: by the item's type, or by its localized display name for
 * OtherTypes. UpdateUI then saves the document and navigates the browser to it. Each builder
 * queries DBConnection, reads mostly the first row of the first table, and adds Icon, Title, Item
 * and MultiLineItem entries to the shared DVGenerator. Text placed into multi-line HTML fragments
 * is HTML-encoded, and text placed inside quoted SQL literals has its single quotes doubled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using AnalyzeCatSystemInformation.Utils;
using DetailViewXMLGenerator;
using Dependency;
using MobileDevicesConfigOP;
using UnmanagedLibraries;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    /// <summary>
    /// Overrides the base control's per-type hooks (Shares, Services, Processes, Users and the
    /// rest) and adds its own builders for the OtherTypes pages. All of them write into
    /// DVGenerator, which UpdateUI replaces on every render, so none of them may be called outside
    /// a render.
    /// </summary>
    internal class DetailViewsSingle : DetailViewsControl
    {
        #region Members

        /// <summary>
        /// One logger for this class. GetInfo, UpdateUI, the password setters, AddAditionalData and
        /// GetDateTime use it to record errors that are swallowed rather than shown to the user.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Literal compared with the raw Usage column in ComputerInformation. A match is replaced
        /// by the localized resource text, and any other stored value is shown as it is.
        /// </summary>
        private const string IDS_MobileDevice = "Mobile Device";
        /// <summary>
        /// Backing field for Item. Builders read it directly, so it must be non-null whenever
        /// BuildDetailViews runs; UpdateUI ensures this by returning early on null.
        /// </summary>
        private SystemInformationInfo item;

        public SystemInformationInfo Item
        {
            get
            {
                return item;
            }
            // Assigning Item immediately queries the database and renders the page.
            // DBConnection must therefore be set before this property.
            set
            {
                item = value;
                UpdateUI();
            }
        }
        /// <summary>
        /// Every builder runs its queries through this connection and indexes Tables[0] of the
        /// returned DataSet directly, without checking that a table exists.
        /// </summary>
        public IGenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Recreated at the start of each UpdateUI. Builders and the Add helpers append to
        /// whichever instance is current, and entries from a previous render are discarded with the
        /// old instance.
        /// </summary>
        private DetailViewXMLDocument DVGenerator;

        private const uint LOCALE_SYSTEM_DEFAULT = 0x00000400;
        private const uint LOCALE_SDECIMAL = 0x0000000E;
        /// <summary>
        /// Passed by GetLanguage to GetInfo as the kind of locale information to fetch.
        /// </summary>
        private const uint LOCALE_SLANGUAGE = 0x00000002;
        private const int SORT_DEFAULT = 0;

        /// <summary>
        /// Column names read from the first row of the computer query in ComputerInformation.
        /// Renaming a column in that query requires changing the matching constant here.
        /// </summary>
        private const string MacColumn = "MAC";
        private const string MacVendorColumn = "MACVendor";
        private const string TtlColumn = "TTL";
        private const string RealTtlColumn = "RealTTL";
        private const string UsageColumn = "Usage";
        private const string OSSerialNumberColumn = "OSSerialNumber";
        private const string DomainColumn = "Domain";
        private const string LanManColumn = "LanMan";
        private const string PDCColumn = "PDC";
        private const string BDCColumn = "BDC";
        private const string LanguageColumn = "Language";
        private const string MaskColumn = "Mask";
        private const string KernelColumn = "Kernel";
        private const string OSColumn = "OS";
        private const string HostNameColumn = "HostName";
        private const string IPColumn = "IP";
        private const string ServicePackColumn = "ServPack";
        private const string ScanIdColumn = "ScanID";
        private const string ServicesRunLevelColumn = "ServicesRunLevel";
        private const string ServicesNextRunLevelColumn = "ServicesNextRunLevel";
        private const string VirtualizationTechnologyColumn = "VirtualizationTechnology";
        /// <summary>
        /// Zero, compared against TTLs, password ages and password history. It also fills in the
        /// day count of the text shown for non-positive password ages.
        /// </summary>
        private const int LevelZero = 0;

        /// <summary>
        /// Column names read from the single row that Passwords takes from the password query.
        /// </summary>
        private const string MinimumPasswordLengthColumn = "MinimumPasswordLength";
        private const string MaximumPasswordAgeColumn = "MaximumPasswordAge";
        private const string MinimumPasswordAgeColumn = "MinimumPasswordAge";
        private const string ForceLogoffColumn = "ForceLogoff";
        private const string PasswordHistoryColumn = "PasswordHistory";

        /// <summary>
        /// Holds the member rows of the group last rendered by UserGroups. The field keeps its
        /// value after the page is built and is replaced on the next group render.
        /// </summary>
        private DataSet dsGroupMembers;
        /// <summary>
        /// GroupToScanID of the group last rendered by UserGroups. It is embedded as an integer in
        /// the member query.
        /// </summary>
        private int nDatabaseID;

        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Browser that shows the generated page. SaveAndNavigateIn in UpdateUI points it at each
        /// new document.
        /// </summary>
        private System.Windows.Forms.WebBrowser DetailViewWebBrowser;

        #endregion Members

        /// <summary>
        /// Only builds the designer controls. Nothing is queried or rendered until Item is set.
        /// </summary>
        public DetailViewsSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Substitutes the resource text for "not available" when the value is null or empty.
        /// Whitespace-only strings pass through unchanged. Only the Shares page uses it, for its
        /// title, remark and path.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }
            else
            {
                return strValue;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal; for
        /// example, a'b becomes a''b. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns each row of the first table into one HTML table row reading "UserName: Type Verb;
        /// Flags", with every value HTML-encoded. An empty table yields an empty string, but Shares
        /// only calls it after checking that rows exist.
        /// </summary>
        private string GenerateListOfPermissions(DataSet dsPermissions)
        {
            System.Text.StringBuilder sbPermissions = new System.Text.StringBuilder();
            for (int n = 0; n < dsPermissions.Tables[0].Rows.Count; n++)
            {
                sbPermissions.AppendFormat("<tr><td class = \"MultiLineItem\">{0}: {1} {2}; {3} </tr></td>",
                                           WebUtility.HtmlEncode(Convert.ToString(dsPermissions.Tables[0].Rows[n]["UserName"])),
                                           WebUtility.HtmlEncode(Convert.ToString(dsPermissions.Tables[0].Rows[n]["Type"])),
                                           WebUtility.HtmlEncode(Convert.ToString(dsPermissions.Tables[0].Rows[n]["Verb"])),
                                           WebUtility.HtmlEncode(Convert.ToString(dsPermissions.Tables[0].Rows[n]["Flags"])));
            }

            return sbPermissions.ToString();
        }

        /// <summary>
        /// Reads a locale string through Kernel32Library.GetLocaleInfo into a 256-character buffer.
        /// A return value of zero or less leaves the result empty. When the returned count is
        /// smaller than the length of the buffer's text, the first count minus one characters are
        /// kept; otherwise the whole text is used. Any exception is logged and also gives an empty
        /// string.
        /// </summary>
        private string GetInfo(uint codeLang, uint lInfo)
        {
            string infoToReturn = String.Empty;

            try
            {
                System.Text.StringBuilder strBuildRet = new System.Text.StringBuilder(256);

                int intRet = Kernel32Library.GetLocaleInfo(codeLang, lInfo, strBuildRet, strBuildRet.Capacity);

                if (intRet > 0)
                {
                    if (intRet < strBuildRet.ToString().Length)
                    {
                        infoToReturn = strBuildRet.ToString().Substring(0, intRet - 1);
                    }
                    else
                    {
                        infoToReturn = strBuildRet.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return infoToReturn;
        }

        #region UpdateUI

        /// <summary>
        /// For OtherTypes, the builder is chosen by comparing the display name with four localized
        /// resource strings. A name that matches none of them adds nothing, so the page shows only
        /// the tab the document was created with. Every other type goes to BuildCommonDetailViews
        /// together with that type.
        /// </summary>
        private void BuildDetailViews()
        {
            SystemInformationType infoType = Item.SystemInformationType;

            if (infoType == SystemInformationType.OtherTypes)
            {
                if (Item.SystemInformationDisplayName == Properties.Resources.IDS_ComputerInformation)
                {
                    ComputerInformation();
                }
                else if (Item.SystemInformationDisplayName == Properties.Resources.IDS_Passwords)
                {
                    Passwords();
                }
                else if (Item.SystemInformationDisplayName == Properties.Resources.IDS_TOD)
                {
                    TOD();
                }
                else if (Item.SystemInformationDisplayName == Properties.Resources.IDS_Registry)
                {
                    Registry();
                }
            }
            else
            {
                BuildCommonDetailViews(Item.SystemInformationType);
            }
        }

        /// <summary>
        /// Loads the share by item.DatabaseID and shows the first row's remark and path. It then
        /// runs the permission query twice: once for network-share permissions and once for NTFS
        /// permissions on the path. A multi-line block is added only for a query that returned
        /// rows. If no share row comes back, lstShare[0] throws, and UpdateUI logs the error.
        /// </summary>
        protected override void Shares()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Shares);
            DVGenerator.Add("Title", Properties.Resources.IDS_Shares, GetFieldValue(item.SystemInformationDisplayName));

            DataSet dsShares = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetSharesSingleData,
                                                                                     item.DatabaseID));

            List<ShareInfo> lstShare = null;
            // Field<int> throws InvalidCastException on a DBNull value. A null in any integer
            // column therefore aborts the whole page through UpdateUI's catch.
            lstShare = dsShares.Tables[0].AsEnumerable().Select(dr => new ShareInfo
            {
                DatabaseID = dr.Field<int>("SharesID"),
                Name = dr.Field<string>("Name"),
                Passworded = dr.Field<int>("Passworded"),
                Path = dr.Field<string>("Path"),
                PrinterShare = dr.Field<int>("PrinterShare"),
                Remark = dr.Field<string>("Remark"),
                SDIncluded = dr.Field<int>("SDIncluded"),
            }).ToList();

            DVGenerator.Add("Item", Properties.Resources.IDS_ShareRemark, GetFieldValue(lstShare[0].Remark));
            DVGenerator.Add("Item", Properties.Resources.IDS_SharePath, GetFieldValue(lstShare[0].Path));

            // The permission queries are keyed by the SharesID read from the share row, not by
            // item.DatabaseID. The second number selects which kind of permission to return.
            DataSet dsPermissions = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetSharePermissions,
                                                                                           lstShare[0].DatabaseID,
                                                                                           (int)CatEnumerations.SharePermissions.NetworkShare));

            if (dsPermissions.Tables[0].Rows.Count > 0)
            {
                string strPermissions = GenerateListOfPermissions(dsPermissions);
                DVGenerator.Add("MultiLineItem", Properties.Resources.IDS_SharePermissions, strPermissions);
            }

            dsPermissions = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetSharePermissions,
                                                                                    lstShare[0].DatabaseID,
                                                                                    (int)CatEnumerations.SharePermissions.PathNtfs));

            if (dsPermissions.Tables[0].Rows.Count > 0)
            {
                string strPermissions = GenerateListOfPermissions(dsPermissions);
                DVGenerator.Add("MultiLineItem", Properties.Resources.IDS_SharePathNTFSPermissions, strPermissions);
            }
        }

        /// <summary>
        /// Shows a single service. CatHardwareUtils turns the numeric Status and Start codes into
        /// text. String fields are added as read, without the "not available" substitution that
        /// Shares applies.
        /// </summary>
        protected override void Services()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Services);
            DVGenerator.Add("Title", Properties.Resources.IDS_Services, item.SystemInformationDisplayName);

            DataSet dsServices = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetServicesSingleSelectionSingleData,
                                                                                    item.DatabaseID));

            List<ServiceInfo> lstServices = null;
            lstServices = dsServices.Tables[0].AsEnumerable().Select(dr => new ServiceInfo
            {
                Name = dr.Field<string>("Name"),
                DisplayName = dr.Field<string>("DisplayName"),
                Description = dr.Field<string>("Description"),
                AccountName = dr.Field<string>("AccountName"),
                SysVRunlevels = dr.Field<string>("SysVRunlevels"),
                Start = dr.Field<int>("Start"),
                Status = dr.Field<int>("Status"),
            }).ToList();

            DVGenerator.Add("Item", Properties.Resources.IDS_DisplayName, lstServices[0].DisplayName);
            DVGenerator.Add("Item", Properties.Resources.IDS_StatusField, CatHardwareUtils.GetServiceStatus(lstServices[0].Status));
            DVGenerator.Add("Item", Properties.Resources.IDS_StartUpTypeField, CatHardwareUtils.GetStartUpType(lstServices[0].Start));
            DVGenerator.Add("Item", Properties.Resources.IDS_AccountNameField, lstServices[0].AccountName);
            DVGenerator.Add("Item", Properties.Resources.IDS_RunLevelsField, lstServices[0].SysVRunlevels);
            DVGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, lstServices[0].Description);
        }

        /// <summary>
        /// Shows a single process from the first row of its query. PID and PPID are always printed
        /// as numbers, while handle count, thread count and priority have sentinel values that are
        /// shown as blank.
        /// </summary>
        protected override void Processes()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Processes);
            DVGenerator.Add("Title", Properties.Resources.IDS_Processes, item.SystemInformationDisplayName);

            DataSet dsProcesses = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetProcessesSingleData,
                                                                                    item.DatabaseID));

            List<ProcessInfo> lstProcess = null;
            lstProcess = dsProcesses.Tables[0].AsEnumerable().Select(dr => new ProcessInfo
            {
                Name = dr.Field<string>("Name"),
                CommandLine = dr.Field<string>("CommandLine"),
                Domain = dr.Field<string>(DomainColumn),
                HandleCount = dr.Field<int>("HandleCount"),
                Path = dr.Field<string>("Path"),
                PID = dr.Field<int>("PID"),
                PPID = dr.Field<int>("PPID"),
                Priority = dr.Field<int>("Priority"),
                ThreadCount = dr.Field<int>("ThreadCount"),
                UserName = dr.Field<string>("UserName"),
            }).ToList();

            DVGenerator.Add("Item", Properties.Resources.IDS_PIDField, lstProcess[0].PID.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_PathField, lstProcess[0].Path);
            DVGenerator.Add("Item", Properties.Resources.IDS_UserField, lstProcess[0].UserName);
            DVGenerator.Add("Item", Properties.Resources.IDS_PPIDField, lstProcess[0].PPID.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_DomainField, lstProcess[0].Domain);
            DVGenerator.Add("Item", Properties.Resources.IDS_CommandLineField, lstProcess[0].CommandLine);
            // A HandleCount or ThreadCount of -1, and below that a Priority of -100, is shown as
            // empty text. Any other value, including 0, is printed as the number.
            DVGenerator.Add("Item", Properties.Resources.IDS_HandleCountField, (lstProcess[0].HandleCount == -1 ? "" : lstProcess[0].HandleCount.ToString()));
            DVGenerator.Add("Item", Properties.Resources.IDS_ThreadCountField, (lstProcess[0].ThreadCount == -1 ? "" : lstProcess[0].ThreadCount.ToString()));
            DVGenerator.Add("Item", Properties.Resources.IDS_PriorityField, (lstProcess[0].Priority == -100 ? "" : lstProcess[0].Priority.ToString()));
        }

        /// <summary>
        /// Hands the current generator, item and connection to DetailViewsHelper, which adds the
        /// mobile device policy entries to this page.
        /// </summary>
        protected override void MobileDevicePolicies()
        {
            DetailViewsHelper.SetMobileDevicePolicies(DVGenerator, item, DBConnection);
        }

        /// <summary>
        /// Maps the stored literal "Never" to the localized resource. Any other value, including
        /// null, is returned unchanged.
        /// </summary>
        private string GetLastLogon(string lastLogon)
        {
            if (lastLogon == "Never")
            {
                return Properties.Resources.IDS_Never;
            }
            return lastLogon;
        }

        /// <summary>
        /// Maps the first user row to a UserInfo and adds thirteen fields. LastLogon is localized
        /// while the rows are mapped, so the "Never" text is already translated when it is added.
        /// </summary>
        protected override void Users()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Users);
            DVGenerator.Add("Title", Properties.Resources.IDS_Users, item.SystemInformationDisplayName);

            DataSet dsUsers = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetUsersSingleData,
                                                                                    item.DatabaseID));

            List<UserInfo> lstUsers = null;
            lstUsers = dsUsers.Tables[0].AsEnumerable().Select(dr => new UserInfo
            {
                Name = dr.Field<string>("Name"),
                BadPasswordCount = dr.Field<int>("BadPasswordCount"),
                Comment = dr.Field<string>("Comment"),
                Enabled = dr.Field<int>("Enabled"),
                Flags = dr.Field<string>("Flags"),
                FullName = dr.Field<string>("FullName"),
                Homedir = dr.Field<string>("Homedir"),
                LastLogon = GetLastLogon(dr.Field<string>("LastLogon")),
                LoginShell = dr.Field<string>("LoginShell"),
                NoLogons = dr.Field<int>("NoLogons"),
                PasswordChangedTimestamp = dr.GetField<Nullable<DateTime>>("PasswordChangedTimestamp"),
                Privilege = dr.Field<string>("Privilege"),
                ScriptPath = dr.Field<string>("ScriptPath"),
                UserComment = dr.Field<string>("UserComment"),
                Workstations = dr.Field<string>("Workstations"),
            }).ToList();

            DVGenerator.Add("Item", Properties.Resources.IDS_FullNameField, lstUsers[0].FullName);
            DVGenerator.Add("Item", Properties.Resources.IDS_PrivilegeField, lstUsers[0].Privilege);
            DVGenerator.Add("Item", Properties.Resources.IDS_FlagsField, lstUsers[0].Flags);
            DVGenerator.Add("Item", Properties.Resources.IDS_HomeFolderField, lstUsers[0].Homedir);
            DVGenerator.Add("Item", Properties.Resources.IDS_LoginField, lstUsers[0].LoginShell);
            DVGenerator.Add("Item", Properties.Resources.IDS_CommentField, lstUsers[0].Comment);
            DVGenerator.Add("Item", Properties.Resources.IDS_UserCommentField, lstUsers[0].UserComment);
            DVGenerator.Add("Item", Properties.Resources.IDS_ScriptPathField, lstUsers[0].ScriptPath);
            DVGenerator.Add("Item", Properties.Resources.IDS_WorkstationsField, lstUsers[0].Workstations);
            DVGenerator.Add("Item", Properties.Resources.IDS_LastLogonField, lstUsers[0].LastLogon);
            // PasswordChangedTimestamp is nullable, and Nullable<T>.ToString returns an empty
            // string when there is no value, so a missing timestamp shows as blank instead of
            // throwing.
            DVGenerator.Add("Item", Properties.Resources.IDS_PasswordChangedField, lstUsers[0].PasswordChangedTimestamp.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_LogonsField, lstUsers[0].NoLogons.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_BadPasswordsCountField, lstUsers[0].BadPasswordCount.ToString());
        }

        /// <summary>
        /// Reads the first logged-on-user row. The numeric columns go through Convert.ToInt32 on
        /// their text; a DBNull gives empty text, which throws FormatException and ends the page
        /// through UpdateUI.
        /// </summary>
        protected override void LogOnUsers()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_LoggedOnUser);
            DVGenerator.Add("Title", Properties.Resources.IDS_LoggedOnUsers, item.SystemInformationDisplayName);

            DataSet dsUsers = DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetLogOnUsersSingleData,
                                                                                        item.DatabaseID));

            string userName = dsUsers.Tables[0].Rows[0]["UserName"].ToString();
            string application = dsUsers.Tables[0].Rows[0]["Application"].ToString();
            string clientType = dsUsers.Tables[0].Rows[0]["ClientType"].ToString();
            int elapsedTime = Convert.ToInt32(dsUsers.Tables[0].Rows[0]["ElapsedTime"].ToString());
            int idleTime = Convert.ToInt32(dsUsers.Tables[0].Rows[0]["IdleTime"].ToString());
            int itemsCount = Convert.ToInt32(dsUsers.Tables[0].Rows[0]["ItemsCount"].ToString());
            string logonDate = dsUsers.Tables[0].Rows[0]["LogonDate"].ToString();
            string transport = dsUsers.Tables[0].Rows[0]["Transport"].ToString();
            string tty = dsUsers.Tables[0].Rows[0]["TTY"].ToString();
            int userFlags = Convert.ToInt32(dsUsers.Tables[0].Rows[0]["UserFlags"].ToString());
            int userType = Convert.ToInt32(dsUsers.Tables[0].Rows[0]["UserType"].ToString());
            string userTypeString = String.Empty;

            // The items count is added inside this switch, so for local and remote users its row
            // comes before the user type row. Local users get it labelled as running programs and
            // remote users as open files. Any other type gets no count and an empty type string.
            switch (userType)
            {
                case (int)CatEnumerations.UserType.Local:
                    userTypeString = Properties.Resources.IDS_LocalUser;
                    if (itemsCount > 0)
                    {
                        DVGenerator.Add("Item", Properties.Resources.IDS_Logged_NumberProgs, itemsCount.ToString());
                    }
                    break;

                case (int)CatEnumerations.UserType.Remote:
                    userTypeString = Properties.Resources.IDS_RemoteUser;
                    if (itemsCount > 0)
                    {
                        DVGenerator.Add("Item", Properties.Resources.IDS_Logged_OpenFiles, itemsCount.ToString());
                    }
                    break;
                default:
                    break;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_UserType, userTypeString);
            DVGenerator.Add("Item", Properties.Resources.IDS_LogondateandtimeField, logonDate);
            // Elapsed and idle times are added only when positive; for example, an idleTime of 0
            // produces no idle row. Sessions, by contrast, always shows both of its times.
            if (elapsedTime > 0)
            {
                DVGenerator.Add("Item", Properties.Resources.IDS_ElapsedtimeField, CatHardwareUtils.SecToStandard(elapsedTime));
            }
            if (idleTime > 0)
            {
                DVGenerator.Add("Item", Properties.Resources.IDS_IdletimeField, CatHardwareUtils.SecToStandard(idleTime));
            }
            DVGenerator.Add("Item", Properties.Resources.IDS_UserflagsField, userFlags.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_ClientTypeField, clientType);
            DVGenerator.Add("Item", Properties.Resources.IDS_TransportField, transport);
            DVGenerator.Add("Item", Properties.Resources.IDS_ApplicationField, application);
            DVGenerator.Add("Item", Properties.Resources.IDS_TTYField, tty);
        }

        /// <summary>
        /// Works in two steps. The group row supplies GroupToScanID and a description. That ID then
        /// selects the member rows, sorted by name, which are HTML-encoded into a Members block.
        /// The block is added only when at least one member exists.
        /// </summary>
        protected override void UserGroups()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_UserGroups);
            DVGenerator.Add("Title", Properties.Resources.IDS_UserGroups, item.SystemInformationDisplayName);

            DataSet dsGroups = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetGroupsSingleData,
                                                                        item.DatabaseID));

            // Stored in the nDatabaseID field and then embedded as an integer in the member query
            // below.
            nDatabaseID = Convert.ToInt32(dsGroups.Tables[0].Rows[0]["GroupToScanID"].ToString());

            DVGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, dsGroups.Tables[0].Rows[0]["Description"].ToString());

            dsGroupMembers = DBConnection.GetDataSet(String.Format("SELECT * FROM [GroupMember] WHERE [GroupToScanID]={0} ORDER BY [Name]",
                                                                        nDatabaseID));

            if (dsGroupMembers.Tables[0].Rows.Count > 0)
            {
                System.Text.StringBuilder sbMembers = new System.Text.StringBuilder();

                for (int n = 0; n < dsGroupMembers.Tables[0].Rows.Count; n++)
                {
                    string strMemberName = dsGroupMembers.Tables[0].Rows[n]["Name"].ToString();
                    sbMembers.AppendFormat("<tr><td class=\"MultiLineItem\">{0}</tr></td>", WebUtility.HtmlEncode(strMemberName));
                }

                DVGenerator.Add("MultiLineItem", Properties.Resources.IDS_Members, sbMembers.ToString());
            }
        }

        /// <summary>
        /// Adds only the icon and the title. No query is run for trusted domains.
        /// </summary>
        protected override void Domains()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_TrustedDomain);
            DVGenerator.Add("Title", Properties.Resources.IDS_TrustedDomains, item.SystemInformationDisplayName);
        }

        /// <summary>
        /// Shows one session from the first row. Every field is added, and connection and idle
        /// times are formatted even when they are zero. A DBNull in a numeric column throws
        /// FormatException, which UpdateUI logs.
        /// </summary>
        protected override void Sessions()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Sessions);
            DVGenerator.Add("Title", Properties.Resources.IDS_Sessions, item.SystemInformationDisplayName);

            DataSet dsSessions = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetSessionsSingleData,
                                                                                      item.DatabaseID));

            string computerName = dsSessions.Tables[0].Rows[0]["ComputerName"].ToString();
            string userName = dsSessions.Tables[0].Rows[0]["UserName"].ToString();
            string clientType = dsSessions.Tables[0].Rows[0]["ClientType"].ToString();
            int idleTime = Convert.ToInt32(dsSessions.Tables[0].Rows[0]["IdleTime"].ToString());
            int openFiles = Convert.ToInt32(dsSessions.Tables[0].Rows[0]["OpenFiles"].ToString());
            int connectionTime = Convert.ToInt32(dsSessions.Tables[0].Rows[0]["ConnectionTime"].ToString());
            string transport = dsSessions.Tables[0].Rows[0]["Transport"].ToString();
            int userFlags = Convert.ToInt32(dsSessions.Tables[0].Rows[0]["UserFlags"].ToString());

            DVGenerator.Add("Item", Properties.Resources.IDS_ComputerNameField, computerName);
            DVGenerator.Add("Item", Properties.Resources.IDS_UserNameField, userName);
            DVGenerator.Add("Item", Properties.Resources.IDS_OpenfilesField, openFiles.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_ConnectiontimeField, CatHardwareUtils.SecToStandard(connectionTime));
            DVGenerator.Add("Item", Properties.Resources.IDS_IdletimeField, CatHardwareUtils.SecToStandard(idleTime));
            DVGenerator.Add("Item", Properties.Resources.IDS_UserflagsField, userFlags.ToString());
            DVGenerator.Add("Item", Properties.Resources.IDS_ClientTypeField, clientType);
            DVGenerator.Add("Item", Properties.Resources.IDS_TransportField, transport);
        }

        /// <summary>
        /// Looks the computer up by its display name, quoted through EscapeSqlValue, and stops
        /// through CheckNullOrEmptyDataSet when nothing is found. Numeric columns use TryParse, so
        /// unparsable values become 0 and GetRealTtl and AddServiceRunLevels then treat them as
        /// absent. The Add helpers run in a fixed sequence, and AddAditionalData appends
        /// mobile-device data keyed by the scan ID.
        /// </summary>
        private void ComputerInformation()
        {
            AddInitials();

            DataSet dsComputerInformation = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetComputerSingleData,
                                                                                    EscapeSqlValue(item.SystemInformationDisplayName)));

            // Throws InvalidOperationException before any Rows[0] access when no row exists.
            // UpdateUI logs it, and the browser keeps its previous page even though Icon and Title
            // were already added to the discarded document.
            CheckNullOrEmptyDataSet(dsComputerInformation);

            string mac = dsComputerInformation.Tables[0].Rows[0][MacColumn].ToString();
            string macVendor = dsComputerInformation.Tables[0].Rows[0][MacVendorColumn].ToString();
            int ttl;
            Int32.TryParse(dsComputerInformation.Tables[0].Rows[0][TtlColumn].ToString(), out ttl);
            int realTtl;
            Int32.TryParse(dsComputerInformation.Tables[0].Rows[0][RealTtlColumn].ToString(), out realTtl);
            string usage = dsComputerInformation.Tables[0].Rows[0][UsageColumn].ToString();
            if (usage == IDS_MobileDevice)
            {
                usage = Properties.Resources.IDS_MobileDevice;
            }
            string osSerialNumber = dsComputerInformation.Tables[0].Rows[0][OSSerialNumberColumn].ToString();
            string domain = dsComputerInformation.Tables[0].Rows[0][DomainColumn].ToString();
            string lanMan = dsComputerInformation.Tables[0].Rows[0][LanManColumn].ToString();
            string pdc = dsComputerInformation.Tables[0].Rows[0][PDCColumn].ToString();
            string bdc = dsComputerInformation.Tables[0].Rows[0][BDCColumn].ToString();
            string language = dsComputerInformation.Tables[0].Rows[0][LanguageColumn].ToString();
            string mask = dsComputerInformation.Tables[0].Rows[0][MaskColumn].ToString();
            string kernel = dsComputerInformation.Tables[0].Rows[0][KernelColumn].ToString();
            string operatingSystem = dsComputerInformation.Tables[0].Rows[0][OSColumn].ToString();
            string hostName = dsComputerInformation.Tables[0].Rows[0][HostNameColumn].ToString();
            string ip = dsComputerInformation.Tables[0].Rows[0][IPColumn].ToString();
            string servicePack = dsComputerInformation.Tables[0].Rows[0][ServicePackColumn].ToString();
            string scanId = dsComputerInformation.Tables[0].Rows[0][ScanIdColumn].ToString();
            int servicesRunLevel;
            Int32.TryParse(dsComputerInformation.Tables[0].Rows[0][ServicesRunLevelColumn].ToString(), out servicesRunLevel);
            int servicesNextRunLevel;
            Int32.TryParse(dsComputerInformation.Tables[0].Rows[0][ServicesNextRunLevelColumn].ToString(), out servicesNextRunLevel);
            string virtualizationTechnology = dsComputerInformation.Tables[0].Rows[0][VirtualizationTechnologyColumn].ToString();

            AddHostName(hostName);

            AddIp(ip);

            // Combines address and vendor into one field; see SetStrMac for the cases.
            string strMac = SetStrMac(macVendor, mac);
            AddStrMac(strMac);

            AddOs(operatingSystem);

            AddServicePack(servicePack);

            AddLanManager(lanMan);

            AddOsSerial(osSerialNumber);

            // The Language column holds a hexadecimal locale code, which GetLanguage turns into a
            // language name.
            string strLanguage = GetLanguage(language);
            AddStrLanguage(strLanguage);

            AddUsage(usage);

            AddDomain(domain);

            AddRealTtl(ttl, realTtl);

            AddPdc(pdc);

            AddBdc(bdc);

            AddMask(mask);

            AddKernel(kernel);

            AddServiceRunLevels(servicesRunLevel, servicesNextRunLevel);

            AddVirtualization(virtualizationTechnology);

            // Runs last, so the mobile-device rows follow the computer rows. It has its own
            // try/catch, so a failure there still lets UpdateUI render the computer fields.
            AddAditionalData(DVGenerator, scanId);
        }

        /// <summary>
        /// Adds the computer icon and a Title pairing the OtherTypes label with the item's display
        /// name.
        /// </summary>
        private void AddInitials()
        {
            DVGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Computer);
            DVGenerator.Add("Title", Properties.Resources.IDS_OtherTypes, item.SystemInformationDisplayName);
        }

        private void AddStrLanguage(string strLanguage)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_LanguageField, strLanguage);
        }

        private void AddOsSerial(string osSerialNumber)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_OSSerialNumberField, osSerialNumber);
        }

        private void AddStrMac(string strMac)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_MACField, strMac);
        }

        private void AddIp(string ip)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_IPField, ip);
        }

        private void AddHostName(string hostName)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_HostNameField, hostName);
        }

        /// <summary>
        /// Formats the TTL pair through GetRealTtl. When both TTLs are unknown, the row is still
        /// added, with empty text.
        /// </summary>
        private void AddRealTtl(int ttl, int realTtl)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_TTLField, GetRealTtl(ttl, realTtl));
        }

        private void AddDomain(string domain)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_DomainField, domain);
        }

        private void AddUsage(string usage)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_NetworkroleField, usage);
        }

        private void AddLanManager(string lanMan)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_LANManagerField, lanMan);
        }

        private void AddVirtualization(string virtualizationTechnology)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_VirtualMachineField, virtualizationTechnology);
        }

        private void AddKernel(string kernel)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_KernelField, kernel);
        }

        private void AddMask(string mask)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_AddressmaskField, mask);
        }

        private void AddBdc(string bdc)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_BDCField, bdc);
        }

        private void AddPdc(string pdc)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_PDCField, pdc);
        }

        private void AddServicePack(string servicePack)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_ServicePackField, servicePack);
        }

        private void AddOs(string operatingSystem)
        {
            DVGenerator.Add("Item", Properties.Resources.IDS_OperatingSystemField, operatingSystem);
        }

        /// <summary>
        /// Each run level is added only when it is positive. A value that failed to parse, and so
        /// stayed 0, or a negative value is left out.
        /// </summary>
        private void AddServiceRunLevels(int servicesRunLevel, int servicesNextRunLevel)
        {
            if (servicesRunLevel > 0)
            {
                DVGenerator.Add("Item", Properties.Resources.IDS_CurrentsystemRunlevelField, servicesRunLevel.ToString());
            }
            if (servicesNextRunLevel > 0)
            {
                DVGenerator.Add("Item", Properties.Resources.IDS_DefaultsystemRunlevelField, servicesNextRunLevel.ToString());
            }
        }

        /// <summary>
        /// A vendor present gives "mac (vendor)"; for example, AA and X give "AA (X)". With no
        /// vendor the address alone is used. When both are blank the result is empty.
        /// </summary>
        private static string SetStrMac(string macVendor, string mac)
        {
            string strMac = string.Empty;

            if (!String.IsNullOrWhiteSpace(macVendor))
            {
                strMac = String.Format("{0} ({1})", mac, macVendor);
            }
            else if (!String.IsNullOrWhiteSpace(mac))
            {
                strMac = mac;
            }

            return strMac;
        }

        /// <summary>
        /// A null DataSet throws ArgumentNullException. A missing Tables collection, no tables, or
        /// a first table with no rows throws InvalidOperationException, so callers can safely index
        /// Tables[0].Rows[0] afterwards.
        /// </summary>
        private static void CheckNullOrEmptyDataSet(DataSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }

            if (dataSet.Tables == null ||
                (dataSet.Tables.Count < 1 || dataSet.Tables[0].Rows.Count < 1))
            {
                throw new InvalidOperationException("No XML documents found");
            }
        }

        /// <summary>
        /// Treats a TTL of 0 as unknown by mapping it to -1. The result shows both values and
        /// either the hop difference or the same-segment text.
        /// </summary>
        private static string GetRealTtl(int ttl, int realTtl)
        {
            string realTtlStr = string.Empty;
            int ttlInt = -1;
            int realTtlInt = -1;

            // if TTLs are not 0
            if (ttl != LevelZero)
            {
                ttlInt = ttl;
            }

            if (realTtl != LevelZero)
            {
                realTtlInt = realTtl;
            }

            // Compares the sum, so it returns empty whenever the two values add up to -2. This
            // includes the case where both inputs were 0.
            if ((ttlInt + realTtlInt) == (2 * -1))
            {
                return realTtlStr;
            }

            // For example, ttl 64 and realTtl 128 give "64 (128) - " followed by IDS_TTLHopsNo
            // formatted with 64. Equal values use IDS_TTLSameSegm instead. A ttl of 0 with a
            // realTtl of 128 gives "-1 (128)" and a hop count of 129.
            realTtlStr = string.Format("{0} ({1}) - {2}",
                                       ttlInt,
                                       realTtlInt,
                                       ttlInt != realTtlInt ?
                                                String.Format(Properties.Resources.IDS_TTLHopsNo, realTtlInt - ttlInt) :
                                                Properties.Resources.IDS_TTLSameSegm);

            return realTtlStr;
        }

        /// <summary>
        /// Parses the stored text as hexadecimal, so "1A" becomes 26, and looks up that locale's
        /// language name. ORing into zero leaves the code unchanged. Blank input returns empty.
        /// Non-hex text throws FormatException, which UpdateUI logs.
        /// </summary>
        private string GetLanguage(string language)
        {
            string strLanguageTag = string.Empty;

            if (!String.IsNullOrWhiteSpace(language))
            {
                Int32 nLanguageCode = 0;
                int LCID = Convert.ToInt32(language, 16);
                nLanguageCode |= LCID;
                strLanguageTag = GetInfo(Convert.ToUInt32(nLanguageCode), LOCALE_SLANGUAGE);
            }

            return strLanguageTag;
        }

        /// <summary>
        /// The password query takes no parameters, so it does not depend on the selected item's ID.
        /// Its first row is read, and each Set helper parses one column and adds one row: length,
        /// maximum age, minimum age, forced logoff and history, in that order.
        /// </summary>
        private void Passwords()
        {
            DVGenerator.Add("Icon", string.Empty, Properties.Resources.PNG_PasswordSecurityAuditPolicy);
            DVGenerator.Add("Title", Properties.Resources.IDS_OtherTypes, item.SystemInformationDisplayName);

            DataSet dsPasswords = DBConnection.GetDataSet(Properties.InternalStrings.QRY_GetPasswordSingleData);

            string minimumPasswordLength = dsPasswords.Tables[0].Rows[0][MinimumPasswordLengthColumn].ToString();
            string maximumPasswordAge = dsPasswords.Tables[0].Rows[0][MaximumPasswordAgeColumn].ToString();
            string minimumPasswordAge = dsPasswords.Tables[0].Rows[0][MinimumPasswordAgeColumn].ToString();
            string forceLogoff = dsPasswords.Tables[0].Rows[0][ForceLogoffColumn].ToString();
            string passwordHistory = dsPasswords.Tables[0].Rows[0][PasswordHistoryColumn].ToString();

            SetMinimumPasswordLength(minimumPasswordLength);

            SetMaximumPasswordAge(maximumPasswordAge);

            SetMinimumPasswordAge(minimumPasswordAge);

            SetForceLogoff(forceLogoff);

            SetPasswordHistory(passwordHistory);
        }

        /// <summary>
        /// A history of 0 shows the no-history text; 5 gives IDS_PasswordNo formatted with 5.
        /// Unparsable text is logged and shown as "not available".
        /// </summary>
        private void SetPasswordHistory(string passwordHistory)
        {
            string strRetValue;
            int phValue;
            if (Int32.TryParse(passwordHistory, out phValue))
            {
                strRetValue = phValue == LevelZero ?
                                                Properties.Resources.IDS_NoHistory :
                                                string.Format(Properties.Resources.IDS_PasswordNo, phValue);
            }
            else
            {
                Log.Error("Cannot convert passwordHistory to int");
                strRetValue = Properties.Resources.IDS_NA;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_PassHis, strRetValue);
        }

        /// <summary>
        /// A value of -1 shows the never-force text. Any other number, including 0, is formatted by
        /// CatHardwareUtils.SecToStandard with its second flag set. Unparsable text is logged and
        /// shown as "not available".
        /// </summary>
        private void SetForceLogoff(string forceLogoff)
        {
            string strRetValue;
            int FLValue;
            if (Int32.TryParse(forceLogoff, out FLValue))
            {
                strRetValue = FLValue == -1 ?
                                Properties.Resources.IDS_NeverForce :
                                CatHardwareUtils.SecToStandard(FLValue, true);
            }
            else
            {
                Log.Error("Cannot convert forceLogoff to int");
                strRetValue = Properties.Resources.IDS_NA;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_ForceLogoff, strRetValue);
        }

        /// <summary>
        /// A positive age is formatted by SecToStandard with its second flag set. Zero or a
        /// negative value shows IDS_Days filled with 0. Unparsable text is logged and shown as "not
        /// available".
        /// </summary>
        private void SetMinimumPasswordAge(string minimumPasswordAge)
        {
            string strRetValue;
            int MPAValue;
            if (Int32.TryParse(minimumPasswordAge, out MPAValue))
            {
                strRetValue = MPAValue > LevelZero ? CatHardwareUtils.SecToStandard(MPAValue, true)
                                                        : String.Format(Properties.Resources.IDS_Days, LevelZero);
            }
            else
            {
                Log.Error("Cannot convert minimumPasswordAge to int");
                strRetValue = Properties.Resources.IDS_NA;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_MinPassAge, strRetValue);
        }

        /// <summary>
        /// Follows the same rules as SetMinimumPasswordAge, but for the maximum age: a positive
        /// value goes to SecToStandard, other numbers show 0 days, and unparsable text shows "not
        /// available".
        /// </summary>
        private void SetMaximumPasswordAge(string maximumPasswordAge)
        {
            string strRetValue;
            int MPAValue;
            if (Int32.TryParse(maximumPasswordAge, out MPAValue))
            {
                strRetValue = MPAValue > LevelZero ? CatHardwareUtils.SecToStandard(MPAValue, true)
                                                            : String.Format(Properties.Resources.IDS_Days, LevelZero);
            }
            else
            {
                Log.Error("Cannot convert maximumPasswordAge to int");
                strRetValue = Properties.Resources.IDS_NA;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_MaxPassAge, strRetValue);
        }

        /// <summary>
        /// Any parsable integer, including 0 or a negative number, is formatted into
        /// IDS_MinimumPasswordLength. Only unparsable text falls back to "not available".
        /// </summary>
        private void SetMinimumPasswordLength(string minimumPasswordLength)
        {
            string strRetValue;
            int MPLValue;
            if (Int32.TryParse(minimumPasswordLength, out MPLValue))
            {
                strRetValue = String.Format(Properties.Resources.IDS_MinimumPasswordLength, MPLValue);
            }
            else
            {
                Log.Error("Cannot convert minimumPasswordLength to int");
                strRetValue = Properties.Resources.IDS_NA;
            }

            DVGenerator.Add("Item", Properties.Resources.IDS_MinPassLng, strRetValue);
        }

        /// <summary>
        /// Runs a parameterless query and reads the startup timestamp from its first row. A startup
        /// row is added only when the value is present. An empty result throws on Rows[0], and
        /// UpdateUI logs it.
        /// </summary>
        private void TOD()
        {
            DVGenerator.Add("Icon", string.Empty, Properties.Resources.PNG_RemoteTOD);
            DVGenerator.Add("Title", Properties.Resources.IDS_OtherTypes, item.SystemInformationDisplayName);

            DataSet dsTOD = DBConnection.GetDataSet(Properties.InternalStrings.QRY_GetTODSingleData);

            Nullable<DateTime> startupTimestamp = dsTOD.Tables[0].Rows[0].GetField<Nullable<DateTime>>("StartupTimestamp");

            if (startupTimestamp.HasValue)
            {
                DVGenerator.Add("Item", Properties.Resources.IDS_StartupTime, startupTimestamp.ToString());
            }
        }

        /// <summary>
        /// Lists registry entries grouped under node headers. The title uses the Registry resource
        /// text rather than the item's display name. Every entry and header is HTML-encoded, and
        /// the whole list becomes one MultiLineItem with an empty label.
        /// </summary>
        private void Registry()
        {
            DVGenerator.Add("Icon", "", Properties.Resources.PNG_Registry);
            DVGenerator.Add("Title", Properties.Resources.IDS_OtherTypes, Properties.Resources.IDS_Registry);

            DataSet dsRegistry = DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetRegistrySingleData));

            System.Text.StringBuilder sbRegistry = new System.Text.StringBuilder();
            string strPreviousNode = string.Empty;
            for (int n = 0; n < dsRegistry.Tables[0].Rows.Count; n++)
            {
                string strRegEntry = dsRegistry.Tables[0].Rows[n]["RegEntry"].ToString();
                string strNodeName = dsRegistry.Tables[0].Rows[n]["NodeName"].ToString();

                // Initial NodeName
                if (!string.IsNullOrEmpty(strNodeName) && strNodeName.Trim() != "" && strPreviousNode != strNodeName)
                {
                    strPreviousNode = strNodeName;
                    sbRegistry.AppendFormat("<tr><td><b>{0}:</b></tr></td>", WebUtility.HtmlEncode(strNodeName));
                }

                // Once any header has been written, every later entry is indented, including
                // entries with a blank node name. Entries before the first header are not
                // indented.
                if (strPreviousNode != "")
                {
                    sbRegistry.AppendFormat("<tr><td>&nbsp; &nbsp; &nbsp;{0}</tr></td>", WebUtility.HtmlEncode(strRegEntry));
                }
                else
                {
                    sbRegistry.AppendFormat("<tr><td>{0}</tr></td>", WebUtility.HtmlEncode(strRegEntry));
                }
            }

            DVGenerator.Add("MultiLineItem", "", sbRegistry.ToString());
        }

        /// <summary>
        /// Rebuilds the whole page from a fresh document each time Item is set. A null Item
        /// returns early and leaves the browser on whatever it showed before. Any exception while
        /// building, such as indexing Rows[0] of an empty result, is logged instead of being shown.
        /// SaveAndNavigateIn is then skipped, so the previous page stays visible.
        /// </summary>
        private void UpdateUI()
        {
            if (item == null)
            {
                return;
            }

            try
            {
                DVGenerator = new DetailViewXMLDocument(Properties.Resources.IDS_TabName);

                BuildDetailViews();

                DVGenerator.SaveAndNavigateIn(DetailViewWebBrowser);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds the mobile-device fields for the computer's scan ID when that query returns a row;
        /// otherwise it adds nothing. Its own catch logs any failure, and rows added before the
        /// failure stay in the document.
        /// </summary>
        private void AddAditionalData(DetailViewXMLDocument dvGenerator, string scanID)
        {
            try
            {
                var dsMobileDevice = DBConnection.GetDataSet(string.Format(Properties.InternalStrings.QRY_GetMobileDevicesData, EscapeSqlValue(scanID)));

                if (dsMobileDevice.Tables.Count > 0 &&
                    dsMobileDevice.Tables[0].Rows.Count > 0)
                {
                    var value = dsMobileDevice.Tables[0].Rows[0]["Manufacturer"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["ModelName"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_Model, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["ModelNumber"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_ModelNo, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["SerialNumber"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_SerialNo, value);

                    value = GetDateTime(dsMobileDevice, "OSInstallDate");
                    dvGenerator.Add("Item", Properties.Resources.IDS_OsInstallDate, value);

                    value = GetDateTime(dsMobileDevice, "WarrantyExpiration");
                    dvGenerator.Add("Item", Properties.Resources.IDSWarrantyExpiration, value);

                    value = GetFormFactor(dsMobileDevice.Tables[0].Rows[0]["FormFactor"].ToString());
                    dvGenerator.Add("Item", Properties.Resources.IDS_FormFactor, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["PhoneNumber"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_PhoneNumber, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["Imei"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_IMEI, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["Operator"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_MobileOperator, value);

                    value = GetDateTime(dsMobileDevice, "LastSuccessConnectTime");
                    dvGenerator.Add("Item", Properties.Resources.IDS_LastSync, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["Address"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_Server, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["Type"].ToString();
                    int type;
                    // The Type column is shown through ManagementSource's text for that number.
                    // The row is skipped entirely when the value is not an integer.
                    if(int.TryParse(value, out type))
                    {
                        var managementSource = new ManagementSource();
                        managementSource.type = type;
                        dvGenerator.Add("Item", Properties.Resources.IDS_SourceType, managementSource.typeText);
                    }

                    value = dsMobileDevice.Tables[0].Rows[0]["DisplayName"].ToString();
                    var accountFullName = value;
                    dvGenerator.Add("Item", Properties.Resources.IDS_AccountFullName, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["EmailAddress"].ToString();
                    // The e-mail row is added only when it differs from the display name, so an
                    // account whose display name is its address shows that address once.
                    if (accountFullName != value)
                    {
                        dvGenerator.Add("Item", Properties.Resources.IDS_AccountEmail, value);
                    }

                    value = dsMobileDevice.Tables[0].Rows[0]["Department"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_AccountDepartment, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["JobTitle"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_AccountJobTitle, value);

                    value = dsMobileDevice.Tables[0].Rows[0]["ServiceTag"].ToString();
                    dvGenerator.Add("Item", Properties.Resources.IDS_ServiceTag, value);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the column's text only when it converts to a real date. A result of
        /// DateTime.MinValue, which is also the fallback for failed conversions, or an OLE
        /// Automation value of zero gives an empty string. Any exception is logged and also gives
        /// an empty string.
        /// </summary>
        private static string GetDateTime(DataSet dataSet, string column)
        {
            string retVal = string.Empty;
            try
            {
                var dateAndTime = HubBetweenProducts.Converter.ToDateTime(dataSet.Tables[0].Rows[0].Field<object>(column), DateTime.MinValue);

                if (dateAndTime != DateTime.MinValue && dateAndTime.ToOADate() != 0)
                {
                    // Returns the raw column converted to text by Converter.ToString, not the
                    // parsed DateTime formatted here.
                    retVal = HubBetweenProducts.Converter.ToString(dataSet.Tables[0].Rows[0].Field<object>(column), "");
                }
            }
            catch (Exception ex)
            {
                retVal = string.Empty;
                Log.Error(ex);
            }
            return retVal;
        }

        /// <summary>
        /// "1" maps to the phone text and "2" to the tablet text. Any other value, including an
        /// empty one, gives an empty string.
        /// </summary>
        private static string GetFormFactor(string value)
        {
            var retVal = string.Empty;
            if (value == "1")
            {
                retVal =  Properties.Resources.IDS_MobilePhone;
            }
            else if (value == "2")
            {
                retVal = Properties.Resources.IDS_Tablet;
            }

            return retVal;
        }

        #endregion UpdateUI

        #region Event handlers

        /// <summary>
        /// Refreshes the browser whenever it is resized, so the current page is redrawn at the new
        /// size.
        /// </summary>
        private void ComputerSingle_SizeChanged(object sender, EventArgs e)
        {
            DetailViewWebBrowser.Refresh();
        }

        #endregion Event handlers

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the browser control, applies localized resources to it and to
        /// this control, hooks the browser's SizeChanged event to the refresh handler, and adds the
        /// browser to Controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailViewsSingle));
            this.DetailViewWebBrowser = new ManagedCoreUI.LanguardWebBrowser();
            this.SuspendLayout();
            // 
            // DetailViewWebBrowser
            // 
            resources.ApplyResources(this.DetailViewWebBrowser, "DetailViewWebBrowser");
            this.DetailViewWebBrowser.Name = "DetailViewWebBrowser";
            this.DetailViewWebBrowser.SizeChanged += new System.EventHandler(this.ComputerSingle_SizeChanged);
            // 
            // DetailViewsSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DetailViewWebBrowser);
            this.Name = "DetailViewsSingle";
            this.ResumeLayout(false);
        }
    }
}
