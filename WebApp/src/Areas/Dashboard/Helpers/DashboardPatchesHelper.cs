
using ScanResultsDatabase.EntityFramework;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using WebApp.Areas.Dashboard.DashboardResources.Patches;
using WebApp.Areas.Dashboard.Models;
using WebApp.Areas.Dashboard.Models.Patches;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Helpers
{
  public class DashboardPatchesHelper
  {
    #region Members

    private const string ApplicationUserSessionIdSqlParamName = "@paramApplUsrSessID";
    private const string CategorySqlParamName = "@paramCategory";
    private const string TitleSqlParamName = "@paramTitle";
    private const string IsMissingSqlParamName = "@paramIsMissing";
    private const string IsMajorVersionUpgradeSqlParamName = "@paramIsMajorVersionUpgrade";
    private const string IsSecurityUpdateSqlParamName = "@paramIsSecurityUpdate";
    private const string BulletinIdSqlParamName = "@paramBulletinID";
    private const string DateSqlParamName = "@paramDate";
    private const string SeveritySqlParamName = "@paramSeverity";

    private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// A new context is created on each access, so no context is shared between calls or requests.
    /// </summary>
    private static ScanResultsEntities ScanResultsContext
    {
      get { return ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend(); }
    }

    /// <summary>
    /// Maps each category to the values sent to the affected-computers query: the category string,
    /// installed or missing, whether it is a major version upgrade, and whether security updates
    /// are excluded. Installed and missing security patches differ from the non-security ones only
    /// in the last value (No versus Yes). Service packs and major updates pass NA there. Only the
    /// two service pack entries use a category string other than IDS_Patches. A category missing
    /// from this table gets no computer list.
    /// </summary>
    private static readonly Dictionary<PatchesEnum.PatchCategoryType,
                                       Tuple<string, PatchesEnum.MissingState, PatchesEnum.IsMajorVersionUpgrade, PatchesEnum.ExcludeSecurityUpdate>> patchCategoryQueryVariablesDict =
      new Dictionary<PatchesEnum.PatchCategoryType,
                     Tuple<string, PatchesEnum.MissingState, PatchesEnum.IsMajorVersionUpgrade, PatchesEnum.ExcludeSecurityUpdate>>()
        {
          { PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches,
            Tuple.Create(PatchesResources.IDS_Patches,
                         PatchesEnum.MissingState.IsInstalled,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.Yes)
          },
          { PatchesEnum.PatchCategoryType.InstalledPatches,
            Tuple.Create(PatchesResources.IDS_Patches,
                         PatchesEnum.MissingState.IsInstalled,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.No)
          },
          { PatchesEnum.PatchCategoryType.InstalledServicePacks,
            Tuple.Create(PatchesResources.IDS_ServicePacksInstalled,
                         PatchesEnum.MissingState.IsInstalled,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.NA)
          },
          { PatchesEnum.PatchCategoryType.MajorUpdates,
            Tuple.Create(PatchesResources.IDS_Patches,
                         PatchesEnum.MissingState.IsMissing,
                         PatchesEnum.IsMajorVersionUpgrade.Yes,
                         PatchesEnum.ExcludeSecurityUpdate.NA)
          },
          { PatchesEnum.PatchCategoryType.MissingNonSecurityPatches,
            Tuple.Create(PatchesResources.IDS_Patches,
                         PatchesEnum.MissingState.IsMissing,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.Yes)
          },
          { PatchesEnum.PatchCategoryType.MissingSecurityPatches,
            Tuple.Create(PatchesResources.IDS_Patches,
                         PatchesEnum.MissingState.IsMissing,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.No)
          },
          { PatchesEnum.PatchCategoryType.MissingServicePacks,
            Tuple.Create(PatchesResources.IDS_ServicePacks,
                         PatchesEnum.MissingState.IsMissing,
                         PatchesEnum.IsMajorVersionUpgrade.No,
                         PatchesEnum.ExcludeSecurityUpdate.NA)
          }
        };

    #endregion

    /// <summary>
    /// Retrieves a list of patch types and their count.
    /// </summary>
    /// <param name="applicationUserSessionID">The application user session identifier.</param>
    /// <returns>A list of patch types and their count.</returns>
    public static List<PatchesCategoryType> GetPatchTypes(int applicationUserSessionID)
    {
      var patchTypes = new List<PatchesCategoryType>();

      // On any failure the error is logged and an empty list is returned, so the dashboard shows
      // no categories instead of an error page.
      try
      {
        patchTypes = ScanResultsContext.Database
          .SqlQuery<PatchesCategoryType>(PatchesQueries.QRY_AllCategoriesCount,
                                         new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID))
          .ToList();

        //// filter list here to only show entries with >0 count to make sure 'No items found' is shown if all have a count of 0
        patchTypes = patchTypes.Where(p => p.ItemCount > 0)
                               .ToList();
      }
      catch (Exception ex)
      {
        // This logs the query text and session ID at info level, with the exception itself logged
        // separately as an error.
        Log.InfoFormat("Query '{0}' with applicationUserSessionID='{1}'failed.",
                       PatchesQueries.QRY_AllCategoriesCount,
                       applicationUserSessionID);

        Log.Error(ex);
      }

      return patchTypes;
    }

    /// <summary>
    /// Gets the CSS class depending on the patch type.
    /// </summary>
    /// <param name="patchesType">The patches type.</param>
    /// <returns>CSS class as string.</returns>
    public static string GetPatchesTypeCssClass(PatchesEnum.PatchCategoryType patchesType)
    {
      //// default return value in case no concrete value is set
      var retVal = "icon icon-pictos-559 patch-severity-level-high";

      switch (patchesType)
      {
        case PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches:
          retVal = "icon icon-pictos-559 patch-severity-level-installed";
          break;

        case PatchesEnum.PatchCategoryType.InstalledPatches:
          retVal = "icon icon-pictos-559 patch-severity-level-installed";
          break;

        case PatchesEnum.PatchCategoryType.InstalledServicePacks:
          retVal = "icon icon-pictos-559 patch-severity-level-installed";
          break;

        case PatchesEnum.PatchCategoryType.MajorUpdates:
          retVal = "icon icon-pictos-559 patch-severity-level-medium";
          break;

        case PatchesEnum.PatchCategoryType.MissingNonSecurityPatches:
          retVal = "icon icon-pictos-559 patch-severity-level-medium";
          break;

        case PatchesEnum.PatchCategoryType.MissingSecurityPatches:
          retVal = "icon icon-pictos-559 patch-severity-level-medium";
          break;

        case PatchesEnum.PatchCategoryType.MissingServicePacks:
          retVal = "icon icon-pictos-559 patch-severity-level-medium";
          break;
      }

      return retVal;
    }

    /// <summary>
    /// Gets the CSS class depending on the patch category type and the given severity string.
    /// </summary>
    /// <param name="patchesType">The patch category type.</param>
    /// <param name="severityString">The severity string.</param>
    /// <returns>The appropriate CSS class as string.</returns>
    public static string GetPatchCssClassBySeverity(PatchesEnum.PatchCategoryType patchesType, string severityString)
    {
      string retVal;

      switch (patchesType)
      {
        case PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches:

        case PatchesEnum.PatchCategoryType.InstalledPatches:

        case PatchesEnum.PatchCategoryType.InstalledServicePacks:
          retVal = "icon icon-pictos-559 patch-severity-level-installed";
          break;

        // Only missing and major-update categories reach the severity check. Matching is exact and
        // case-sensitive, so "critical" in lower case falls through to the default.
        default:
          switch (severityString)
          {
            // An empty, undefined, critical or important severity, and any string not listed, all
            // map to high. Only "Moderate" and "Low" lower it.
            case "":
            case "Undefined":
            case "Critical":
            case "Important":
              retVal = "icon icon-pictos-559 patch-severity-level-high";
              break;

            case "Moderate":
              retVal = "icon icon-pictos-559 patch-severity-level-medium";
              break;

            case "Low":
              retVal = "icon icon-pictos-559 patch-severity-level-low";
              break;

            default:
              retVal = "icon icon-pictos-559 patch-severity-level-high";
              break;
          }

          break;
      }

      return retVal;
    }

    /// <summary>
    /// Retrieves the path to the larger image (32x32 px) depending on the patch type.
    /// </summary>
    /// <param name="patchesType">The patches type.</param>
    /// <param name="filterValues">The filter values which are currently applied.</param>
    /// <returns>A string as image path.</returns>
    public static string GetPatchesTypeImage32Path(PatchesEnum.PatchCategoryType patchesType, List<string> filterValues)
    {
      //// get the image path for the asked patch type
      string imagePath;

      if (PatchesCategoryType.IsInstalledTypeOfPatch(patchesType))
      {
        imagePath = "~/Content/Images/Dashboard/Patches/Installed_Patches_32x32.png";
      }
      else
      {
        //// otherwise determine image path based on severity
        if (filterValues[6] == PatchesResources.IDS_SeverityLow)
        {
          imagePath = "~/Content/Images/Dashboard/Patches/Patch_Severity_Yellow_32x32.png";
        }
        else if (filterValues[6] == PatchesResources.IDS_SeverityModerate)
        {
          imagePath = "~/Content/Images/Dashboard/Patches/Patch_Severity_Orange_32x32.png";
        }
        else
        {
          imagePath = "~/Content/Images/Dashboard/Patches/Patch_Severity_Red_32x32.png";
        }
      }

      //// return image path as absolute path
      if (!string.IsNullOrEmpty(imagePath))
      {
        // ToAbsolute resolves the "~/" app-relative path against the current application root, so
        // the URL stays valid when the site is hosted under a virtual directory.
        return System.Web.VirtualPathUtility.ToAbsolute(imagePath);
      }

      //// if no image path found return an empty string
      return string.Empty;
    }

    /// <summary>
    /// Returns a list of patches items depending on the given patches type.
    /// </summary>
    /// <param name="patchesType">The patches type.</param>
    /// <param name="applicationUserSessionID">The application user session identifier.</param>
    /// <returns>A list of patches items.</returns>
    public static IEnumerable<object> GetPatchesList(PatchesEnum.PatchCategoryType patchesType, int applicationUserSessionID)
    {
      var listWithPatches = new List<PatchItem>();

      //// select the appropriate query string depending on the patch type
      var patchListSqlString = string.Empty;

      // A category with no case here leaves the query string empty, so no query runs and an empty
      // list is returned.
      switch (patchesType)
      {
        case PatchesEnum.PatchCategoryType.InstalledNonSecurityPatches:
          patchListSqlString = PatchesQueries.QRY_InstalledNonSecurityPatchesENAll;
          break;

        case PatchesEnum.PatchCategoryType.InstalledPatches:
          patchListSqlString = PatchesQueries.QRY_InstalledPatchesENAll;
          break;

        case PatchesEnum.PatchCategoryType.InstalledServicePacks:
          patchListSqlString = PatchesQueries.QRY_InstalledServicePacksENAll;
          break;

        case PatchesEnum.PatchCategoryType.MajorUpdates:
          patchListSqlString = PatchesQueries.QRY_MajorVersionENAll;
          break;

        case PatchesEnum.PatchCategoryType.MissingNonSecurityPatches:
          patchListSqlString = PatchesQueries.QRY_MissingNonSecurityPatchesENAll;
          break;

        case PatchesEnum.PatchCategoryType.MissingSecurityPatches:
          patchListSqlString = PatchesQueries.QRY_MissingPatchesENAll;
          break;

        case PatchesEnum.PatchCategoryType.MissingServicePacks:
          patchListSqlString = PatchesQueries.QRY_MissingServicePacksENAll;
          break;
      }

      //// finally query the patches of the chosen type
      if (!string.IsNullOrEmpty(patchListSqlString))
      {
        // The numeric category value is also passed as @paramType, next to the session ID.
        var listOfPatches = ScanResultsContext.Database
          .SqlQuery<PatchItem>(patchListSqlString,
                               new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionID),
                               new SqlParameter("@paramType", (int)patchesType))
          .ToList();

        listWithPatches.AddRange(listOfPatches);
      }

      return listWithPatches;
    }

    /// <summary>
    /// Returns a list of dashboard detail item fields for the given filter values and patch type.
    /// </summary>
    /// <param name="type">The patch type.</param>
    /// <param name="filterValues">The filter values which are currently applied.</param>
    /// <param name="isSingleSelection">Set to true if the patch title aggregates on QNumber, otherwise false if not.</param>
    /// <returns>
    /// A list of dashboard detail item fields for the given filter values and patch type.
    /// </returns>
    public static List<DashboardDetailItemField> GetPatchDetailFields(long type, List<string> filterValues, bool isSingleSelection)
    {
      var list = new List<DashboardDetailItemField>();

      // Only the first matching row is used. Bulletin ID, title, date and severity come from
      // filter indices 1, 2, 4 and 6, and the language is fixed to "en". When nothing matches, an
      // empty field list is returned.
      var patch = ScanResultsContext.Database.SqlQuery<PatchItem>(
            PatchesQueries.QRY_GetPatchDetails_Sql,
            new SqlParameter("@paramLanguage", "en"),
            new SqlParameter("@paramBulletinId", filterValues[1]),
            new SqlParameter(TitleSqlParamName, filterValues[2]),
            new SqlParameter(DateSqlParamName, filterValues[4]),
            new SqlParameter(SeveritySqlParamName, filterValues[6]))
            .ToList()
            .FirstOrDefault();

      if (patch != null)
      {
        // Bulletin ID and Q number come from the filter values, not from the queried row. Any
        // field whose value is null or empty is skipped by AddDashboardDetailItemField, so the
        // order of these calls is the display order.
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_BulletinID, filterValues[1]);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_QNumber, filterValues[3]);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_Date, patch.Date);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_Severity, patch.Severity);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_AppliesTo, patch.AppliesToCategory);
        // The uninstallable flag is shown only for installed categories. A value of 1 means yes,
        // and any other value means no.
        if (PatchesCategoryType.IsInstalledTypeOfPatch((PatchesEnum.PatchCategoryType)type))
        {
          AddDashboardDetailItemField(ref list, PatchesResources.IDS_UninstallableByLanGuard, patch.IsUninstallable == 1 ? PatchesResources.IDS_Yes : PatchesResources.IDS_No);
        }

        AddDashboardDetailItemField(ref list, PatchesResources.IDS_Description, patch.Description);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_URL, patch.UrlLink);
        AddDashboardDetailItemField(ref list, PatchesResources.IDS_References, patch.ReferencesLink);
      }

      return list;
    }

    /// <summary>
    /// Returns a list of computers on which a patch grouped by the given title is installed.
    /// </summary>
    /// <param name="type">The patch type.</param>
    /// <param name="filterValues">The filter values which are currently applied.</param>
    /// <param name="applicationUserSessionID">The application user session identifier.</param>
    /// <returns>A list of computers.</returns>
    public static List<object> GetInstalledOnComputers(int type, List<string> filterValues, int applicationUserSessionID)
    {
      var computers = new List<object>();

      // The int is cast to the enum without a range check. Values outside the table return an
      // empty list.
      var results = GetComputersByPatchCategoryType((PatchesEnum.PatchCategoryType)type,
                                                    filterValues,
                                                    applicationUserSessionID);

      computers.AddRange(results);
      return computers;
    }

    /// <summary>
    /// Gets the title for patches module. The bulletin identifier is only shown in the title if it is available.
    /// </summary>
    /// <param name="patchesType">The patches category type.</param>
    /// <param name="filterValues">The filter values which are currently applied.</param>
    /// <returns>The complete title.</returns>
    public static string GetTitleForPatchesModule(PatchesEnum.PatchCategoryType patchesType, List<string> filterValues)
    {
      var title = PatchesCategoryType.GetPatchTypeName(patchesType);

      // Null or empty filters give just the category name. Otherwise index 2, the title, is always
      // appended, and index 1, the bulletin ID, is placed before it only when it is present and
      // not the "not available" text. For example, name "X", bulletin "B1" and title "T" give "X:
      // B1: T".
      if (filterValues != null && filterValues.Count > 0)
      {
        if (!string.IsNullOrEmpty(filterValues[1]) && filterValues[1] != PatchesResources.IDS_NotAvailable)
        {
          title += ": " + filterValues[1];
        }

        title += ": " + filterValues[2];
      }

      return title;
    }

    /// <summary>
    /// Returns a list of computers on which a patch grouped by the given title is missing.
    /// </summary>
    /// <param name="type">The patch type.</param>
    /// <param name="filterValues">The filter values which are currently applied.</param>
    /// <param name="applicationUserSessionID">The application user session identifier.</param>
    /// <returns>A list of computers.</returns>
    internal static List<object> GetMissingOnComputers(int type, List<string> filterValues, int applicationUserSessionID)
    {
      var computers = new List<object>();

      // This uses the same lookup as GetInstalledOnComputers. Whether installed or missing
      // computers are listed depends only on the category passed in, through its MissingState in
      // the table.
      var results = GetComputersByPatchCategoryType((PatchesEnum.PatchCategoryType)type,
                                                    filterValues,
                                                    applicationUserSessionID);

      computers.AddRange(results);
      return computers;
    }

    /// <summary>
    /// Adds a single dashboard detail item field to the given list.
    /// </summary>
    /// <param name="list">The list to add the item to.</param>
    /// <param name="caption">The caption.</param>
    /// <param name="value">The value.</param>
    private static void AddDashboardDetailItemField(ref List<DashboardDetailItemField> list, string caption, string value)
    {
      // Null and empty values are dropped, so the detail view never shows a caption with a blank
      // value. The list is changed in place, and the ref only lets the callee swap the reference.
      if (!string.IsNullOrEmpty(value))
      {
        list.Add(new DashboardDetailItemField(caption, value));
      }
    }

    /// <summary>
    /// Gets the list of computers by the different patch category types.
    /// </summary>
    /// <param name="patchCategoryType">The chosen patch type category</param>
    /// <param name="filterValues">The filter values.</param>
    /// <param name="applicationUserSessionId">The application user session identifier.</param>
    /// <returns>A list of computers, depending on the chosen patch category type.</returns>
    private static IEnumerable<ComputerDetails> GetComputersByPatchCategoryType(PatchesEnum.PatchCategoryType patchCategoryType,
                                                                                IList<string> filterValues,
                                                                                int applicationUserSessionId)
    {
      // Categories without an entry in the query-variable table yield an empty sequence rather
      // than an exception, so the caller shows no computers. This check runs before the null and
      // length checks on filterValues, so an unknown category with null filters returns empty
      // instead of throwing.
      if (!patchCategoryQueryVariablesDict.ContainsKey(patchCategoryType))
      {
        return Enumerable.Empty<ComputerDetails>();
      }

      if (filterValues == null)
      {
        throw new ArgumentNullException("filterValues");
      }

      // Indices up to 6 are read below (1 bulletin ID, 2 title, 4 date, 6 severity), so fewer than
      // seven filter values is rejected here, before any query is built. A list of exactly six
      // still throws.
      if (filterValues.Count <= 6)
      {
        throw new ArgumentOutOfRangeException("filterValues");
      }

      // Item1 = Category, Item2 = MissingState, Item3 = IsMajorVersionUpgrade, Item4 = ExcludeSecurityUpdate
      var queryVariables = patchCategoryQueryVariablesDict[patchCategoryType];

      return ScanResultsDatabase.DBGetter.GetList<ComputerDetails>(
                                            ScanResultsContext,
                                            PatchesQueries.QRY_GetAffectedComputers,
                                            new SqlParameter(ApplicationUserSessionIdSqlParamName, applicationUserSessionId),
                                            new SqlParameter(CategorySqlParamName, queryVariables.Item1),
                                            new SqlParameter(TitleSqlParamName, filterValues[2]),
                                            new SqlParameter(IsMissingSqlParamName, queryVariables.Item2),
                                            new SqlParameter(IsMajorVersionUpgradeSqlParamName, queryVariables.Item3),
                                            new SqlParameter(IsSecurityUpdateSqlParamName, queryVariables.Item4),
                                            new SqlParameter(BulletinIdSqlParamName, filterValues[1]),
                                            new SqlParameter(DateSqlParamName, filterValues[4]),
                                            new SqlParameter(SeveritySqlParamName, filterValues[6]));
    }
  }
}
