/*
 * Builds the DevExpress MVC grid column list for a dashboard grid of affected computers. Generate
 * first takes the shared columns: a narrow image column (left out when exporting), then computer
 * name, operating system and last-scanned date. For the Software module it then appends columns
 * chosen by the software entry type. For any other module it adds nothing and only sets export
 * widths on the first three columns. Every call builds new column objects, so calls share no
 * state, and all date columns display in the long-date "D" format.
 */
using DevExpress.Web.Mvc;
using System.Collections.Generic;
using System.Web;
using WebApp.Areas.Dashboard.DashboardResources.Software;
using WebApp.Areas.Dashboard.Models.Software;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Helpers
{
  public class AffectedComputersGridViewColumnsGenerator
  {
    /// <summary>
    /// Both arguments are boxed enum values and are cast directly, so a null or a value boxing an
    /// incompatible type throws instead of falling to a default.
    /// </summary>
    public List<MVCxGridViewColumn> Generate(object moduleType, object entryType, bool export = false)
    {
      var columns = new List<MVCxGridViewColumn>();
      columns.AddRange(GenerateCommonColumns(export));

      // Only the Software module adds type-specific columns; every other module keeps just the
      // common columns.
      switch ((GlobalEnums.DashboardModule)moduleType)
      {
        case GlobalEnums.DashboardModule.Software:
          columns.AddRange(GenerateSoftwareColumns(entryType));
          break;
        default:
          // When export is true the list holds exactly DisplayName, OS and LastScanned, so these
          // widths split the paper width among them. If PaperWidth were 1000, the first two get
          // 250 each and LastScanned gets 1000 - 250 - 250 = 500. When export is false, index 0 is
          // the image column instead.
          columns[0].ExportWidth = 250;
          columns[1].ExportWidth = 250;
          columns[2].ExportWidth = ExportGridViewConstants.PaperWidth - 250 - 250;
          break;
      }


      return columns;
    }

    static IEnumerable<MVCxGridViewColumn> GenerateSoftwareColumns(object entryType)
    {
      var columns = new List<MVCxGridViewColumn>();
      // An entry type without a case here returns an empty list, so the grid shows only the common
      // columns.
      switch ((DashboardSoftwareEnums.SoftwareType)entryType)
      {
        case DashboardSoftwareEnums.SoftwareType.AntiphishingApp:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          break;
        // Antivirus and antispyware entries fall through to share one column set.
        case DashboardSoftwareEnums.SoftwareType.AntivirusApp:
        case DashboardSoftwareEnums.SoftwareType.AntispywareApp:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(new MVCxGridViewColumn("IsRealTimeProtectionEnabledText", SoftwareResources.IDS_ColumnIsRealTimeProtectionEnabled));
          columns.Add(new MVCxGridViewColumn("EngineVersion", SoftwareResources.IDS_ColumnEngineVersion));
          columns.Add(new MVCxGridViewColumn("DatabaseVersion", SoftwareResources.IDS_ColumnDatabaseVersion));
          columns.Add(new MVCxGridViewColumn("DatabaseTime", SoftwareResources.IDS_ColumnDatabaseTime));
          columns.Add(new MVCxGridViewColumn("SignaturesCount", SoftwareResources.IDS_ColumnSignaturesCount));
          columns.Add(new MVCxGridViewColumn("LastScan", SoftwareResources.IDS_ColumnLastScan));
          // The empty field name binds this column to no row property, so only its caption is set
          // here.
          columns.Add(new MVCxGridViewColumn(string.Empty, SoftwareResources.IDS_ColumnThreatLog));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          break;
        case DashboardSoftwareEnums.SoftwareType.BackupApp:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          break;
        case DashboardSoftwareEnums.SoftwareType.DataLossPreventionApp:
          columns.Add(new MVCxGridViewColumn("IsEnabledText", SoftwareResources.IDS_ColumnIsEnabled));
          break;
        case DashboardSoftwareEnums.SoftwareType.DeviceAccessControlApp:
          columns.Add(new MVCxGridViewColumn("IsEnabledText", SoftwareResources.IDS_ColumnIsEnabled));
          break;
        case DashboardSoftwareEnums.SoftwareType.FirewallApp:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          columns.Add(new MVCxGridViewColumn("FirewallStatusText", SoftwareResources.IDS_ColumnFirewallStatus));
          break;
        case DashboardSoftwareEnums.SoftwareType.HealthAgentApp:
          columns.Add(new MVCxGridViewColumn("IsAgentRunningText", SoftwareResources.IDS_ColumnAgentIsEnabled));
          columns.Add(new MVCxGridViewColumn("IsSystemInComplianceText", SoftwareResources.IDS_ColumnIsSystemInCompliance));
          break;
        case DashboardSoftwareEnums.SoftwareType.InstantMessengerApp:
          columns.Add(new MVCxGridViewColumn("IsRunningText", SoftwareResources.IDS_ColumnIsRunning));
          columns.Add(new MVCxGridViewColumn("IsConnectedText", SoftwareResources.IDS_ColumnIsConnected));
          break;
        case DashboardSoftwareEnums.SoftwareType.PatchManagementApp:
          columns.Add(new MVCxGridViewColumn("AgentIsEnabledText", SoftwareResources.IDS_ColumnAgentIsEnabled));
          columns.Add(CreateDateTimeColumn("LastScanTime", SoftwareResources.IDS_ColumnLastScanTime));
          break;
        case DashboardSoftwareEnums.SoftwareType.PeerToPeerApp:
          columns.Add(new MVCxGridViewColumn("IsRunningText", SoftwareResources.IDS_ColumnIsRunning));
          break;
        case DashboardSoftwareEnums.SoftwareType.UrlFilteringApp:
          columns.Add(new MVCxGridViewColumn("IsEnabledText", SoftwareResources.IDS_ColumnIsEnabled));
          columns.Add(CreateDateTimeColumn("LastUpdateTime", SoftwareResources.IDS_ColumnLastUpdateTime));
          break;
        case DashboardSoftwareEnums.SoftwareType.VPNClient:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          columns.Add(new MVCxGridViewColumn("VpnTypeText", SoftwareResources.IDS_ColumnVpnType));
          break;
        case DashboardSoftwareEnums.SoftwareType.WebBrowserApp:
          columns.Add(new MVCxGridViewColumn("UpToDate", SoftwareResources.IDS_ColumnUpToDate));
          columns.Add(CreateDateTimeColumn("ExpirationDate", SoftwareResources.IDS_ColumnExpirationDate));
          columns.Add(new MVCxGridViewColumn("IsCertCompliantText", SoftwareResources.IDS_ColumnIsCertCompliant));
          break;
      }

      return columns;
    }

    static IEnumerable<MVCxGridViewColumn> GenerateCommonColumns(bool export)
    {
      var columns = new List<MVCxGridViewColumn>();
      // Export output skips the image column, so an exported list starts at DisplayName.
      if (!export)
      {
        // Bound to the row's CssClass value with a blank caption and a fixed 30-pixel width. It is
        // the only column here that gets a Name, which lets it be found without a field name.
        var cssClassColumn = new MVCxGridViewColumn("CssClass", @" ", MVCxGridViewColumnType.TextBox)
        {
          Width = 30,
          MinWidth = 30
        };
        // Grouping, header filtering and sorting are turned off so this image-only column cannot
        // reorder or regroup the grid.
        cssClassColumn.Settings.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        cssClassColumn.Settings.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.False;
        cssClassColumn.Settings.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        cssClassColumn.Name = "colAffectedComputerListImage";
        columns.Add(cssClassColumn);
      }
      columns.Add(new MVCxGridViewColumn("DisplayName", SoftwareResources.IDS_ColumnComputer));
      columns.Add(new MVCxGridViewColumn("OS", SoftwareResources.IDS_ColumnOperatingSystem));
      MVCxGridViewColumn lastScannedColumn = new MVCxGridViewColumn("LastScanned", SoftwareResources.IDS_ColumnLastScanned, MVCxGridViewColumnType.DateEdit);
      // The "D" standard format shows the date without its time, as a long date in the current
      // culture.
      lastScannedColumn.PropertiesEdit.DisplayFormatString = "D";
      columns.Add(lastScannedColumn);

      return columns;
    }

    /// <summary>
    /// Makes a DateEdit column with the same long-date "D" format as LastScanned, for whichever
    /// field it is given. ExpirationDate, LastScanTime and LastUpdateTime all use it, whatever the
    /// local variable's name suggests.
    /// </summary>
    static MVCxGridViewColumn CreateDateTimeColumn(string fieldName, string caption)
    {
      MVCxGridViewColumn exportExpirationDateColumn = new MVCxGridViewColumn(fieldName, caption, MVCxGridViewColumnType.DateEdit);
      exportExpirationDateColumn.PropertiesEdit.DisplayFormatString = "D";

      return exportExpirationDateColumn;
    }
  }
}
