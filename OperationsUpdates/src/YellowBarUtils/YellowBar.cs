/*
 * Drives a single notice bar at the bottom of the host shell window. A 30-second timer calls
 * Update, which runs a fixed chain of checks and stops at the first one that reports it showed a
 * notice: license, key status, a background service, connection errors, scheduled updates, alert
 * mail settings, new builds, new patches, antivirus advice, debug logging, then freeware. Each
 * check infers the priority of the visible notice from its text, so it replaces only a
 * lower-ranked one, and it limits how often it repeats through a per-notice timestamp in
 * lastBarTimes. License status arrives later through InterpretNagWareResponse, and the new-build
 * check runs on a BackgroundWorker whose result is picked up afterwards. Click handlers hide the
 * bar and open the matching dialog, module, program or link. Initialize must run first, because
 * the checks and handlers rely on Framework and most checks rely on lastBarTimes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using System.ComponentModel;

  using NorveRio;
  using Utils;
  using Utils.ModulesCommunication;
  using CalvaTro;
  using System.ServiceProcess;
  using OperationsUpdates.Properties;
using System.Diagnostics;
using System.Timers;

namespace YellowBarUtils
{
  public static class YellowBar
  {   
    #region CONSTANTS

    /// <summary>
    /// Number of slots in lastBarTimes; each BarIndices value cast to int picks a slot, so every
    /// index used must be below 20.
    /// </summary>
    private static readonly int barsCount = 20;

    #endregion

    #region PRIVATE_DATA_MIEMBERS

    /// <summary>
    /// Repeating timer that drives Update every 30 seconds; it is created once in Initialize.
    /// </summary>
    private static System.Timers.Timer ringer = null;
    /// <summary>
    /// Text of the last license notice shown by InterpretNagWareResponse; a different text bypasses
    /// the one-day repeat limit for its slot.
    /// </summary>
    private static string lastBarNagText = "";
    /// <summary>
    /// Link opened by BlackListeKey_Click. It is set from the key configuration whenever the key
    /// status starts with "S", and cleared for the Redirected action.
    /// </summary>
    private static string blackListedURL = "";
    /// <summary>
    /// Host shell interface used to show, hide and inspect the bar and to send requests to other
    /// modules; it stays null until Initialize runs.
    /// </summary>
    private static IFramework Framework = null;
    /// <summary>
    /// Set when a license request has been sent and its response not yet handled. ShowNagwareInBar
    /// toggles it so the request goes out on alternate calls, and InterpretNagWareResponse clears
    /// it.
    /// </summary>
    public static bool licenseRequestPending = false;
    /// <summary>
    /// Time each notice was last shown, indexed by BarIndices. Each check compares the elapsed time
    /// with its own minimum gap: 30 minutes, one day or 360 days.
    /// </summary>
    public static DateTime[] lastBarTimes = null;

    /// <summary>
    /// Whether the freeware notice should appear. Once it is Consumed, nothing changes it again, so
    /// that notice shows at most once per process.
    /// </summary>
    public static FreewareNagState freewareState = FreewareNagState.NotChecked;
    /// <summary>
    /// Progress of the new-build check. NotChecked starts the worker, which sets NewBuildAvailable
    /// or NoNewerBuilds, and ShownInBar ends the sequence. It is written from the worker thread and
    /// read on the timer path.
    /// </summary>
    public static CheckForNewBuildsState newBuildCheckState = CheckForNewBuildsState.NotChecked;

    /// <summary>
    /// Worker that runs the native build check off the calling thread; it is created on the first
    /// call to ShowNewBuildsInfoInBar that finds NotChecked.
    /// </summary>
    private static BackgroundWorker bwNewBuilds = null;

    #endregion

    #region DXLL_IMPLEMENTATION

    /// <summary>
    /// Native build check; bw_DoWork treats a result of 3 as a newer build being available and any
    /// other value as none.
    /// </summary>
    [DllImport("lnssversion.dll", EntryPoint = "IsLatestProductBuildInstalled", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int IsLatestProductBuildInstalled();

    /// <summary>
    /// Native call that grants a named right to an account on the given computer;
    /// RegisterAttendantService_Click treats a nonzero result as failure.
    /// </summary>
    [DllImport("ntrights.dll", EntryPoint = "EnableUserRight", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int EnableUserRight(
      string user,
      string domain,
      string computer,
      string right,
      bool enable
    );

    #endregion
  
    #region PUBLIC_INTERFACE

    #region INITIALIZATION

    /// <summary>
    /// Sets up shared state and starts the timer. Every lastBarTimes slot starts at a fixed past
    /// time, so each limited check can show its notice on the first tick. winFormsComponent may be
    /// null; Elapsed then runs on a thread-pool thread instead of being marshalled. Any exception
    /// is logged and swallowed, so a failure before the timer is enabled leaves no ticks running.
    /// </summary>
    public static void Initialize(System.ComponentModel.ISynchronizeInvoke winFormsComponent, IFramework landetroFramework)
    {
      LANDETROLog.LogInfo(">>");
      try
      {
        LANDETROLog.LogInfo("Initializing yellow bar...");

        lastBarTimes = new DateTime[barsCount];
        for (int i = 0; i < barsCount; ++i)
        {
          lastBarTimes[i] = new DateTime(2007, 1, 1);
        }

        Framework = landetroFramework;
        // The configuration object is read once here; the startup-check setting is not read again,
        // so changing it takes effect only on the next Initialize.
        CRMIMODULELib.UpdatesConfig config = new CRMIMODULELib.UpdatesConfigClass();
        // When the startup check is off, the state is set past NotChecked so the background check
        // never starts and the new-build bar never shows.
        if (config.CheckForNewBuildsAtStartup == 0)
        {
          newBuildCheckState = CheckForNewBuildsState.ShownInBar;
        }

        // AutoReset keeps the timer firing every 30000 ms until it is disabled. The timer is
        // enabled only after the handler and the synchronizing object are attached.
        ringer = new System.Timers.Timer();
        ringer.AutoReset = true;
        ringer.Interval = 30000.0;
        ringer.Elapsed += new ElapsedEventHandler(OnRinger);
        if (winFormsComponent != null)
        {
          // With a synchronizing object, Elapsed is invoked on that component's thread, so Update
          // and the shell calls it makes run on the UI thread.
          ringer.SynchronizingObject = winFormsComponent;
        }
        ringer.Enabled = true;

        LANDETROLog.LogInfo("Yellow bar initialized");
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    #endregion

    #region UPDATE

    /// <summary>
    /// Runs the checks in priority order. Each Show method returns true only when it put its notice
    /// on the bar during this call, and the &amp;&amp; chain stops at the first true, so later
    /// checks skip that tick. ShowNagwareInBar never returns true; it only sends the license
    /// request, whose answer comes back through InterpretNagWareResponse.
    /// </summary>
    public static void Update()
    {
      LANDETROLog.LogInfo(">>");
      try
      {
        if (!ShowNagwareInBar() &&
          !ShowUpdateKeyWarningsInBar() &&
          !ShowAttendantWarningsInBar() &&
          !ShowProxyWarningsInBar() &&
          !ShowScheduledUpdatesWarningsInBar() &&
          !ShowAlertingOptionsWarningsInBar() &&
          !ShowNewBuildsInfoInBar() &&
          !ShowNewPatchesInfoInBar() &&
          !ShowAntivirusInfoInBar() &&
          !ShowDebugEnabledInfoInBar())
        {
          // Reached only when no earlier check showed a notice on this tick.
          ShowFreewareNagInfoInBar();
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    #endregion

    #region GET_BAR_INFO_FROM_SHELL

    /// <summary>
    /// Infers the priority of the visible notice by comparing the bar text with each notice string
    /// in a fixed order. It returns None when the bar is hidden, when the text matches no known
    /// notice, or when the shell call throws. Callers compare the result with &lt; and ==, which
    /// relies on the numeric order of BarPriorities.
    /// </summary>
    public static BarPriorities GetCurrentBarPriority()
    {
      BarPriorities currentBarPriority = BarPriorities.None;
      try
      {
        string noteBarText;
        bool visible;
        BottomNoteType type;
        Framework.GetBottomNoteBarInfo(out visible, out noteBarText, out type);

        if (!visible)
          return BarPriorities.None;

        if (noteBarText == Resources.IDS_Bar_Nag_InvalidLic)
          return BarPriorities.NagInvalid;

        if (noteBarText == Resources.IDS_Bar_Nag_NoLic)
          return BarPriorities.NagNoKey;

        // The freeware text is rebuilt with the same branding string used when it was shown, so
        // the comparison matches the formatted text on the bar.
        if (noteBarText == String.Format(Resources.IDS_Bar_Nag_Freeware, LsapiDotnet.BrandingLsapi.LoadBrandingString(5)))
          return BarPriorities.NagFreeware;

        if (noteBarText == Resources.IDS_Bar_Nag_ExpiredLic)
          return BarPriorities.NagEvalExpired;

        // Prefix match, because the shown text has the day count formatted into it; the SMA day
        // notices below are matched the same way.
        if (noteBarText.StartsWith(Resources.IDS_Bar_Nag_PartDaysLic))
          return BarPriorities.NagEvalDays;

        if (noteBarText == Resources.IDS_Bar_Nag_ExpiredSMA)
          return BarPriorities.NagSmaExpired;

        if (noteBarText.StartsWith(Resources.IDS_Bar_Nag_PartDaysSMA))
          return BarPriorities.NagSmaDays;

        if (noteBarText == Resources.IDS_Bar_Attendant || noteBarText == Resources.IDS_Bar_AttendantNotRegistered)
          return BarPriorities.Attendant;

        if (noteBarText == Resources.IDS_Bar_Proxy)
          return BarPriorities.Proxy;

        if (noteBarText == Resources.IDS_Bar_SchedUpdates)
          return BarPriorities.Updates;

        if (noteBarText == Resources.IDS_Bar_AlertingOptions)
          return BarPriorities.Alerting;

        if (noteBarText == Resources.IDS_Bar_NewPatches)
          return BarPriorities.NewPatches;

        if (noteBarText == String.Format(Resources.IDS_Bar_Antivirus, LsapiDotnet.BrandingLsapi.LoadBrandingString(5)))
          return BarPriorities.Antivirus;

        if (noteBarText == Resources.IDS_Bar_Debug)
          return BarPriorities.Debug;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return currentBarPriority;
    }
    #endregion

    #region ACTIONS

    /// <summary>
    /// Handles a license status code. The freeware state is first reset to DontShow, unless it is
    /// already Consumed, and set back to ShowFreeware only for 300, so the freeware notice follows
    /// the latest code. Codes with a fixed text pick a BarIndices slot. Two ranges carry a day
    /// count as an offset. Unmatched codes leave the text empty. The pending flag is cleared on
    /// every path that does not throw.
    /// </summary>
    public static void InterpretNagWareResponse(int value)
    {
      LANDETROLog.LogInfo(">>");
      try
      {
        string displayMessage = "";
        // NagEvalDays is only a default; when the text stays empty, the index is used only in the
        // log line.
        BarIndices index = BarIndices.NagEvalDays; //we may need the index than the text
        BottomNoteType type = BottomNoteType.Information;

        if (freewareState != FreewareNagState.Consumed)
        {
          freewareState = FreewareNagState.DontShow;
        }

        switch (value)
        {
          case 300:
            if (freewareState != FreewareNagState.Consumed)
            {
              freewareState = FreewareNagState.ShowFreeware;
            }
            break;

          case 1003:
            displayMessage = Resources.IDS_Bar_Nag_ExpiredLic;
            index = BarIndices.NagEvalExpired;
            break;

          case 1004:
            displayMessage = Resources.IDS_Bar_Nag_InvalidLic;
            index = BarIndices.NagInvalid;
            break;

          case 1005:
            displayMessage = Resources.IDS_Bar_Nag_NoLic;
            index = BarIndices.NagNoKey;
            break;

          case 1001:
            displayMessage = Resources.IDS_Bar_Nag_ExpiredSMA;
            index = BarIndices.NagSmaExpired;
            break;

          default:
            // Example: 21005 gives days = 3 and the formatted text, 21003 gives 1 and the singular
            // text, and 21002 gives 0, which is still formatted.
            if (value >= 21002 &&
              value <= 21107)
            {
              int days = value - 21002;
              if (days == 1)
              {
                displayMessage = Resources.IDS_Bar_Nag_OneDayLic;
              }
              else
              {
                displayMessage = String.Format(Resources.IDS_Bar_Nag_DaysLic, days);
              }
              index = BarIndices.NagEvalDays;
              type = BottomNoteType.Error;
            }
            else if (value >= 11000 && value <= 11005)
            {
              // Same offset scheme as above: 11004 gives smaDays = 4. Both ranges show as Error
              // notices, while the fixed-text codes stay Information.
              int smaDays = value - 11000;
              if (smaDays == 1)
              {
                displayMessage = Resources.IDS_Bar_Nag_OneDaySMA;
              }
              else
              {
                displayMessage = String.Format(Resources.IDS_Bar_Nag_DaysSMA, smaDays);
              }
              index = BarIndices.NagSmaDays;
              type = BottomNoteType.Error;
            }
            break;
        }

        LANDETROLog.LogInfo("INWR - TX: '{0}', Dif: {1}, I: {2}, LNg: '{3}'", displayMessage, (DateTime.Now - lastBarTimes[(int)index]).Days, (int)index, lastBarNagText);
        // A notice is shown when its text is non-empty and either at least one whole day has
        // passed since its slot was last used or the text differs from the last license notice. A
        // changed day count therefore appears at once. Hiding before showing replaces whatever is
        // on the bar, whatever its priority.
        if (displayMessage != "" &&
          ((DateTime.Now - lastBarTimes[(int)index]).Days >= 1 || displayMessage != lastBarNagText))
        {
          lastBarNagText = displayMessage;
          lastBarTimes[(int)index] = DateTime.Now;
          EventHandler nagClick = new EventHandler(Nag_Click);

          Framework.HideBottomNoteBar();
          Framework.ShowBottomNoteBar(displayMessage, type, nagClick);
        }
        else
        {
          LANDETROLog.LogInfo("INWR - else");
          if (displayMessage == "")
          {
            // With no license notice to show, a notice still on the bar is hidden only when its
            // priority value is 1000 or more.
            BarPriorities currentPriority = GetCurrentBarPriority();
            LANDETROLog.LogInfo("INWR - CurrBar {0}", (int)currentPriority);

            if ((int)currentPriority >= 1000)
            {
              Framework.HideBottomNoteBar();
            }
          }

          // A response to a timer-sent request reruns the chain at once. ShowNagwareInBar sees the
          // flag still set, clears it and returns false without sending another request, so the
          // remaining checks run within this call.
          if (licenseRequestPending)
          {
            Update();//only do update() for now
          }
        }

        licenseRequestPending = false;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    /// <summary>
    /// Shows the new-build notice once the worker has reported a newer build and no notice of equal
    /// or higher priority is visible. Moving the state to ShownInBar makes the notice show only
    /// once. If a higher notice is visible, the state stays NewBuildAvailable and the attempt
    /// repeats on later ticks.
    /// </summary>
    private static void InterpretCheckForNewBuildsResponse()
    {
      LANDETROLog.LogInfo(">>");
      try
      {
        LANDETROLog.LogInfo("ICFNBR - 1");
        if (newBuildCheckState == CheckForNewBuildsState.NewBuildAvailable)
        {
          LANDETROLog.LogInfo("ICFNBR - Curr Priority: {0}. NewBuild Priority: {1}", GetCurrentBarPriority(), BarPriorities.NewBuild);
          if (GetCurrentBarPriority() < BarPriorities.NewBuild)
          {
            LANDETROLog.LogInfo("ICFNBR - Show new builds bar");

            newBuildCheckState = CheckForNewBuildsState.ShownInBar;

            lastBarTimes[(int)BarIndices.NewBuild] = DateTime.Now;

            EventHandler newBuildClick = new EventHandler(NewBuild_Click);
            // Shown without hiding first; the priority test above has already established that the
            // current notice ranks lower.
            Framework.ShowBottomNoteBar(Resources.IDS_Bar_NewBuild, BottomNoteType.Warning, newBuildClick);
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    /// <summary>
    /// Runs Update on each tick and logs anything that escapes it, so no exception leaves the
    /// Elapsed handler.
    /// </summary>
    private static void OnRinger(System.Object source, ElapsedEventArgs e)
    {
      try
      {
        Update();
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Runs on the worker thread and only records its result in newBuildCheckState; the notice is
    /// shown later from bw_RunWorkerCompleted or the timer path. An exception is logged and leaves
    /// the state at Checking, so no notice and no new check follow.
    /// </summary>
    private static void bw_DoWork(object sender, DoWorkEventArgs e)
    {
      LANDETROLog.LogInfo(">>");
      try
      {
        int latestVersion = IsLatestProductBuildInstalled();
        LANDETROLog.LogInfo("Result from is latest build is: {0}", latestVersion);

        if (latestVersion == 3)
        {
          newBuildCheckState = CheckForNewBuildsState.NewBuildAvailable;
        }
        else
        {
          newBuildCheckState = CheckForNewBuildsState.NoNewerBuilds;
        }

        LANDETROLog.LogInfo("Worker finished");
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      LANDETROLog.LogInfo("<<");
    }

    /// <summary>
    /// Raised after the worker finishes, on the synchronization context captured when
    /// RunWorkerAsync was called, if there is one. It interprets the result at once instead of
    /// waiting for the next tick.
    /// </summary>
    private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      LANDETROLog.LogInfo(">>");
      LANDETROLog.LogInfo("RunWorker Completed");
      // Error is set only for an exception that escapes DoWork; exceptions inside its try block
      // are logged there and do not reach this handler.
      if (e.Error != null)
      {
        LANDETROLog.LogError("BW Exception caught: {0}", e.Error.ToString());
      }
      else
      {
        InterpretCheckForNewBuildsResponse();
      }
      LANDETROLog.LogInfo(">>");
    }

    /// <summary>
    /// Sends the license request on alternate calls and never reports a shown notice. When the flag
    /// is already set, it is cleared and nothing is sent. If no response arrives, the request
    /// therefore goes out every second tick, about once a minute.
    /// </summary>
    private static bool ShowNagwareInBar()
    {
      bool bShowingInBar = false;
      try
      {
        if (licenseRequestPending)
        {//no need to ask again
          licenseRequestPending = false;
          return bShowingInBar; //so we just return
        }

        licenseRequestPending = true;
        // Request payload in the module-call format; the placeholders take the caller id, the
        // target module and the method name.
        string path = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"></call></module>";
        path = String.Format(path, "idOperationsUpdates", "DORVALIXLicense", "GetData");
        Framework.SendRequest("idOperationsUpdates", "DORVALIXLicense", "NOT_USED", false, path);
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    /// <summary>
    /// Show Attendant warning if service it doesnt exist, exists but it's not registered, or it's registered but not running.
    /// </summary>
    private static bool ShowAttendantWarningsInBar()
    {
      // The service notice is Error-level, limited to once per 30 minutes, and chooses between a
      // register action and a start action depending on whether the service exists.
      bool bShowingInBar = false;
      try
      {
        ServiceController[] Services = System.ServiceProcess.ServiceController.GetServices();
        String serviceName = LsapiDotnet.BrandingLsapi.LoadBrandingString(20);
        
        // Both flags start true, so a service absent from the list counts as not registered;
        // finding it clears the first flag, and a running or starting status clears the second.
        bool bIsNotRegistered = true;
        bool bIsRegisteredButNotRunning = true;
        for (int i = 0; i < Services.Length; i++)
        {
          if (Services[i].ServiceName == serviceName)
          {
            bIsNotRegistered = false;
            ServiceController service = Services[i];
            if (service.Status == ServiceControllerStatus.Running || service.Status == ServiceControllerStatus.StartPending) //we check also this since it could takes sometime to be actually running
            {
              bIsRegisteredButNotRunning = false;
            }
            break;
          }
        }

        if (bIsNotRegistered || bIsRegisteredButNotRunning)
        {
          // show warning in the bar
          if (GetCurrentBarPriority() < BarPriorities.Attendant)
          {
            // The slot is stamped only when the notice is actually shown, so while the service
            // stays down the notice reappears at most every 30 minutes.
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Attendant]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.Attendant] = DateTime.Now;
              LANDETROLog.LogInfo("Attendant service warning must be shown...");

              string notice;
              EventHandler attendantClick;
              if (bIsNotRegistered)
              {
                notice = Resources.IDS_Bar_AttendantNotRegistered;
                attendantClick = new EventHandler(RegisterAttendantService_Click);
                LANDETROLog.LogInfo("Service it's not registered.");
              }
              else
              {
                notice = Resources.IDS_Bar_Attendant;
                attendantClick = new EventHandler(StartAttendantService_Click);
                LANDETROLog.LogInfo("Service was found but it's not running.");
              }

              Framework.ShowBottomNoteBar(notice, BottomNoteType.Error, attendantClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          // The service is fine again, so only its own notice is removed and any other notice
          // stays on the bar.
          if (GetCurrentBarPriority() == BarPriorities.Attendant)
          {
            Framework.HideBottomNoteBar();
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    private static bool ShowProxyWarningsInBar()
    {
      bool bShowingInBar = false;
      try
      {
        // A nonzero ConnectionErrors value in the general configuration triggers the proxy notice.
        CRMIMODULELib.GeneralConfig config = new CRMIMODULELib.GeneralConfigClass();
        if (config.ConnectionErrors != "0")
        {
          // show warning in the bar
          if (GetCurrentBarPriority() < BarPriorities.Proxy)
          {
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Proxy]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.Proxy] = DateTime.Now;

              // Resetting the counter to "0" means the next tick takes the else branch and hides
              // the proxy notice if it is still on the bar. The notice returns only after new
              // errors are recorded.
              config.ConnectionErrors = "0";

              EventHandler proxyClick = new EventHandler(Proxy_Click);
              Framework.ShowBottomNoteBar(Resources.IDS_Bar_Proxy, BottomNoteType.Error, proxyClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          if (GetCurrentBarPriority() == BarPriorities.Proxy)
          {
            Framework.HideBottomNoteBar();
          }
        }
        // The COM object is released explicitly on this path instead of waiting for finalization;
        // the same pattern follows every configuration object below.
        System.Runtime.InteropServices.Marshal.ReleaseComObject(config);
        config = null;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    private static bool ShowScheduledUpdatesWarningsInBar()
    {
      bool bShowingInBar = false;
      try
      {
        // Asks this module, through the shell, whether scheduled update errors exist; the reply is
        // cast to bool, so a reply of another type throws and is logged. Unlike most checks, this
        // one has no branch that hides its notice.
        if ((bool)Framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "CheckForUpdatesErros", false, null) && GetCurrentBarPriority() < BarPriorities.Updates)
        {
          if ((DateTime.Now - lastBarTimes[(int)BarIndices.Updates]).TotalMinutes >= 30)
          {
            lastBarTimes[(int)BarIndices.Updates] = DateTime.Now;

            EventHandler updatesClick = new EventHandler(SchedUpdates_Click);
            // The follow-up request is sent only on the tick that actually shows the notice.
            Framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "UpdateCheckForUpdatesErros", false, null);
            Framework.ShowBottomNoteBar(Resources.IDS_Bar_SchedUpdates, BottomNoteType.Error, updatesClick);
            bShowingInBar = true;
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    private static bool ShowAlertingOptionsWarningsInBar()
    {
      bool bShowingInBar = false;
      try
      {
        CRMIMODULELib.ScheduleScanConfig config = new CRMIMODULELib.ScheduleScanConfigClass();
        // Warns while the alert recipient still equals the fixed default address compared here;
        // any other value hides a visible alerting notice.
        if (config.MailTo == "administrator@localhost")
        {
          if (GetCurrentBarPriority() < BarPriorities.Alerting)
          {
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Alerting]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.Alerting] = DateTime.Now;
              LANDETROLog.LogInfo("Show alerting bar");

              EventHandler alertingClick = new EventHandler(AlertingOptions_Click);
              Framework.ShowBottomNoteBar(Resources.IDS_Bar_AlertingOptions, BottomNoteType.Error, alertingClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          if (GetCurrentBarPriority() == BarPriorities.Alerting)
          {
            Framework.HideBottomNoteBar();
          }
        }
        System.Runtime.InteropServices.Marshal.ReleaseComObject(config);
        config = null;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    /// <summary>
    /// On the first call that finds NotChecked, starts the asynchronous check and returns false.
    /// Later calls only try to show a result already recorded.
    /// </summary>
    private static bool ShowNewBuildsInfoInBar()
    {
      bool bShowingInBar = false;
      try
      {
        if (newBuildCheckState == CheckForNewBuildsState.NotChecked)
        {

					LANDETROLog.LogInfo("Checking for new builds");
					newBuildCheckState = CheckForNewBuildsState.Checking;
					// RunWorkerAsync returns at once; the result is read by bw_RunWorkerCompleted
					// or on later ticks.
					bwNewBuilds = new BackgroundWorker();
					bwNewBuilds.DoWork += new DoWorkEventHandler(bw_DoWork);
					bwNewBuilds.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
					bwNewBuilds.RunWorkerAsync();
        }
        else
        {
          CheckForNewBuildsState previousState = newBuildCheckState;
          InterpretCheckForNewBuildsResponse();

          // True only on the tick that shows the bar, so the later checks run again on the ticks
          // after it and when the startup check is off.
          bShowingInBar = (previousState != CheckForNewBuildsState.ShownInBar && newBuildCheckState == CheckForNewBuildsState.ShownInBar);
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    /// <summary>
    /// Shows the patches notice only when three conditions all hold: the module reports new
    /// patches, at least one of the two auto-approve settings is not "1", and at least one computer
    /// has an autodeploy value other than "0".
    /// </summary>
    private static bool ShowNewPatchesInfoInBar()
    {
      bool bShowingInBar = false;
      try
      {
        //are there any new patches?
        bShowingInBar = (bool)Framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "CheckForNewPatches", false, null);

        //are there computers without patch automatic deploy?
        //are the approval settings set to manual?
        CRMIMODULELib.AutoremediationConfig config = new CRMIMODULELib.AutoremediationConfigClass();
        string value;
        config.GetProperty("AutoApprovePatches", out value);
        // Example: AutoApprovePatches "1" with AutoApproveServicePacks "0" keeps the result true,
        // while "1" for both makes it false.
        bool bAutoApprovePatches = (value == "1");
        config.GetProperty("AutoApproveServicePacks", out value);
        bool bAutoApproveServicePacks = (value == "1");

        bShowingInBar = bShowingInBar && (!bAutoApprovePatches || !bAutoApproveServicePacks); 
        System.Runtime.InteropServices.Marshal.ReleaseComObject(config);
        config = null;

        CRMIMODULELib.ScheduleScanConfig schedScan = new CRMIMODULELib.ScheduleScanConfigClass();
        uint computerId;
        string computerValue = null;
        schedScan.GetFirst(out value, out computerId);
        bool foundAutodeployWithValueNotNone = false;
        // Walks the computers with GetFirst and GetNext until the returned string is null or
        // empty. The walk stops at the first computer whose patch or service-pack autodeploy value
        // is not "0".
        while (false == String.IsNullOrEmpty(value))
        {
          schedScan.GetComputerValue(computerId, "autodeploy_patches", ref computerValue);
          if (computerValue != "0")
          {
            foundAutodeployWithValueNotNone = true;
            break;
          }
          schedScan.GetComputerValue(computerId, "autodeploy_SP", ref computerValue);
          if (computerValue != "0")
          {
            foundAutodeployWithValueNotNone = true;
            break;
          }
          schedScan.GetNext(out value, out computerId);
        }
        bShowingInBar = bShowingInBar && foundAutodeployWithValueNotNone;
        System.Runtime.InteropServices.Marshal.ReleaseComObject(schedScan);
        schedScan = null;

        if (bShowingInBar)
        {
          // True is returned only when the bar is shown now, so a throttled or outranked bar lets
          // the later checks run.
          bShowingInBar = false;
          if (GetCurrentBarPriority() < BarPriorities.NewPatches)
          {
            //anit flood
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.NewPatches]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.NewPatches] = DateTime.Now;

              EventHandler newPatchesClick = new EventHandler(NewPatches_Click);
              Framework.ShowBottomNoteBar(Resources.IDS_Bar_NewPatches, BottomNoteType.Warning, newPatchesClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          // With no reason to show the notice, only a visible new-patches notice is removed.
          if (GetCurrentBarPriority() == BarPriorities.NewPatches)
          {
            Framework.HideBottomNoteBar();
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    private static bool ShowAntivirusInfoInBar()
    {
      bool bShowingInBar = false;
      try
      {
        CRMIMODULELib.GeneralConfig config = new CRMIMODULELib.GeneralConfigClass();
        // Warns while the startup flag in the general configuration is not "0".
        if (config.ShowAntivirusWarningAtStartup != "0")
        {
          // show warning in the bar
          if (GetCurrentBarPriority() < BarPriorities.Antivirus)
          {
            // The 360-day gap means the advice shows on the first qualifying tick and then not
            // again within a normal process lifetime, since the flag is never cleared here.
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Antivirus]).TotalDays >= 360)
            {
              lastBarTimes[(int)BarIndices.Antivirus] = DateTime.Now;

              EventHandler bestPracticesClick = new EventHandler(BestPractices_Click);
              Framework.ShowBottomNoteBar(String.Format(Resources.IDS_Bar_Antivirus, LsapiDotnet.BrandingLsapi.LoadBrandingString(5)), BottomNoteType.Warning, bestPracticesClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          if (GetCurrentBarPriority() == BarPriorities.Antivirus)
          {
            Framework.HideBottomNoteBar();
          }
        }
        System.Runtime.InteropServices.Marshal.ReleaseComObject(config);
        config = null;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    /// <summary>
    /// Reads the Debug value under the branded key path plus Config in HKEY_LOCAL_MACHINE and warns
    /// while it is nonzero. A missing key or value makes OpenSubKey or GetValue return null, the
    /// next call throws, and the exception is logged with no notice shown.
    /// </summary>
    private static bool ShowDebugEnabledInfoInBar()
    {
      bool bShowingInBar = false;
      try
      {
        string keyPath = LsapiDotnet.BrandingLsapi.LoadBrandingString(23);
			  keyPath += "Config\\";
			  RegistryKey lngLocalMachine = Registry.LocalMachine;
			  RegistryKey lngKey = lngLocalMachine.OpenSubKey(keyPath);
			  long debugValue = -1;
			  Object ob = lngKey.GetValue("Debug");
			  string sDebug = ob.ToString();
			  // long.TryParse sets the result to 0 when the text is not a number, which overwrites
			  // the -1 start value, so non-numeric text counts as disabled.
			  long.TryParse(sDebug, out debugValue);      
			  lngLocalMachine.Close(); 
			  lngKey.Close();
			  // yellow bar message
        if (debugValue != 0)
        {
          // show warning in the bar
          if (GetCurrentBarPriority() < BarPriorities.Debug)
          {
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Debug]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.Debug] = DateTime.Now;            
              EventHandler disableDebugClick = new EventHandler(DisableDebug_Click);
              Framework.ShowBottomNoteBar(Resources.IDS_Bar_Debug, BottomNoteType.Warning, disableDebugClick);
              bShowingInBar = true;
            }
          }
        }
        else
        {
          if (GetCurrentBarPriority() == BarPriorities.Debug)
          {
            Framework.HideBottomNoteBar();
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }


    /// <summary>
    /// No time limit is needed here. ShowFreeware is set only by InterpretNagWareResponse, and
    /// showing the notice moves the state to Consumed, so it appears at most once.
    /// </summary>
    private static bool ShowFreewareNagInfoInBar()
    {
      bool bShowingInBar = false;
      try
      {
        if (freewareState == FreewareNagState.ShowFreeware && GetCurrentBarPriority() < BarPriorities.NagFreeware)
        {
          freewareState = FreewareNagState.Consumed;
          EventHandler freewareClick = new EventHandler(Freeware_Click);
          Framework.ShowBottomNoteBar(String.Format(Resources.IDS_Bar_Nag_Freeware, LsapiDotnet.BrandingLsapi.LoadBrandingString(5)), BottomNoteType.Warning, freewareClick);
          bShowingInBar = true;
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    /// <summary>
    /// Reads the key action string. Its first character is a status. For "S", the text between that
    /// character and the last one is parsed as the action number: for example "S3x" loses its last
    /// character to become "S3", and "3" is parsed. An empty string throws on Substring and is only
    /// logged.
    /// </summary>
    private static bool ShowUpdateKeyWarningsInBar()
    {
      bool bShowingInBar = false;
      try
      {
        BarPriorities priority = BarPriorities.None;
        BottomNoteType type = BottomNoteType.Warning;
        string textForBar = "";

        CRMIMODULELib.GeneralConfig config = new CRMIMODULELib.GeneralConfigClass();
        string status = config.KeyAction.Substring(0, 1);
        GFIkeyAction keyAction = GFIkeyAction.Redirected;
        if (status == "S")
        {
          string statusNumber = config.KeyAction.Remove(config.KeyAction.Length - 1);
          keyAction = (GFIkeyAction)System.Convert.ToInt32(statusNumber.Substring(1));
          blackListedURL = config.KeyUri;
          switch (keyAction)
          {
            case GFIkeyAction.Invalid:
              priority = BarPriorities.BlackListedInvalid;
              textForBar = String.Format(Resources.IDS_Bar_Nag_BlackListed, LsapiDotnet.BrandingLsapi.LoadBrandingString(4), LsapiDotnet.BrandingLsapi.LoadBrandingString(1));
              type = BottomNoteType.Information;
              break;

            case GFIkeyAction.Grace2Freeware:
              priority = BarPriorities.BlackListedGrace2Freeware;
              textForBar = String.Format(Resources.IDS_Bar_Nag_BlackListed, LsapiDotnet.BrandingLsapi.LoadBrandingString(4));
              type = BottomNoteType.Error;
              break;

            case GFIkeyAction.Freeware:
              priority = BarPriorities.BlackListedFreeware;
              textForBar = String.Format(Resources.IDS_Bar_Nag_BlackListed, LsapiDotnet.BrandingLsapi.LoadBrandingString(4));
              type = BottomNoteType.Error;
              break;

            case GFIkeyAction.Grace2Block:
              priority = BarPriorities.BlackListedGrace2Block;
              textForBar = String.Format(Resources.IDS_Bar_Nag_BlackListed, LsapiDotnet.BrandingLsapi.LoadBrandingString(4));
              type = BottomNoteType.Error;
              break;

            case GFIkeyAction.Block:
              priority = BarPriorities.BlackListedBlock;
              textForBar = String.Format(Resources.IDS_Bar_Nag_BlackListed, LsapiDotnet.BrandingLsapi.LoadBrandingString(4));
              type = BottomNoteType.Information;
              break;

            case GFIkeyAction.Redirected:
              textForBar = "";
              blackListedURL = "";
              break;
          }
        }

        // Any other status, or an action value of 0, takes the else branch, which hides a key
        // notice that is still visible.
        if (status == "S" && keyAction != 0)
        {
          // show warning in the bar
          if (GetCurrentBarPriority() < priority)
          {
            if ((DateTime.Now - lastBarTimes[(int)BarIndices.Debug]).TotalMinutes >= 30)
            {
              lastBarTimes[(int)BarIndices.Debug] = DateTime.Now;

              // Example: "S3x" is written back as "D3x"; from then on the status is "D" and this
              // branch is skipped until the configuration holds "S" again.
              string disableStr = "D" + config.KeyAction.Substring(1);
              config.KeyAction = disableStr;

              EventHandler blackListeKeyClick = new EventHandler(BlackListeKey_Click);
              Framework.ShowBottomNoteBar(textForBar, type, blackListeKeyClick);

              bShowingInBar = true;
            }
          }
        }
        else
        {
          BarPriorities currBarPriority = GetCurrentBarPriority();
          // Any priority from BlackListedInvalid through BlackListedBlock counts as a key notice,
          // which relies on their order in BarPriorities.
          if (currBarPriority >= BarPriorities.BlackListedInvalid && currBarPriority <= BarPriorities.BlackListedBlock)
          {
            Framework.HideBottomNoteBar();
          }
        }
        System.Runtime.InteropServices.Marshal.ReleaseComObject(config);
        config = null;
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
      return bShowingInBar;
    }

    #endregion

    #region HANDLERS

    /// <summary>
    /// Resets the service slot to the fixed past time, so the warning can reappear on the next tick
    /// if the service still is not running. It starts every service with the branded name; an
    /// exception from Start ends the loop and is only logged.
    /// </summary>
    private static void StartAttendantService_Click(object sender, EventArgs e)
    {
      try
      {
        LANDETROLog.LogInfo("Bar clicked...");

        Framework.HideBottomNoteBar();

        lastBarTimes[(int)BarIndices.Attendant] = new DateTime(2007, 1, 1);

        LANDETROLog.LogInfo("Looking for attendant service...");
        ServiceController[] Services = System.ServiceProcess.ServiceController.GetServices();
        String serviceName = LsapiDotnet.BrandingLsapi.LoadBrandingString(20);
        for (int i = 0; i < Services.Length; i++)
        {
          ServiceController service = Services[i];
          if (service.ServiceName == serviceName)
          {
            LANDETROLog.LogInfo("Service found. start it.");
            service.Start();
          }
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Collects an account through RegisterServiceDlg and grants it the log-on-as-a-service right
    /// on the local computer ("."). It then starts the service with the branded name and reports
    /// the outcome in a message box. A failed grant shows the native result in an error box and
    /// returns before any start is tried.
    /// </summary>
    private static void RegisterAttendantService_Click(object sender, EventArgs e)
    {
      try
      {
        LANDETROLog.LogInfo("Bar clicked...");

        Framework.HideBottomNoteBar();
        LANDETROLog.LogInfo("Show credentials dialog");


        RegisterServiceDlg dlg = new RegisterServiceDlg();
        DialogResult result = dlg.ShowDialog();
        if (result == DialogResult.OK)
        {
          LANDETROLog.LogInfo("Trying to grant user '{0}', 'Log On As Service' right.", dlg.user);
          int hr = EnableUserRight(dlg.user, dlg.domain, ".", "SeServiceLogonRight", true);
          if (hr != 0)
          {
            LANDETROLog.LogError("Unable to grant to the '{0}' user the '{1}' right!. Result: {2}", dlg.user, "SeServiceLogonRight", hr);
            MessageBox.Show(String.Format(Resources.IDS_ErrorUnknownError, LsapiDotnet.BrandingLsapi.LoadBrandingString(25), LsapiDotnet.BrandingLsapi.LoadBrandingString(1), hr), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }

          LANDETROLog.LogInfo("{1} right granted to '{0}'!", dlg.user, "SeServiceLogonRight");

          //now start the attendant

          ServiceController[] Services = System.ServiceProcess.ServiceController.GetServices();
          String serviceName = LsapiDotnet.BrandingLsapi.LoadBrandingString(20);
          LANDETROLog.LogInfo("Starting service. Looking for attendant service({0})...", serviceName);
          bool found = false;
          for (int i = 0; i < Services.Length; i++)
          {
            if (Services[i].ServiceName == serviceName)
            {
              LANDETROLog.LogInfo("Service found. Starting it...");
              try
              {
                Services[i].Start();
                // found is set only after Start succeeds, so a service that exists but fails to
                // start is reported the same way as a missing one.
                found = true;
              }
              catch (Exception exSvc)
              {
                LANDETROLog.LogError("Exception caught while starting service: {0}", exSvc.Message);
              }
            }
          }
          if (!found)
          {
            MessageBox.Show(String.Format(Resources.IDS_ErrorUnknownError, LsapiDotnet.BrandingLsapi.LoadBrandingString(25), LsapiDotnet.BrandingLsapi.LoadBrandingString(1), -1), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Error);
            LANDETROLog.LogError("Unable to locate service {0}. Probable cause: Installation failed.", serviceName);
          }
          else
          {
            LANDETROLog.LogInfo("Service registered, user LogOnAsService right granted and service started successfully!");
            MessageBox.Show(String.Format(Resources.IDS_ServiceInstalledSuccessfully, LsapiDotnet.BrandingLsapi.LoadBrandingString(25)), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        else
        {
          LANDETROLog.LogWarning("User failed to provide valid credentials!");
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Hides the notice and sends a request to the license module; the same handler serves every
    /// license notice shown by InterpretNagWareResponse.
    /// </summary>
    private static void Nag_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();
        Framework.SendRequest("idOperationsUpdates", "DORVALIXLicense", "NOT_USED", true, true, null);
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Opens the link stored under the FreewareKBLink option; UseShellExecute lets the shell open a
    /// URL with its default handler.
    /// </summary>
    private static void Freeware_Click(object sender, EventArgs e)
    {
      try
      {
        //maybe we dont need to hide the bar
        Framework.HideBottomNoteBar();

        CRMIMODULELib.InternalConfig config = new CRMIMODULELib.InternalConfigClass();
        string link;
        config.GetUpdateOption("FreewareKBLink", out link);

        // Open the link in the default browser
        Process newProcess = new Process();
        newProcess.StartInfo.FileName = link;
        newProcess.StartInfo.UseShellExecute = true;
        newProcess.Start();
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    private static void BlackListeKey_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        // Uses the link stored when the key notice was shown; it is empty if the last action read
        // was Redirected.
        string link = blackListedURL;

        // Open the link in the default browser
        Process newProcess = new Process();
        newProcess.StartInfo.FileName = link;
        newProcess.StartInfo.UseShellExecute = true;
        newProcess.Start();
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Launches the external proxychecks.exe with the single argument "10" and does not wait for
    /// it.
    /// </summary>
    private static void Proxy_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        ProcessStartInfo info = new ProcessStartInfo("proxychecks.exe", "10");
        Process.Start(info);
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Sends a request from this module to itself with the fourth argument true, unlike the
    /// background status queries, which pass false.
    /// </summary>
    private static void SchedUpdates_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        Framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "NOT_USED", true, null);
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Builds a module-call description targeting AlerterOptionsUI with action id "1", serializes
    /// it with Save, and passes the result as the payload.
    /// </summary>
    private static void AlertingOptions_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();
        
        moduleType m = new moduleType();
        m.call = new callType();
        m.call.caller = "idOperationsUpdates";
        m.call.module = "AlerterOptionsUI";
        m.call.run_in_background = "0";
        m.action = new actionType();
        m.action.id = "1";
        Framework.SendRequest(m.call.caller, m.call.module, m.call.method, true, m.Save()); 
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// The timestamp request is sent before the deployment module is opened.
    /// </summary>
    private static void NewPatches_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        //hide also until the user install new patches
        Framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "UpdateCheckForNewPatchesTimestamp", false, null);

        //now open the module
        Framework.SendRequest("idOperationsUpdates", "idRemediationDeployment", "NOT_USED", true, null);
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Builds the download address from the AutocheckUrl option, then "//", then the KitName
    /// option; for example "base" and "kit" give "base//kit". The address is opened through the
    /// shell.
    /// </summary>
    private static void NewBuild_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        Process App = new Process();

        string URL;
        string option;
        CRMIMODULELib.InternalConfig config = new CRMIMODULELib.InternalConfigClass();
        config.GetUpdateOption("AutocheckUrl", out option);
        URL = option + "//";
        config.GetUpdateOption("KitName", out option);
        URL += option;

        App.StartInfo.FileName = URL;
        App.StartInfo.UseShellExecute = true;
        App.Start();
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Only a Yes answer in the dialog leads to the MaintenanceUI request; any other answer just
    /// closes the dialog after the notice has been hidden.
    /// </summary>
    private static void BestPractices_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();

        BestPractices.BestPracticesDlg dlg = new BestPractices.BestPracticesDlg();
        if (dlg.ShowDialog() == DialogResult.Yes)
        {
          string path = "<module name=\"{0}\" ID=\"0\"><action id=\"0\"/><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\"></call></module>";
          path = String.Format(path, "idOperationsUpdates", "MaintenanceUI");
          Framework.SendRequest("idOperationsUpdates", "MaintenanceUI", "NA", true, path);
        }
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }

    /// <summary>
    /// Writes 0 as a DWORD to the Debug value, so ShowDebugEnabledInfoInBar reads it as off and
    /// stops warning. The debug slot is reset so the warning may return at once if the value is set
    /// again.
    /// </summary>
    private static void DisableDebug_Click(object sender, EventArgs e)
    {
      try
      {
        Framework.HideBottomNoteBar();
        lastBarTimes[(int)BarIndices.Debug] = new DateTime(2007, 1, 1);

				string keyPath = LsapiDotnet.BrandingLsapi.LoadBrandingString(23);
				keyPath += "Config\\";
				RegistryKey lngLocalMachine = Registry.LocalMachine;
				// The key is opened writable, which needs write access under HKEY_LOCAL_MACHINE; a
				// failure there is only logged.
				RegistryKey lngKey = lngLocalMachine.OpenSubKey(keyPath, true); 
				object ob = 0L;        
				lngKey.SetValue("Debug", ob, Microsoft.Win32.RegistryValueKind.DWord);
				lngLocalMachine.Close(); 
				lngKey.Close();
      }
      catch (Exception ex)
      {
        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
      }
    }
    #endregion

    #endregion


  }
}
