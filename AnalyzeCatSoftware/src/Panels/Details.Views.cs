/*
 * Keeps one reusable instance of each single-item and multi-item detail view for seventeen
 * application categories, all created with the Details control, and wires their events once from
 * the constructor. Every view's Resize passes its minimum height into currentViewHeight and then
 * UpdateHeight. The seventeen multi-item views also report affected and not-affected changes to
 * OnViewAffected and OnViewNotAffected. ClearUI hides the component list and removes one attached
 * view from Controls, relying on at most one view being attached at a time. NoDataAvailable
 * toggles an overlay panel by visibility and z-order, and three explicitly backed events let
 * listeners follow height and visibility changes.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalvaTro;
using CalvaTro.UI;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Panels.DetailViews;
using CommonUtils;
using GfiLogging;
using System.Xml.Linq;
using System.Linq;
using System.Runtime.CompilerServices;


namespace AnalyzeCatSoftware.Panels
{
    /// <summary>
    /// Each "view" should be listed here as a private member
    /// and instantiated here, with its event handlers set in SetEventHandlers()
    /// </summary>
    internal partial class Details : EmptyPageControl
    {
        #region Private Data
        private DateTime MinDateTime = new DateTime(1899, 12, 30);
        /// <summary>
        /// Views are built once per Details instance by field initializers, which run before the
        /// constructor body, and the same objects are reused. Controls.Remove in ClearUI detaches a
        /// view without disposing it, so this field keeps the instance alive for later use. Each of
        /// the seventeen categories has one Single and one Multiple view, 34 views in all.
        /// </summary>
        private DetailViews.ApplicationSingle applicationSingleView = new DetailViews.ApplicationSingle();
        private DetailViews.ApplicationMultiple applicationMultipleView = new DetailViews.ApplicationMultiple();
        private DetailViews.FirewallAppMultiple FirewallAppMultipleView = new DetailViews.FirewallAppMultiple();
        private DetailViews.FirewallAppSingle FirewallAppSingleView = new DetailViews.FirewallAppSingle();
        private DetailViews.P2PAppMultiple P2PAppMultipleView = new DetailViews.P2PAppMultiple();
        private DetailViews.P2PAppSingle P2PAppSingleView = new DetailViews.P2PAppSingle();
        private DetailViews.AntiphishingAppMultiple AntiphishingAppMultipleView = new DetailViews.AntiphishingAppMultiple();
        private DetailViews.AntiphishingAppSingle AntiphishingAppSingleView = new DetailViews.AntiphishingAppSingle();
        private DetailViews.AntivirusAppMultiple AntivirusAppMultipleView = new DetailViews.AntivirusAppMultiple();
        private DetailViews.AntivirusAppSingle AntivirusAppSingleView = new DetailViews.AntivirusAppSingle();
        private DetailViews.AntispywareAppMultiple AntispywareAppMultipleView = new DetailViews.AntispywareAppMultiple();
        private DetailViews.AntispywareAppSingle AntispywareAppSingleView = new DetailViews.AntispywareAppSingle();
        private DetailViews.VPNClientAppMultiple VPNClientAppMultipleView = new DetailViews.VPNClientAppMultiple();
        private DetailViews.VPNClientAppSingle VPNClientAppSingleView = new DetailViews.VPNClientAppSingle();
        private DetailViews.BackupAppMultiple BackupAppMultipleView = new DetailViews.BackupAppMultiple();
        private DetailViews.BackupAppSingle BackupAppSingleView = new DetailViews.BackupAppSingle();
        private DetailViews.WebBrowserAppMultiple WebBrowserAppMultipleView = new DetailViews.WebBrowserAppMultiple();
        private DetailViews.WebBrowserAppSingle WebBrowserAppSingleView = new DetailViews.WebBrowserAppSingle();
        private DetailViews.InstantMessengerAppMultiple InstantMessengerAppMultipleView = new DetailViews.InstantMessengerAppMultiple();
        private DetailViews.InstantMessengerAppSingle InstantMessengerAppSingleView = new DetailViews.InstantMessengerAppSingle();
        private DetailViews.DiskEncryptionAppMultiple DiskEncryptionAppMultipleView = new DetailViews.DiskEncryptionAppMultiple();
        private DetailViews.DiskEncryptionAppSingle DiskEncryptionAppSingleView = new DetailViews.DiskEncryptionAppSingle();
        private DetailViews.PatchManagementAppMultiple PatchManagementAppMultipleView = new DetailViews.PatchManagementAppMultiple();
        private DetailViews.PatchManagementAppSingle PatchManagementAppSingleView = new DetailViews.PatchManagementAppSingle();
        private DetailViews.VirtualMachineAppMultiple VirtualMachineAppMultipleView = new DetailViews.VirtualMachineAppMultiple();
        private DetailViews.VirtualMachineAppSingle VirtualMachineAppSingleView = new DetailViews.VirtualMachineAppSingle();
        private DetailViews.DataLossPreventionAppMultiple DataLossPreventionAppMultipleView = new DetailViews.DataLossPreventionAppMultiple();
        private DetailViews.DataLossPreventionAppSingle DataLossPreventionAppSingleView = new DetailViews.DataLossPreventionAppSingle();
        private DetailViews.DeviceAccessControlAppMultiple DeviceAccessControlAppMultipleView = new DetailViews.DeviceAccessControlAppMultiple();
        private DetailViews.DeviceAccessControlAppSingle DeviceAccessControlAppSingleView = new DetailViews.DeviceAccessControlAppSingle();
        private DetailViews.HealthAgentAppMultiple HealthAgentAppMultipleView = new DetailViews.HealthAgentAppMultiple();
        private DetailViews.HealthAgentAppSingle HealthAgentAppSingleView = new DetailViews.HealthAgentAppSingle();
        private DetailViews.URLFilteringAppMultiple URLFilteringAppMultipleView = new DetailViews.URLFilteringAppMultiple();
        private DetailViews.URLFilteringAppSingle URLFilteringAppSingleView = new DetailViews.URLFilteringAppSingle();

        /// <summary>
        /// Cache of CompEntry items owned by this control, empty when the control is created.
        /// </summary>
        private List<CompEntry> compCache = new List<CompEntry>();
        /// <summary>
        /// Sort direction flag, starting as ascending (true) for each new instance.
        /// </summary>
        private bool sortAscending = true;

        /// <summary>
        /// Write-only switch for the no-data overlay. True shows pnlNoData and raises it above its
        /// sibling controls so it covers any attached view. False hides it and drops it to the
        /// bottom of the z-order. The value is not stored anywhere, which is why there is no
        /// getter.
        /// </summary>
        public bool NoDataAvailable
        {
            set
            {
                if (value == true)
                {
                    pnlNoData.Visible = true;
                    pnlNoData.BringToFront();
                }
                else
                {
                    pnlNoData.Visible = false;
                    pnlNoData.SendToBack();
                }
            }
        }
        #endregion

        #region Constructor
        public Details()
        {
            // InitializeComponent runs first so the designer-created controls exist, and the view
            // fields already exist from their initializers, so SetEventHandlers can subscribe to
            // them here. Calling SetEventHandlers a second time would add every handler again,
            // because combining delegates does not drop duplicates; each event would then be
            // handled twice.
            this.InitializeComponent();
            SetEventHandlers();
        }

        /// <summary>
        /// Reference to an enclosing page control, set by the owner; it stays null until assigned.
        /// </summary>
        public EmptyPageControl TopParent { set; get; }

        /// <summary>
        /// Database connection supplied from outside; null until set, and nothing here checks it
        /// before use.
        /// </summary>
        internal GenericDbConnection DBConnection { set; get; }

        /// <summary>
        /// Set view event handlers
        /// </summary>
        private void SetEventHandlers()
        {
            // A single try covers every subscription. If one throws, the remaining subscriptions
            // are skipped, those already made stay in place, and the exception is only logged, so
            // the constructor still completes.
            try
            {
                // All 34 views, single and multiple, share this one Resize handler, which works
                // out the new height from the sender rather than from a particular field.
                this.applicationMultipleView.Resize += new EventHandler(currentView_Resize);
                this.FirewallAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.P2PAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.AntiphishingAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.AntivirusAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.AntispywareAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.VPNClientAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.BackupAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.WebBrowserAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.InstantMessengerAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.DiskEncryptionAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.PatchManagementAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.VirtualMachineAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.DataLossPreventionAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.DeviceAccessControlAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.HealthAgentAppMultipleView.Resize += new EventHandler(currentView_Resize);
                this.URLFilteringAppMultipleView.Resize += new EventHandler(currentView_Resize);

                this.applicationSingleView.Resize += new EventHandler(currentView_Resize);
                this.FirewallAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.P2PAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.AntiphishingAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.AntivirusAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.AntispywareAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.VPNClientAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.BackupAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.WebBrowserAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.InstantMessengerAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.DiskEncryptionAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.PatchManagementAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.VirtualMachineAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.DataLossPreventionAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.DeviceAccessControlAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.HealthAgentAppSingleView.Resize += new EventHandler(currentView_Resize);
                this.URLFilteringAppSingleView.Resize += new EventHandler(currentView_Resize);

                // Only the seventeen Multiple views are wired to OnViewAffected and
                // OnViewNotAffected; the Single views receive just the Resize subscription above.
                applicationMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                FirewallAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                P2PAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                AntiphishingAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                AntivirusAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                AntispywareAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                VPNClientAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                BackupAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                WebBrowserAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                InstantMessengerAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                DiskEncryptionAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                PatchManagementAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                VirtualMachineAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                DataLossPreventionAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                DeviceAccessControlAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                HealthAgentAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
                URLFilteringAppMultipleView.OnViewAffected += new EventHandler(OnViewAffected);

                // Listed in the same category order as the affected subscriptions above, so each
                // Multiple view reports both outcomes to this control.
                applicationMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                FirewallAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                P2PAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                AntiphishingAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                AntivirusAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                AntispywareAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                VPNClientAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                BackupAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                WebBrowserAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                InstantMessengerAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                DiskEncryptionAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                PatchManagementAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                VirtualMachineAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                DataLossPreventionAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                DeviceAccessControlAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                HealthAgentAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
                URLFilteringAppMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Called when the "minimum size" of the view changes
        /// When the height changes, we need to resize the containing PageControl
        /// </summary>
        /// <param name="sender">Ignored</param>
        /// <param name="e">Ignored</param>
        private void currentView_Resize(object sender, EventArgs e)
        {
            try
            {
                // The as cast yields null when the sender is not a Control, and reading
                // MinimumSize then throws NullReferenceException, which the catch below logs. The
                // minimum height is stored, not the current Height: for a view whose MinimumSize
                // is 600 by 420, currentViewHeight becomes 420 however tall the view currently is.
                this.currentViewHeight = (sender as Control).MinimumSize.Height;
                // Runs only after the field has been updated, so UpdateHeight sees the new value;
                // if the cast failed, neither step happens and the previous height is kept.
                this.UpdateHeight();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failing resize on one view does not
                // propagate out of this event handler.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region Events
        // Handlers of the three events below, raised by the On*Changed methods.
        private EventHandler ab, ac, ad;

        /// <summary>
        /// Fired when the minimum height has changed.
        /// </summary>
        public event EventHandler MinimumHeightChanged
        {
            // Synchronized locks this Details instance during add and remove, so two threads
            // subscribing at once cannot lose an update to the ab delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ab += value; }
            // Removing a handler that was never added leaves ab unchanged; if the same handler was
            // added several times, each call removes one copy.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ab -= value; }
        }

        /// <summary>
        /// Fired when the height has changed.
        /// </summary>
        public event EventHandler HeightChanged
        {
            // Backed by ac and locked per instance in the same way as MinimumHeightChanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ac += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ac -= value; }
        }

        /// <summary>
        /// Notification when the panel's visibility state on the layout has changed.
        /// This event needs to fire when the minimum height or visibility state has changed.
        /// An explicit event is used so that the event can be suppressed when needed -- i.e. when initializing.
        /// </summary>
        public event EventHandler CompListVisibleChanged
        {
            // Backed by ad with the same per-instance locking as the other two events; because ad
            // is private, only this class can invoke it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ad += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ad -= value; }
        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Responsible for clearing all UI panels
        /// Only allow one child panel at any given time
        /// </summary>
        private void ClearUI()
        {
            // Any exception while checking or removing views is logged and ignored, so callers
            // continue with the component list already hidden.
            try
            {
                // Hide all the component list stuff
                this.compListPanel.Visible = false;

                // Hide the children
                if (Controls.Contains(this.applicationSingleView))
                {
                    // The chain uses else-if, so one call removes at most one view: the first
                    // match in this order. It fully clears the panel only while at most one view
                    // is attached; if two were present, the second would stay until another call.
                    Controls.Remove(this.applicationSingleView);
                }
                else if (Controls.Contains(this.applicationMultipleView))
                {
                    // Check order matters only if more than one view is attached: application
                    // tests Single before Multiple, while every other category tests Multiple
                    // first.
                    Controls.Remove(this.applicationMultipleView);
                }
                else if (Controls.Contains(this.FirewallAppMultipleView))
                {
                    Controls.Remove(this.FirewallAppMultipleView);
                }
                else if (Controls.Contains(this.FirewallAppSingleView))
                {
                    Controls.Remove(this.FirewallAppSingleView);
                }
                else if (Controls.Contains(this.P2PAppMultipleView))
                {
                    Controls.Remove(this.P2PAppMultipleView);
                }
                else if (Controls.Contains(this.P2PAppSingleView))
                {
                    Controls.Remove(this.P2PAppSingleView);
                }
                else if (Controls.Contains(this.AntiphishingAppMultipleView))
                {
                    Controls.Remove(this.AntiphishingAppMultipleView);
                }
                else if (Controls.Contains(this.AntiphishingAppSingleView))
                {
                    Controls.Remove(this.AntiphishingAppSingleView);
                }
                else if (Controls.Contains(this.AntivirusAppMultipleView))
                {
                    Controls.Remove(this.AntivirusAppMultipleView);
                }
                else if (Controls.Contains(this.AntivirusAppSingleView))
                {
                    Controls.Remove(this.AntivirusAppSingleView);
                }
                else if (Controls.Contains(this.AntispywareAppMultipleView))
                {
                    Controls.Remove(this.AntispywareAppMultipleView);
                }
                else if (Controls.Contains(this.AntispywareAppSingleView))
                {
                    Controls.Remove(this.AntispywareAppSingleView);
                }
                else if (Controls.Contains(this.VPNClientAppMultipleView))
                {
                    Controls.Remove(this.VPNClientAppMultipleView);
                }
                else if (Controls.Contains(this.VPNClientAppSingleView))
                {
                    Controls.Remove(this.VPNClientAppSingleView);
                }
                else if (Controls.Contains(this.BackupAppMultipleView))
                {
                    Controls.Remove(this.BackupAppMultipleView);
                }
                else if (Controls.Contains(this.BackupAppSingleView))
                {
                    Controls.Remove(this.BackupAppSingleView);
                }
                else if (Controls.Contains(this.WebBrowserAppMultipleView))
                {
                    Controls.Remove(this.WebBrowserAppMultipleView);
                }
                else if (Controls.Contains(this.WebBrowserAppSingleView))
                {
                    Controls.Remove(this.WebBrowserAppSingleView);
                }
                else if (Controls.Contains(this.InstantMessengerAppMultipleView))
                {
                    Controls.Remove(this.InstantMessengerAppMultipleView);
                }
                else if (Controls.Contains(this.InstantMessengerAppSingleView))
                {
                    Controls.Remove(this.InstantMessengerAppSingleView);
                }
                else if (Controls.Contains(this.DiskEncryptionAppMultipleView))
                {
                    Controls.Remove(this.DiskEncryptionAppMultipleView);
                }
                else if (Controls.Contains(this.DiskEncryptionAppSingleView))
                {
                    Controls.Remove(this.DiskEncryptionAppSingleView);
                }
                else if (Controls.Contains(this.PatchManagementAppMultipleView))
                {
                    Controls.Remove(this.PatchManagementAppMultipleView);
                }
                else if (Controls.Contains(this.PatchManagementAppSingleView))
                {
                    Controls.Remove(this.PatchManagementAppSingleView);
                }
                else if (Controls.Contains(this.VirtualMachineAppMultipleView))
                {
                    Controls.Remove(this.VirtualMachineAppMultipleView);
                }
                else if (Controls.Contains(this.VirtualMachineAppSingleView))
                {
                    Controls.Remove(this.VirtualMachineAppSingleView);
                }
                else if (Controls.Contains(this.DataLossPreventionAppMultipleView))
                {
                    Controls.Remove(this.DataLossPreventionAppMultipleView);
                }
                else if (Controls.Contains(this.DataLossPreventionAppSingleView))
                {
                    Controls.Remove(this.DataLossPreventionAppSingleView);
                }
                else if (Controls.Contains(this.DeviceAccessControlAppMultipleView))
                {
                    Controls.Remove(this.DeviceAccessControlAppMultipleView);
                }
                else if (Controls.Contains(this.DeviceAccessControlAppSingleView))
                {
                    Controls.Remove(this.DeviceAccessControlAppSingleView);
                }
                else if (Controls.Contains(this.HealthAgentAppMultipleView))
                {
                    Controls.Remove(this.HealthAgentAppMultipleView);
                }
                else if (Controls.Contains(this.HealthAgentAppSingleView))
                {
                    Controls.Remove(this.HealthAgentAppSingleView);
                }
                else if (Controls.Contains(this.URLFilteringAppMultipleView))
                {
                    Controls.Remove(this.URLFilteringAppMultipleView);
                }
                else if (Controls.Contains(this.URLFilteringAppSingleView))
                {
                    // If none of the 34 views is attached, nothing is removed and the only effect
                    // of the call is the hidden component list.
                    Controls.Remove(this.URLFilteringAppSingleView);
                }
            }
            catch (Exception ex)
            {
                // Logs the message only; the panel is left in whatever state the steps reached
                // before the failure.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }        
        #endregion
    }
}
