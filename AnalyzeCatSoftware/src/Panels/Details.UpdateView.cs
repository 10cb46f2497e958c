/*
 * Builds the details panel for the selected software and keeps its height figures in step with an
 * optional list of computers shown beneath the chosen view. UpdateView clears the panel, passes
 * DBConnection to the detail views, picks one view by software type and by m_bMultiCompSelection,
 * docks it, and ends in UpdateHeight. The two click handlers switch between the affected and
 * unaffected computer lists, which share compListPanel, and also end in UpdateHeight, so both
 * height properties reflect whether the list is visible. Three small methods call ab, ac and ad
 * when these are not null. Failures in the rebuild and toggle paths are logged and not rethrown.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Panels.DetailViews;

using CalvaTro.UI;

using CommonUtils;

namespace AnalyzeCatSoftware.Panels
{
    /// <summary>
    /// Represents the details panel that contains information about the selected Applications.
    /// </summary>
    internal partial class Details : EmptyPageControl
    {
        /// <summary>
        /// Rebuilds the panel for the selected software. The steps are to clear the panel, hand the
        /// shared database connection to every view, add and dock the view that matches the
        /// software type and selection mode, and then recompute the required height.
        /// </summary>
        private void UpdateView()
        {
            // Any exception from clearing, assigning views or sizing is caught below and only
            // logged, so a failure part-way can leave a view already added to Controls without
            // UpdateHeight having run.
            try
            {
                // Clearing runs before the null check, so with no selection the method returns
                // with no view added and without recomputing the height figures.
                ClearUI();

                // The check reads the selectedSoftware field, while the switch below reads the
                // SelectedSoftware property; a null field ends the method here, before any
                // connection is handed out.
                if (selectedSoftware == null)
                    return;
                
                // Every view gets the connection on each update, including views that are not
                // shown for the current type. Any view chosen below therefore always has the
                // connection before its Software is assigned.
                AntiphishingAppMultipleView.DBConnection = DBConnection;
                // A view chosen below gets the connection only if it has its own line here, so a
                // new view type needs both a line in this block and a branch in the switch.
                AntiphishingAppSingleView.DBConnection = DBConnection;
                AntispywareAppMultipleView.DBConnection = DBConnection;
                AntispywareAppSingleView.DBConnection = DBConnection;
                AntivirusAppMultipleView.DBConnection = DBConnection;
                AntivirusAppSingleView.DBConnection = DBConnection;
                applicationSingleView.DBConnection = DBConnection;
                BackupAppSingleView.DBConnection = DBConnection;
                DataLossPreventionAppSingleView.DBConnection = DBConnection;
                DeviceAccessControlAppSingleView.DBConnection = DBConnection;
                DiskEncryptionAppSingleView.DBConnection = DBConnection;
                FirewallAppMultipleView.DBConnection = DBConnection;
                FirewallAppSingleView.DBConnection = DBConnection;
                HealthAgentAppSingleView.DBConnection = DBConnection;
                InstantMessengerAppMultipleView.DBConnection = DBConnection;
                InstantMessengerAppSingleView.DBConnection = DBConnection;
                P2PAppMultipleView.DBConnection = DBConnection;
                P2PAppSingleView.DBConnection = DBConnection;
                PatchManagementAppMultipleView.DBConnection = DBConnection;
                PatchManagementAppSingleView.DBConnection = DBConnection;
                URLFilteringAppSingleView.DBConnection = DBConnection;
                VirtualMachineAppMultipleView.DBConnection = DBConnection;
                VirtualMachineAppSingleView.DBConnection = DBConnection;
                VPNClientAppMultipleView.DBConnection = DBConnection;
                VPNClientAppSingleView.DBConnection = DBConnection;
                WebBrowserAppMultipleView.DBConnection = DBConnection;
                WebBrowserAppSingleView.DBConnection = DBConnection;

                // A SoftwareType with no case adds no view, and since no branch then sets
                // currentViewHeight, UpdateHeight works with whatever value that field already
                // holds.
                switch (SelectedSoftware.SoftwareType)
                {
                    // AllApplications and UnauthorizedApp share one branch, so both are shown by
                    // the general application views rather than a type-specific pair.
                    case SoftwareType.AllApplications:
                    case SoftwareType.UnauthorizedApp:
                        // Single and multiple selection use separate view instances for the same
                        // type. The flag decides which one receives the software and is docked.
                        if (!m_bMultiCompSelection)
                        {
                            // Each branch follows the same four steps: assign Software, add the
                            // view to this panel's Controls, copy the view's MinimumSize.Height
                            // into currentViewHeight, and dock it to Fill.
                            applicationSingleView.Software = SelectedSoftware;
                            this.Controls.Add(applicationSingleView);
                            // The figure is the view's minimum, copied as an int, so later
                            // resizing of the view does not change what UpdateHeight uses; a view
                            // with a minimum of 300 sets currentViewHeight to 300.
                            currentViewHeight = applicationSingleView.MinimumSize.Height;
                            // Dock Fill makes the view take the client area that other docked
                            // controls leave free, so its shown height follows the panel, not
                            // currentViewHeight.
                            applicationSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            // This instance is separate from applicationSingleView; only the one
                            // matching m_bMultiCompSelection is added in this pass.
                            applicationMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(applicationMultipleView);
                            currentViewHeight = applicationMultipleView.MinimumSize.Height;
                            applicationMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }

                        // The break ends the shared branch; C# does not let control run from one
                        // case section into the next.
                        break;
                    case SoftwareType.AntivirusApp:
                        if (!m_bMultiCompSelection)
                        {
                            // Software is assigned before the view is added to Controls, so the
                            // view already holds the selection when it becomes part of this panel.
                            AntivirusAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(AntivirusAppSingleView);
                            // Docking does not alter MinimumSize, so reading the height before
                            // setting Dock gives the same figure as reading it afterwards.
                            currentViewHeight = AntivirusAppSingleView.MinimumSize.Height;
                            AntivirusAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            // Only the value of m_bMultiCompSelection at the time of this call
                            // decides which instance is added.
                            AntivirusAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(AntivirusAppMultipleView);
                            currentViewHeight = AntivirusAppMultipleView.MinimumSize.Height;
                            AntivirusAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.AntispywareApp:
                        if (!m_bMultiCompSelection)
                        {
                            AntispywareAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(AntispywareAppSingleView);
                            currentViewHeight = AntispywareAppSingleView.MinimumSize.Height;
                            AntispywareAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            AntispywareAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(AntispywareAppMultipleView);
                            currentViewHeight = AntispywareAppMultipleView.MinimumSize.Height;
                            AntispywareAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.FirewallApp:
                        if (!m_bMultiCompSelection)
                        {
                            // From here on each type repeats the AntivirusApp pattern; only the
                            // pair of view fields differs.
                            FirewallAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(FirewallAppSingleView);
                            currentViewHeight = FirewallAppSingleView.MinimumSize.Height;
                            FirewallAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;

                        }
                        else
                        {
                            FirewallAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(FirewallAppMultipleView);
                            currentViewHeight = FirewallAppMultipleView.MinimumSize.Height;
                            FirewallAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.AntiphishingApp:
                        if (!m_bMultiCompSelection)
                        {
                            AntiphishingAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(AntiphishingAppSingleView);
                            currentViewHeight = AntiphishingAppSingleView.MinimumSize.Height;
                            AntiphishingAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            AntiphishingAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(AntiphishingAppMultipleView);
                            currentViewHeight = AntiphishingAppMultipleView.MinimumSize.Height;
                            AntiphishingAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    // The enum member is VPNClient while the view fields carry the VPNClientApp
                    // prefix, so names do not match one to one.
                    case SoftwareType.VPNClient:
                        if (!m_bMultiCompSelection)
                        {
                            VPNClientAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(VPNClientAppSingleView);
                            currentViewHeight = VPNClientAppSingleView.MinimumSize.Height;
                            VPNClientAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            VPNClientAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(VPNClientAppMultipleView);
                            currentViewHeight = VPNClientAppMultipleView.MinimumSize.Height;
                            VPNClientAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.BackupApp:
                        if (!m_bMultiCompSelection)
                        {
                            BackupAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(BackupAppSingleView);
                            currentViewHeight = BackupAppSingleView.MinimumSize.Height;
                            BackupAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            BackupAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(BackupAppMultipleView);
                            currentViewHeight = BackupAppMultipleView.MinimumSize.Height;
                            BackupAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.WebBrowserApp:
                        if (!m_bMultiCompSelection)
                        {
                            WebBrowserAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(WebBrowserAppSingleView);
                            currentViewHeight = WebBrowserAppSingleView.MinimumSize.Height;
                            WebBrowserAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            WebBrowserAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(WebBrowserAppMultipleView);
                            currentViewHeight = WebBrowserAppMultipleView.MinimumSize.Height;
                            WebBrowserAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }

                        break;
                    // PeerToPeerApp is shown by the views whose names start with P2P.
                    case SoftwareType.PeerToPeerApp:
                        if (!m_bMultiCompSelection)
                        {
                            P2PAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(P2PAppSingleView);
                            currentViewHeight = P2PAppSingleView.MinimumSize.Height;
                            P2PAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            P2PAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(P2PAppMultipleView);
                            currentViewHeight = P2PAppMultipleView.MinimumSize.Height;
                            P2PAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.InstantMessengerApp:
                        if (!m_bMultiCompSelection)
                        {
                            InstantMessengerAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(InstantMessengerAppSingleView);
                            currentViewHeight = InstantMessengerAppSingleView.MinimumSize.Height;
                            InstantMessengerAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            InstantMessengerAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(InstantMessengerAppMultipleView);
                            currentViewHeight = InstantMessengerAppMultipleView.MinimumSize.Height;
                            InstantMessengerAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.DiskEncryptionApp:
                        if (!m_bMultiCompSelection)
                        {
                            DiskEncryptionAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(DiskEncryptionAppSingleView);
                            currentViewHeight = DiskEncryptionAppSingleView.MinimumSize.Height;
                            DiskEncryptionAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            DiskEncryptionAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(DiskEncryptionAppMultipleView);
                            currentViewHeight = DiskEncryptionAppMultipleView.MinimumSize.Height;
                            DiskEncryptionAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.PatchManagementApp:
                        if (!m_bMultiCompSelection)
                        {
                            PatchManagementAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(PatchManagementAppSingleView);
                            currentViewHeight = PatchManagementAppSingleView.MinimumSize.Height;
                            PatchManagementAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            PatchManagementAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(PatchManagementAppMultipleView);
                            currentViewHeight = PatchManagementAppMultipleView.MinimumSize.Height;
                            PatchManagementAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }

                        break;
                    case SoftwareType.VirtualMachineApp:
                        if (!m_bMultiCompSelection)
                        {
                            VirtualMachineAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(VirtualMachineAppSingleView);
                            currentViewHeight = VirtualMachineAppSingleView.MinimumSize.Height;
                            VirtualMachineAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            VirtualMachineAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(VirtualMachineAppMultipleView);
                            currentViewHeight = VirtualMachineAppMultipleView.MinimumSize.Height;
                            VirtualMachineAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.DataLossPreventionApp:
                        if (!m_bMultiCompSelection)
                        {
                            DataLossPreventionAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(DataLossPreventionAppSingleView);
                            currentViewHeight = DataLossPreventionAppSingleView.MinimumSize.Height;
                            DataLossPreventionAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            DataLossPreventionAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(DataLossPreventionAppMultipleView);
                            currentViewHeight = DataLossPreventionAppMultipleView.MinimumSize.Height;
                            DataLossPreventionAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.DeviceAccessControlApp:
                        if (!m_bMultiCompSelection)
                        {
                            DeviceAccessControlAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(DeviceAccessControlAppSingleView);
                            currentViewHeight = DeviceAccessControlAppSingleView.MinimumSize.Height;
                            DeviceAccessControlAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            DeviceAccessControlAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(DeviceAccessControlAppMultipleView);
                            currentViewHeight = DeviceAccessControlAppMultipleView.MinimumSize.Height;
                            DeviceAccessControlAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                    case SoftwareType.HealthAgentApp:
                        if (!m_bMultiCompSelection)
                        {
                            HealthAgentAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(HealthAgentAppSingleView);
                            currentViewHeight = HealthAgentAppSingleView.MinimumSize.Height;
                            HealthAgentAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            HealthAgentAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(HealthAgentAppMultipleView);
                            currentViewHeight = HealthAgentAppMultipleView.MinimumSize.Height;
                            HealthAgentAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;

                    // UrlFilteringApp is shown by the views whose names start with URLFiltering.
                    case SoftwareType.UrlFilteringApp:
                        if (!m_bMultiCompSelection)
                        {
                            URLFilteringAppSingleView.Software = SelectedSoftware;
                            this.Controls.Add(URLFilteringAppSingleView);
                            currentViewHeight = URLFilteringAppSingleView.MinimumSize.Height;
                            URLFilteringAppSingleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            URLFilteringAppMultipleView.Software = SelectedSoftware;
                            this.Controls.Add(URLFilteringAppMultipleView);
                            currentViewHeight = URLFilteringAppMultipleView.MinimumSize.Height;
                            URLFilteringAppMultipleView.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        break;
                }
                // UpdateHeight runs for every non-null selection, whether or not a case matched,
                // so the height figures are refreshed even when no view was added.
                UpdateHeight();
            }
            catch (Exception ex)
            {
                // Only ex.Message is written, so the exception type and stack trace are not
                // recorded, and the method returns normally.
                GfiLogging.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Derives the two height figures from currentViewHeight and compListPanel, then gives the
        /// list the space the chosen view leaves over. It is called after visibility has been
        /// settled in UpdateView and in both toggle handlers, because each sum depends on
        /// compListPanel.Visible.
        /// </summary>
        private void UpdateHeight()
        {
            // The minimum adds the list's MinimumSize.Height plus 20 only while the list is
            // visible; a view minimum of 300 and a list minimum of 100 give 420 when visible and
            // 300 when hidden.
            MinimumHeightRequired = currentViewHeight + (compListPanel.Visible ? compListPanel.MinimumSize.Height + 20 : 0);
            // The desired height adds the list's current Height, without the extra 20; a 300 view
            // and a 250 list give 550, or 300 when hidden. The list height read here is the one
            // from before the next line changes it.
            HeightRequired = currentViewHeight + (compListPanel.Visible ? compListPanel.Height : 0);
            // The list is resized to the panel height minus the view's minimum, whether visible or
            // not; a 600 panel and a 300 view leave 300. HeightRequired above was computed from
            // the old list height, so this change does not alter it.
            compListPanel.Height = this.Height - currentViewHeight;
            // The logged value is the minimumHeightRequired field, not HeightRequired.
            GfiLogging.GFILog.LogInfo("Desired height changed to: {0}", minimumHeightRequired);
        }

        #region Events

        #region Public Events

        /// <summary>
        /// When ab is null nothing happens; otherwise it is called with this panel as sender and a
        /// new EventArgs, and the null check avoids a NullReferenceException.
        /// </summary>
        private void OnMinimumHeightChanged()
        {
            if(ab != null)
                ab(this, new EventArgs());
        }

        /// <summary>
        /// Same null check and call as OnMinimumHeightChanged, applied to ac.
        /// </summary>
        private void OnHeightChanged()
        {
            if(ac != null)
                ac(this, new EventArgs());
        }

        /// <summary>
        /// Same null check and call as OnMinimumHeightChanged, applied to ad.
        /// </summary>
        private void OnCompListVisibleChanged()
        {
            if(ad != null)
                ad(this, new EventArgs());
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Toggles the affected-computer list: a call while it is shown hides compListPanel,
        /// otherwise the list is loaded and the unaffected flag is turned off, since both lists
        /// share compListPanel.
        /// </summary>
        private void OnViewAffected(object sender, EventArgs e)
        {
            // If loading fails, the exception is logged and ResumeLayout and UpdateHeight are
            // skipped for this call.
            try
            {
                // The test reads the affectedCompListVisible field, while the assignments go
                // through the AffectedCompListVisible property.
                if (affectedCompListVisible)
                {
                    // Only the hiding branch sets compListPanel.Visible directly; the showing
                    // branch below does not set it itself.
                    compListPanel.Visible = false;
                    AffectedCompListVisible = false;
                }
                else
                {
                    // The computers are loaded for the field value, which may differ from what the
                    // SelectedSoftware property returns.
                    LoadAffectedComputers(selectedSoftware);
                    // Setting the unaffected flag false alongside this one keeps at most one of
                    // the two flags set by these handlers, so the next OnViewNotAffected call
                    // takes its loading branch.
                    AffectedCompListVisible = true;
                    UnaffectedCompListVisible = false;
                }

                // UpdateHeight comes after the visibility change, so both height figures are
                // computed for the new state rather than the old one.
                this.ResumeLayout();
                UpdateHeight();
            }
            catch (Exception ex)
            {
                // An exception thrown by LoadAffectedComputers stops before the flags are
                // assigned, so they keep their previous values.
                GfiLogging.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Mirrors OnViewAffected for the unaffected list, using the same compListPanel with the
        /// roles of the two flags swapped.
        /// </summary>
        private void OnViewNotAffected(object sender, EventArgs e)
        {
            try
            {
                // A call while the unaffected list is shown hides the panel and clears only the
                // unaffected flag.
                if (unaffectedCompListVisible)
                {
                    compListPanel.Visible = false;
                    UnaffectedCompListVisible = false;
                }
                else
                {
                    // As in the affected case, the load uses the selectedSoftware field. Moving
                    // straight from the affected list to this one takes this branch, which loads
                    // the new list and clears the affected flag in the same step.
                    LoadUnaffectedComputers(selectedSoftware);
                    AffectedCompListVisible = false;
                    UnaffectedCompListVisible = true;
                }

                // As in OnViewAffected, the height figures are recomputed only after the flags
                // have changed.
                this.ResumeLayout();
                UpdateHeight();
            }
            catch (Exception ex)
            {
                // Only the message is logged; a failed load leaves both flags as they were and
                // skips UpdateHeight.
                GfiLogging.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion Event Handlers

        #endregion Events
    }
}
