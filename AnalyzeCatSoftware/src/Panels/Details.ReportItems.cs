/*
 * Builds flat lists of CompEntry rows for the details panel, one builder per report kind:
 * antivirus, antispyware, firewall, antiphishing, VPN client, backup, browser and peer-to-peer.
 * Each builder calls one DataHelper report method and projects every returned row into a
 * CompEntry. Null dates become MinDateTime and null integer flags become -1. Each entry also gets
 * a zero-based ItemIndex and an ImageIndex chosen from its OS text. The DataHelper call runs when
 * the query is built, while the row projection and the index counter only run when ToList
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CalvaTro.UI;
using AnalyzeCatSoftware.Anti_Spyware;
using AnalyzeCatSoftware.Utils;
using Timer = System.Windows.Forms.Timer;
using CalvaTro.Localization;
using System.Data;

namespace AnalyzeCatSoftware.Panels
{
    internal partial class Details : EmptyPageControl
    {
        /// <summary>
        /// Returns one entry per antivirus scan report row with identity columns only: name, IP,
        /// OS, last-scanned time and ComputerID. There are no engine, definition or status fields.
        /// </summary>
        private List<CompEntry> GetItems_AVScan()
        {
            // The lambda captures this counter and advances it once per projected row, so a single
            // ToList pass numbers rows 0, 1, 2… in source order. Enumerating the query a second
            // time would continue counting from where it stopped instead of restarting at 0.
            int itemIndex = 0;
            var query = from dr in DataHelper.GetAntivirusScanReport(null, null, null)
                        select new CompEntry
                        {
                            // Field<string> yields null for a DBNull cell, so Name, IP and OS may
                            // be null. Field<int> on ComputerID throws if that column is DBNull.
                            // Rows with a null LastScanned get MinDateTime instead.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Enumerating here runs the projection, so a missing column or a DBNull in a
            // non-nullable field surfaces as an exception from this line.
            return query.ToList();
        }

        /// <summary>
        /// Builds the antivirus protection list, with engine and definition details plus real-time
        /// protection and up-to-date flags for each computer.
        /// </summary>
        private List<CompEntry> GetItems_AVProtection()
        {
            // Same per-call row counter as the other builders, so ItemIndex restarts at 0 for this
            // list.
            int itemIndex = 0;
            // The first argument is passed as 0 and the rest as null, unlike the scan report,
            // which takes three nulls.
            var query = from dr in DataHelper.GetAntivirusProtectionReport(0, null, null, null)
                        select new CompEntry
                        {
                            // Report columns map to differently named properties:
                            // DefinitionFilesVersion goes to DatabaseVersion,
                            // DefinitionFilesFileTimestamp to DatabaseTime,
                            // DefinitionFilesSignatures (kept as a string) to SignaturesCount, and
                            // LastFullSystemScanTime to LastScan, which is distinct from
                            // LastScanned. IsRealTimeProtectionEnabled is read as a non-nullable
                            // int, so a DBNull there throws instead of defaulting to -1. Its
                            // number and its yes/no text are both stored. CheckUpToDate takes the
                            // update flag first and the engine flag second, each -1 when null. For
                            // example, a row with IsUpdateLatest null and IsEngineLatest 1 calls
                            // CheckUpToDate(-1, 1).
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            EngineVersion = dr.Field<string>("EngineVersion"),
                            DatabaseVersion = dr.Field<string>("DefinitionFilesVersion"),
                            DatabaseTime = dr.Field<DateTime?>("DefinitionFilesFileTimestamp") ?? MinDateTime,
                            SignaturesCount = dr.Field<string>("DefinitionFilesSignatures"),
                            LastScan = dr.Field<DateTime?>("LastFullSystemScanTime") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            IsRealTimeProtectionEnabled = dr.Field<int>("IsRealTimeProtectionEnabled"),
                            IsRealTimeProtectionEnabledText = GetYesNoFieldValue(dr.Field<int>("IsRealTimeProtectionEnabled")),
                            ApplicationType = SoftwareType.AntivirusApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the protection list, running the projection and the counter once over
            // every row.
            return query.ToList();
        }

        /// <summary>
        /// Builds the antispyware scan list with the same identity-only shape as the antivirus scan
        /// builder.
        /// </summary>
        private List<CompEntry> GetItems_ASScan()
        {
            int itemIndex = 0;
            // This is the only builder that passes the panel's computerID field to its report
            // call. The others pass null or 0.
            var query = from dr in DataHelper.GetAntispywareScanReport(this.computerID)
                        select new CompEntry
                        {
                            // Maps the same five identity columns and the same MinDateTime default
                            // as the antivirus scan entries.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Runs the deferred projection over the rows returned for computerID.
            return query.ToList();
        }

        /// <summary>
        /// Builds the antispyware protection list, mirroring the antivirus protection mapping
        /// except that ApplicationType is AntispywareApp.
        /// </summary>
        private List<CompEntry> GetItems_ASProtection()
        {
            int itemIndex = 0;
            // Uses the _Details variant of the antispyware protection report with 0 as its only
            // argument.
            var query = from dr in DataHelper.GetAntispywareProtectionReport_Details(0)
                        select new CompEntry
                        {
                            // Same column-to-property mapping as the antivirus protection entries.
                            // This includes the non-nullable read of IsRealTimeProtectionEnabled
                            // and the update-then-engine argument order for CheckUpToDate.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            EngineVersion = dr.Field<string>("EngineVersion"),
                            DatabaseVersion = dr.Field<string>("DefinitionFilesVersion"),
                            DatabaseTime = dr.Field<DateTime?>("DefinitionFilesFileTimestamp") ?? MinDateTime,
                            SignaturesCount = dr.Field<string>("DefinitionFilesSignatures"),
                            LastScan = dr.Field<DateTime?>("LastFullSystemScanTime") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            IsRealTimeProtectionEnabled = dr.Field<int>("IsRealTimeProtectionEnabled"),
                            IsRealTimeProtectionEnabledText = GetYesNoFieldValue(dr.Field<int>("IsRealTimeProtectionEnabled")),
                            ApplicationType = SoftwareType.AntispywareApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the antispyware protection entries.
            return query.ToList();
        }

        /// <summary>
        /// Builds the firewall list, adding an enabled state on top of the shared expiration and
        /// up-to-date fields.
        /// </summary>
        private List<CompEntry> GetItems_FirewallScan()
        {
            int itemIndex = 0;
            // The firewall scan report is called with three null arguments.
            var query = from dr in DataHelper.GetFirewallScanReport(null, null, null)
                        select new CompEntry
                        {
                            // The IsEnabled column feeds FirewallStatus. A null becomes -1, and
                            // that same -1 is what GetFirewallTextStatus receives, so its text
                            // must cover -1 as well as the stored values.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            FirewallStatus = dr.Field<int?>("IsEnabled") ?? -1,
                            FirewallStatusText = GetFirewallTextStatus(dr.Field<int?>("IsEnabled") ?? -1),
                            ApplicationType = SoftwareType.FirewallApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the firewall entries.
            return query.ToList();
        }

        /// <summary>
        /// Builds the antiphishing list, which carries only the shared expiration and up-to-date
        /// fields and no product-specific status.
        /// </summary>
        private List<CompEntry> GetItems_AntiphishingScan()
        {
            int itemIndex = 0;
            // The antiphishing scan report is called with three null arguments.
            var query = from dr in DataHelper.GetAntiphishingScanReport(null, null, null)
                        select new CompEntry
                        {
                            // Null IsEngineLatest and IsUpdateLatest become -1 before they are
                            // stored and passed to CheckUpToDate.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            ApplicationType = SoftwareType.AntiphishingApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the antiphishing entries.
            return query.ToList();
        }       

        /// <summary>
        /// Builds the VPN client list, adding the VPN type as both a number and display text.
        /// </summary>
        private List<CompEntry> GetItems_VpnClient()
        {
            int itemIndex = 0;
            // The VPN client report takes five arguments, all passed as null here.
            var query = from dr in DataHelper.GetVPNClientReport(null, null, null, null, null)
                        select new CompEntry
                        {
                            // A null VpnType becomes -1, and GetVPNTypeText receives that -1, so
                            // VpnType and VpnTypeText always come from the same value.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            VpnType = dr.Field<int?>("VpnType") ?? -1,
                            ApplicationType = SoftwareType.VPNClient,
                            VpnTypeText = GetVPNTypeText(dr.Field<int?>("VpnType") ?? -1),
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the VPN client entries.
            return query.ToList();
        }

        /// <summary>
        /// Builds the backup application list from the backup agent summary, using only the shared
        /// expiration and up-to-date fields.
        /// </summary>
        private List<CompEntry> GetItems_BackupApp()
        {
            int itemIndex = 0;
            // The backup agent summary is called with two null arguments.
            var query = from dr in DataHelper.GetBackupAgentSummary(null, null)
                        select new CompEntry
                        {
                            // Uses the same null defaults as the other builders: MinDateTime for
                            // dates and -1 for the engine and update flags.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            ApplicationType = SoftwareType.BackupApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the backup entries.
            return query.ToList();
        }

        /// <summary>
        /// Builds the web browser list, adding certificate compliance as both a number and yes/no
        /// text.
        /// </summary>
        private List<CompEntry> GetItems_BrowserApp()
        {
            int itemIndex = 0;
            // The browser scan report is called with four null arguments.
            var query = from dr in DataHelper.GetBrowserScanReport(null, null, null, null)
                        select new CompEntry
                        {
                            // Unlike real-time protection in the protection lists, IsCertCompliant
                            // is read as nullable. A null becomes -1, and GetYesNoFieldValue
                            // receives that -1.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            IsCertCompliant = dr.Field<int?>("IsCertCompliant") ?? -1,
                            IsCertCompliantText = GetYesNoFieldValue(dr.Field<int?>("IsCertCompliant") ?? -1),
                            ApplicationType = SoftwareType.WebBrowserApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the browser entries.
            return query.ToList();
        }

        /// <summary>
        /// Builds the peer-to-peer application list, adding whether the application is running.
        /// </summary>
        private List<CompEntry> GetItems_P2PApp()
        {
            int itemIndex = 0;
            // The peer-to-peer summary is called with three null arguments.
            var query = from dr in DataHelper.GetP2PSummary(null, null, null)
                        select new CompEntry
                        {
                            // IsRunning defaults to -1 when null, and that value feeds both the
                            // numeric field and GetYesNoFieldValue.
                            Name = dr.Field<string>("Name"),
                            IPAddress = dr.Field<string>("IP"),
                            OS = dr.Field<string>("OS"),
                            LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ExpirationDate = dr.Field<DateTime?>("ExpirationDate") ?? MinDateTime,
                            IsEngineLatest = dr.Field<int?>("IsEngineLatest") ?? -1,
                            IsUpdateLatest = dr.Field<int?>("IsUpdateLatest") ?? -1,
                            IsRunning = dr.Field<int?>("IsRunning") ?? -1,
                            IsRunningText = GetYesNoFieldValue(dr.Field<int?>("IsRunning") ?? -1),
                            ApplicationType = SoftwareType.PeerToPeerApp,
                            UpToDate = this.CheckUpToDate(dr.Field<int?>("IsUpdateLatest") ?? -1, dr.Field<int?>("IsEngineLatest") ?? -1),
                            ComputerID = dr.Field<int>("ComputerID"),
                            ItemIndex = itemIndex++,
                            ImageIndex = UtilMethods.GetImageIndex(dr.Field<string>("OS"))
                        };
            // Materializes the peer-to-peer entries, numbering them from 0 in report order.
            return query.ToList();
        }
    }
}
