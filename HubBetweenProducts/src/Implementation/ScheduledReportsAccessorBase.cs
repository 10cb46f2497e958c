using System;
using System.Collections.Generic;
using System.Reflection;

using System.Data.SqlClient;
using Logging;
using HubBetweenProducts.Interfaces;

namespace HubBetweenProducts.Implementation
{
  /// <summary>
  /// Provides information and methods related to scheduled reports.
  /// </summary>
  public abstract class ScheduledReportsAccessorBase : IScheduledReportsAccessor
  {
    /// <summary>
    /// Here we store messages with information about events like scheduled reports start and end up with information
    /// about the generated reports like path, size and etc.
    /// </summary>
    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Loads the scheduled report list from the database.
    /// </summary>
    public abstract List<ScheduledReport> LoadScheduledReports();

    /// <summary>
    /// Adds a new scheduled report information to the scheduled report list or updates the existing one.
    /// </summary>
    public bool AddScheduledReport(List<ScheduledReport> reports, ScheduledReport scheduledReport)
    {
      Log.Debug(">>");
      bool bResult = false;

      try
      {
        if (reports == null)
        {
          throw new ArgumentNullException("reports");
        }

        if (scheduledReport == null)
        {
          throw new ArgumentNullException("scheduledReport");
        }

        string newID;
        // The accessor is resolved from the container on every call.
        if (IocContainer.Resolve<IScheduledReportAccessor>().Save(scheduledReport, out newID))
        {
          scheduledReport.ID = newID;
          reports.Add(scheduledReport);
          bResult            = true;
        }
        else
        {
          Log.Warn("Failed to save scheduled report");
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      Log.Debug("<<");
      return bResult;
    }

    /// <summary>
    /// Updates the scheduled report information.
    /// </summary>
    public bool UpdateScheduledReport(List<ScheduledReport> reports, int index, ScheduledReport newScheduledReport)
    {
      Log.Debug(">>");
      bool bResult = false;

      try
      {
        if (reports == null)
        {
          throw new ArgumentNullException("reports");
        }

        // An index outside the list is logged and gives false, not an exception.
        if (index < 0 || reports.Count <= index)
        {
          Log.Warn("Could not update the given scheduled report.");
        }
        else
        {
          // The list entry is replaced before the store update, and the previous entry is put
          // back if the store cannot be updated.
          ScheduledReport oldScheduledReport = reports[index];
          reports[index] = newScheduledReport;
          bResult        = IocContainer.Resolve<IScheduledReportAccessor>().Update(newScheduledReport);
          if (!bResult)
          {
            reports[index] = oldScheduledReport;
          }
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }
      Log.Debug("<<");
      return bResult;
    }

    /// <summary>
    /// Updates the scheduled report information.
    /// </summary>
    public bool UpdateScheduledReport(List<ScheduledReport> reports, ScheduledReport newScheduledReport)
    {
      // This is outside the try block, so a null report throws to the caller, unlike in the other
      // methods.
      if (newScheduledReport == null)
      {
        throw new ArgumentNullException("newScheduledReport");
      }
      Log.DebugFormat(">> (Scheduled report with ID:{0}", newScheduledReport.ID);
      bool bResult      = false;
      bool bFoundReport = false;

      try
      {
        if (reports == null)
        {
          Log.Warn("Could not update the given scheduled report");
        }
        else
        {
          for (int i = 0; i < reports.Count; i++)
          {
            // IDs match here ignoring case, but removal matches them exactly.
            if (string.Equals(reports[i].ID, newScheduledReport.ID, StringComparison.OrdinalIgnoreCase))
            {
              // Only the first match is updated.
              bResult      = UpdateScheduledReport(reports, i, newScheduledReport);
              bFoundReport = true;
              break;
            }
          }

          if (!bFoundReport)
          {
            Log.WarnFormat("Could not locate the scheduled report with given id:{0}.", newScheduledReport.ID);
          }
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      Log.Debug("<<");
      return bResult;
    }

    /// <summary>
    /// Removes the scheduled report from the scheduled report list.
    /// </summary>
    public bool RemoveScheduledReport(List<ScheduledReport> reports, ScheduledReport scheduledReport)
    {
      Log.Debug(">>");
      bool bResult = false;

      try
      {
        if (reports == null)
        {
          throw new ArgumentNullException("reports");
        }

        if (scheduledReport == null)
        {
          throw new ArgumentNullException("scheduledReport");
        }

        if (IocContainer.Resolve<IScheduledReportAccessor>().Delete(scheduledReport))
        {
          // Removes every list entry with this ID, and reports success only if at least one was
          // removed.
          bResult = reports.RemoveAll(r => r.ID == scheduledReport.ID) > 0;
        }
        else
        {
          Log.Warn("Failed to delete scheduled report");
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }
      Log.Debug("<<");
      return bResult;
    }
  } // ScheduledReportsAccessorBase
}
