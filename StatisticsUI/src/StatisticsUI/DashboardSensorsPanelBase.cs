/*
 * Base panel for nine tri-state sensors: missing patches, missing service packs, vulnerabilities,
 * malware protection, firewall, unauthorized applications, auditing, credentials and agent health.
 * A background worker runs the derived class's query on the parent page's database connection and
 * turns the result into sensor states with SensorsData. It stores each state in a field and hands
 * each computer count to a derived setter, checking for cancellation between sensors. Click
 * handlers later read the stored states to choose which view the framework is asked to open.
 */
using CalvaTro.UI;
using CalvaTro.UI.ToolStrips;
using HubBetweenProducts;
using Logging;
using ManagedCoreOP;
using StatisticsUI.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Trace = System.Diagnostics.Trace;

namespace StatisticsUI
{
    public abstract class DashboardSensorsPanelBase : DashboardPanelBase
    {
        /// <summary>
        /// Parent page; its framework provides the database connection for the query and receives
        /// the navigation requests sent by clicks.
        /// </summary>
        protected EmptyPageControl _epcParent;

        /// <summary>
        /// Each state field is written by DoWork on the worker thread and read by the click
        /// handlers on the UI thread; a cancelled or failed load leaves later sensors with their
        /// earlier state.
        /// </summary>
        protected TriStateSensor _sStateMissPatch;
        protected TriStateSensor _sStateMissSP;
        protected TriStateSensor _sStateVulns;
        protected TriStateSensor _sStateMalware;
        protected TriStateSensor _sStateFirewall;
        protected TriStateSensor _sStateUnauthApps;
        protected TriStateSensor _sStateAuditStatus;
        protected TriStateSensor _sStateCredent;
        protected TriStateSensor _sStateAgentHealth;

        /// <summary>
        /// Identifier of the query that GetDataSet runs for the sensors.
        /// </summary>
        protected abstract string QueryId { get; }
        /// <summary>
        /// Each setter receives the computer count returned with its sensor's state; they are
        /// called on the worker thread in reverse order of their declaration, from missing patches
        /// to agent health.
        /// </summary>
        protected abstract void SetAgentHealth(int nCompsCount);
        protected abstract void SetCredentials(int nCompsCount);
        protected abstract void SetAuditing(int nCompsCount);
        protected abstract void SetUnauthorizedApplications(int nCompsCount);
        protected abstract void SetFirewall(int nCompsCount);
        protected abstract void SetMalwareProtection(int nCompsCount);
        protected abstract void SetVulnerabilities(int nCompsCount);
        protected abstract void SetMissingServicePacks(int nCompsCount);
        protected abstract void SetMissingPatches(int nCompsCount);

        /// <summary>
        /// Called only when the query returns no tables; empty by default.
        /// </summary>
        protected virtual void InvokeDisableAllSensorsDelegate()
        {
        }

        protected override void AddWorkerDoWorkEvent()
        {
            _backgroundWorker.DoWork += DoWork;
        }

        /// <summary>
        /// Runs the query QueryId against the parent framework's connection; _epcParent must be set
        /// before a refresh, or this throws on the worker thread and the error is only logged.
        /// </summary>
        protected override DataSet GetDataSet()
        {
            return DBUtils.GetDataSet(QueryId, _epcParent.Framework.DBConnection, DBQueries.IDS_Both_Sensors, string.Empty);
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            Log.Debug(">>");
            try
            {
                // Called first, before the query, so it applies to everything this thread does
                // afterwards.
                LocalizationMethods.SetThreadCulture();
                DataSet ds = GetDataSet();
                // A result with no tables disables all sensors through the hook; if the states
                // cannot be read from the tables, only a warning is logged and the sensors keep
                // their states.
                if (ds.Tables.Count > 0)
                {
                    var ss = new SensorsData();
                    if (ss.GetSensorsStates(ds))
                    {
                        Log.Info("Setting sensors");
                        // Cancellation is checked before each of the nine sensors, so a cancelled
                        // load stops between sensors and leaves the rest unchanged.
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            // Each block scopes its own count variable; the getter returns the
                            // state and reports the number of computers through the out parameter.
                            int nCompsCount;
                            _sStateMissPatch = ss.GetMissingPatches(out nCompsCount);
                            SetMissingPatches(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateMissSP = ss.GetMissingServicePacks(out nCompsCount);
                            SetMissingServicePacks(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateVulns = ss.GetVulnerabilities(out nCompsCount);
                            SetVulnerabilities(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateMalware = ss.GetMalwareProtection(out nCompsCount);
                            SetMalwareProtection(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateFirewall = ss.GetFirewall(out nCompsCount);
                            SetFirewall(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateUnauthApps = ss.GetUnauthorizedApplications(out nCompsCount);
                            SetUnauthorizedApplications(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateAuditStatus = ss.GetAuditing(out nCompsCount);
                            SetAuditing(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateCredent = ss.GetCredentials(out nCompsCount);
                            SetCredentials(nCompsCount);
                        }
                        if (_backgroundWorker.CancellationPending)
                        {
                            Log.WarnFormat("Cancelled");
                            return;
                        }
                        {
                            int nCompsCount;
                            _sStateAgentHealth = ss.GetAgentHealth(out nCompsCount);
                            SetAgentHealth(nCompsCount);
                        }
                    }
                    else
                    {
                        Log.WarnFormat("Failed to get sensors states");
                    }
                }
                else
                {
                    Log.WarnFormat("Failed to get data from database.");
                    InvokeDisableAllSensorsDelegate();
                }
            }
            catch (Exception ex)
            {
                // An error ends the load without touching the remaining sensors and is only
                // logged; no no-data view is shown.
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Protected so derived panels can wire it to their labels; like the other click handlers,
        /// it reads the state stored by the last load.
        /// </summary>
        protected void lblMissPatches_Click(object sender, EventArgs eventArgs)
        {
            ClickPatchLabel(_sStateMissPatch, "Patches", AnalyzeCatPatches.Utils.PatchCategoryType.MissingPatches, AnalyzeCatPatches.Utils.PatchCategoryType.InstalledPatches);
        }

        /// <summary>
        /// Routes a click by state: Disabled opens the scan action, Green selects greenCategory in
        /// the patch analysis view, and Red selects redCategory there; entity is used only in the
        /// log text.
        /// </summary>
        private void ClickPatchLabel(TriStateSensor triStateSensor, string entity, AnalyzeCatPatches.Utils.PatchCategoryType greenCategory, AnalyzeCatPatches.Utils.PatchCategoryType redCategory)
        {
            try
            {
                // Without a framework the click does nothing; any exception from a request is
                // logged and not rethrown.
                if (_epcParent.Framework == null)
                {
                    return;
                }
                switch (triStateSensor)
                {
                    case TriStateSensor.Disabled:
                        ClickTriStateSensorDisabledAction();
                        break;
                    case TriStateSensor.Green:
                        Log.Info(string.Format("Focusing: Analyze > Installed {0}", entity));
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true, greenCategory, string.Empty);
                        break;
                    case TriStateSensor.Red:
                        Log.Info(string.Format("Focusing: Analyze > Missing {0}", entity));
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_SysPatches.Path, "SelectEntry", true, redCategory, string.Empty);
                        break;
                    // Any other value only writes a trace warning.
                    default:
                        Trace.TraceWarning("Invalid TriStateSensor: {0}", triStateSensor);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Used by every sensor click when its state is Disabled; it does not check for a null
        /// framework itself, because its callers do.
        /// </summary>
        protected void ClickTriStateSensorDisabledAction()
        {
            Log.Info("Focusing: Action Center > Scan");
            _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Show", true, null);
        }

        protected void lblMissSP_Click(object sender, EventArgs eventArgs)
        {
            ClickPatchLabel(_sStateMissSP, "Service Packs", AnalyzeCatPatches.Utils.PatchCategoryType.MissingServicePacks, AnalyzeCatPatches.Utils.PatchCategoryType.InstalledServicePacks);
        }

        /// <summary>
        /// Unlike the shared helpers, a green state opens the vulnerabilities view without
        /// selecting an entry, while red selects the vulnerabilities category.
        /// </summary>
        protected void lblVulns_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                if (_epcParent.Framework == null)
                {
                    return;
                }
                switch (_sStateVulns)
                {
                    case TriStateSensor.Disabled:
                        ClickTriStateSensorDisabledAction();
                        break;
                    case TriStateSensor.Green:
                        Log.Info("Focusing: Analyze > Vulnerabilities");
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "Show", true, null);
                        break;
                    case TriStateSensor.Red:
                        Log.Info("Focusing: Analyze > Vulnerabilities > Vulnerabilities");
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "SelectEntry", true, AnalyzeCatVulns.Utils.VulnCategoryType.Vulnerabilities, string.Empty);
                        break;
                    default:
                        Trace.TraceWarning("Invalid TriStateSensor: {0}", _sStateVulns);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Green opens the software analysis view on the antivirus entry; red opens the malware
        /// vulnerability category.
        /// </summary>
        protected void lblMalware_Click(object sender, EventArgs eventArgs)
        {
            ClickVulnerabilityLabel(_sStateMalware, "Antivirus", AnalyzeCatSoftware.Utils.SoftwareType.AntivirusApp, "Malware", AnalyzeCatVulns.Utils.VulnCategoryType.Malware);
        }

        /// <summary>
        /// Routes a click by state: Disabled opens the scan action, Green selects softwareType in
        /// the software analysis view, and Red selects vulnerabilityCategory in the vulnerability
        /// view; the two strings appear only in the log.
        /// </summary>
        private void ClickVulnerabilityLabel(TriStateSensor triStateSensor, string software, AnalyzeCatSoftware.Utils.SoftwareType softwareType, string vulnerability, AnalyzeCatVulns.Utils.VulnCategoryType vulnerabilityCategory)
        {
            try
            {
                if (_epcParent.Framework == null)
                {
                    return;
                }
                switch (triStateSensor)
                {
                    case TriStateSensor.Disabled:
                        ClickTriStateSensorDisabledAction();
                        break;
                    case TriStateSensor.Green:
                        Log.Info(string.Format("Focusing: Analyze > Software > {0}", software));
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Software.Path, "SelectEntry", true, softwareType);
                        break;
                    case TriStateSensor.Red:
                        Log.Info(string.Format("Focusing: Analyze > Vulnerabilities > {0}", vulnerability));
                        _epcParent.Framework.SendRequest(_epcParent.ID, ManagedCoreOP.Utils.Mod_Analyze_Vulns.Path, "SelectEntry", true, vulnerabilityCategory, string.Empty);
                        break;
                    default:
                        Trace.TraceWarning("Invalid TriStateSensor: {0}", triStateSensor);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Same routing as malware, with the firewall software type and vulnerability category.
        /// </summary>
        protected void lblFirewall_Click(object sender, EventArgs eventArgs)
        {
            ClickVulnerabilityLabel(_sStateFirewall, "Firewall", AnalyzeCatSoftware.Utils.SoftwareType.FirewallApp, "Firewall", AnalyzeCatVulns.Utils.VulnCategoryType.Firewall);
        }
    }
}
