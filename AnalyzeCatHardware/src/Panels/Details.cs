/*
 * Shows one hardware-detail view at a time for the selected hardware and, under it, an optional
 * grid of computers that do or do not have that hardware. Assigning SelectedHardware clears the
 * current view, picks a single or multiple view by hardware type and the MultiCompSelection flag,
 * docks it, and recomputes the height this panel needs, which it reports through
 * MinimumHeightChanged and HeightChanged. The multiple views raise affected and not-affected
 * events; the handlers build a query from the hardware's fields, fill compCache and bind it to the
 * grid, while two visibility flags keep the link captions in step. Double-clicking a row selects
 * that computer in the computers tree, and the context menu exports the grid or opens a computer's
 * properties. DBConnection and MultiCompSelection are read only when SelectedHardware changes, so
 * they must be set first.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Versioning;
using CommonUtils;
using FrameworkLib;
using GfiLogging;
using LsapiDotnet;
using CalvaTro.UI;
using AnalyzeCatHardware;
using FrameworkLib.Communication;
using AnalyzeCatHardware.Utils;
using AnalyzeCatHardware.Properties;
using AnalyzeCatHardware.Panels.DetailViews;
using computergroupproperties;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
#endregion

namespace AnalyzeCatHardware.Panels
{
    /// <summary>
    /// Panel for displaying Details
    /// </summary>
    internal partial class Details : EmptyPageControl
    {
        #region member variables

        /// <summary>
        /// The hardware whose details are shown; null means no view is docked after UpdateView
        /// runs.
        /// </summary>
        HardwareDeviceInfo  selectedHardware;
        CompListColumn sortCriteria;
        bool sortAscending = true;
        /// <summary>
        /// Minimum height of the view docked now, in pixels; UpdateHeight adds the computer list's
        /// height to it, so it must be refreshed whenever the docked view changes or resizes.
        /// </summary>
        int currentViewHeight;
        /// <summary>
        /// Backing field for MinimumHeightRequired; written only through the property so that a
        /// change raises MinimumHeightChanged.
        /// </summary>
        int minimumHeightRequired;
        /// <summary>
        /// Backing field for HeightRequired; written only through the property so that a change
        /// raises HeightChanged.
        /// </summary>
        int heightRequired;
        /// <summary>
        /// True while the grid holds the computers returned by the affected query; OnViewAffected
        /// uses it to decide between loading the list and hiding it.
        /// </summary>
        bool affectedCompListVisible;
        /// <summary>
        /// True while the grid holds the computers returned by the not-affected query;
        /// OnViewNotAffected toggles on it the same way.
        /// </summary>
        bool unaffectedCompListVisible;
        /// <summary>
        /// Chooses between the single and the multiple view in UpdateView; USB devices ignore it
        /// and always use the multiple view.
        /// </summary>
        bool m_bMultiCompSelection;
        /// <summary>
        /// Rows bound to the grid. Each entry's ItemIndex equals its position in this list, which
        /// lets the row handlers map a sorted or filtered grid row back to its entry.
        /// </summary>
        List<CompEntry> compCache = new List<CompEntry>();

        /// <summary>
        /// Stands in for a null LastScanned value; it equals the date editor's NullDate set in
        /// InitializeComponent, so such rows show as the editor's null date instead of a real date.
        /// </summary>
        DateTime MinDateTime = new DateTime(1899, 12, 30);

        //Views
        NetworkDeviceSingle networkDeviceSingleView = new NetworkDeviceSingle();
        /// <summary>
        /// Each hardware category has a view created once and reused; UpdateView only swaps which
        /// one is in Controls, so a view keeps its state between selections.
        /// </summary>
        NetworkDeviceMultiple networkDeviceMultipleView = new NetworkDeviceMultiple();
        
        /// <summary>
        /// USB devices have only a multiple view, so UpdateView uses it whether or not several
        /// computers are selected.
        /// </summary>
        USBDeviceMultiple usbDeviceMultipleView = new USBDeviceMultiple();

        ProcessorMultiple processorsMultipleView = new ProcessorMultiple();
        ProcessorSingle processorsSingleView = new ProcessorSingle();

        StorageDeviceMultiple storagedevicesMultipleView = new StorageDeviceMultiple();
        StorageDeviceSingle storagedeviceSingleView = new StorageDeviceSingle();

        DisplayAdapterMultiple displayAdapterMultipleView = new DisplayAdapterMultiple();
        DisplayAdapterSingle displayAdapterSingleView = new DisplayAdapterSingle();
        
        MotherboardMultiple motherboardsMultipleView = new MotherboardMultiple();
        MotherboardSingle motherboardSingleView = new MotherboardSingle();

        OtherDeviceMultiple otherDeviceMultipleView = new OtherDeviceMultiple();
        OtherDeviceSingle otherDeviceSingleView = new OtherDeviceSingle();

        LocalDrivesMultiple localDrivesMultipleView = new LocalDrivesMultiple();
        LocalDriveSingle localDrivesSingleView = new LocalDriveSingle();

        MemoryMultiple memoryMultipleView = new MemoryMultiple();
        MemorySingle memorySingleView = new MemorySingle();

        #endregion

        #region constructors

        /// <summary>
        /// Details Ctor
        /// </summary>
        public Details()
        {
            // Builds the grid, context menu and panels before SetEventHandlers, because the
            // handlers it attaches work on those controls.
            InitializeComponent();
            // Views are created in field initializers, so their events can be wired here once for
            // the lifetime of this panel.
            SetEventHandlers();
        }

        
        /// <summary>
        /// Attaches the same resize handler to every view, and the affected/not-affected handlers
        /// to each multiple view; only multiple views offer these links, so single views get resize
        /// handling only.
        /// </summary>
        void SetEventHandlers()
        {
            //attach event handlers for resize event

            //multi views
            networkDeviceMultipleView.Resize += new EventHandler(currentView_Resize);
            // All views share one resize handler; it reads the size from the sender, so whichever
            // view raised the event sets currentViewHeight.
            usbDeviceMultipleView.Resize += new EventHandler(currentView_Resize);
            processorsMultipleView.Resize += new EventHandler(currentView_Resize);
            storagedevicesMultipleView.Resize += new EventHandler(currentView_Resize);
            displayAdapterMultipleView.Resize += new EventHandler(currentView_Resize);
            motherboardsMultipleView.Resize += new EventHandler(currentView_Resize);
            otherDeviceMultipleView.Resize += new EventHandler(currentView_Resize);
            localDrivesMultipleView.Resize += new EventHandler(currentView_Resize);
            memoryMultipleView.Resize += new EventHandler(currentView_Resize);

            
            //single views
            networkDeviceSingleView.Resize += new EventHandler(currentView_Resize);

            // Resize wiring for a single view; it has no affected/not-affected events to attach.
            storagedeviceSingleView.Resize += new EventHandler(currentView_Resize);

            displayAdapterSingleView.Resize += new EventHandler(currentView_Resize);

            motherboardSingleView.Resize += new EventHandler(currentView_Resize);

            // Processor single view resize wiring; processors also have a multiple view wired
            // above.
            processorsSingleView.Resize += new EventHandler(currentView_Resize);

            otherDeviceSingleView.Resize += new EventHandler(currentView_Resize);

            localDrivesSingleView.Resize += new EventHandler(currentView_Resize);

            // Memory single view is the last view that gets resize wiring; USB has no single view.
            memorySingleView.Resize += new EventHandler(currentView_Resize);

            //attach event handler for FOMDetailsView event to affected computers

            //multi views
            networkDeviceMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            // Each multiple view raises this event when its affected-computers link is used, and
            // OnViewAffected toggles the computer list.
            usbDeviceMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            processorsMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            storagedevicesMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            displayAdapterMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            motherboardsMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            otherDeviceMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            localDrivesMultipleView.OnViewAffected += new EventHandler(OnViewAffected);
            // The memory multiple view is the last view to get the affected-computers handler.
            memoryMultipleView.OnViewAffected += new EventHandler(OnViewAffected);


            //attach event handler for FOMDetailsView event to unaffected computers

            //multi views
            networkDeviceMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            // Each multiple view raises this event when its not-affected link is used, and
            // OnViewNotAffected toggles the computer list.
            usbDeviceMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            processorsMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            storagedevicesMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            displayAdapterMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            motherboardsMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            otherDeviceMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            localDrivesMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
            // The memory multiple view is the last view to get the not-affected handler.
            memoryMultipleView.OnViewNotAffected += new EventHandler(OnViewNotAffected);
        }


        /// <summary>
        /// Keeps the height bookkeeping in step when a view changes size, so the container learns
        /// the new space this panel needs.
        /// </summary>
        void currentView_Resize(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed so that a resize event cannot break the form.
            try
            {
                // Takes the view's minimum height, not its current height, because the docked view
                // fills the panel and its current height follows the panel instead of its content.
                // A sender that is not a Control makes this throw, and the catch logs it.
                currentViewHeight = (sender as Control).MinimumSize.Height;
                // Recomputes both height values and the list panel's size from the new view
                // height.
                UpdateHeight();
            }
            catch (Exception ex)
            {
                // Logs only the message; the heights keep their previous values.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets and sets the selected hardware
        /// </summary>
        public HardwareDeviceInfo SelectedHardware
        {
            // Returns the last assigned hardware, which may be null.
            get
            {
                // Returns the backing field as it stands.
                return selectedHardware;
            }
            // Rebuilds the view only when a different object is assigned.
            set
            {
                // Compares references, so assigning the same object again does nothing even if its
                // contents or MultiCompSelection have changed since; assign null first to force a
                // rebuild.
                if (Object.ReferenceEquals(selectedHardware, value) == false)
                {
                    // Stored before UpdateView runs, because UpdateView reads the field.
                    selectedHardware = value;
                    // Clears the old view and docks the one matching the new hardware's type.
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Gets and sets the minimum height required for this control
        /// </summary>
        public int MinimumHeightRequired
        {
            // Returns the height this panel needs when the computer list is shown at its minimum
            // size.
            get
            {
                // Returns the backing field as it stands.
                return minimumHeightRequired;
            }

            // Raises MinimumHeightChanged only on a real change.
            set
            {
                // Returning on an equal value keeps repeated UpdateHeight calls, such as those
                // from resize events, from raising the event again.
                if (value == minimumHeightRequired) return;

                // Stored before the event is raised so that handlers reading the property see the
                // new value.
                minimumHeightRequired = value;
                // Notifies subscribers that the minimum height changed.
                OnMinimumHeightChanged();
            }
        }


        /// <summary>
        /// Gets and sets the dedicated height of this control
        /// </summary>
        public int HeightRequired
        {
            // Returns the height this panel needs with the computer list at its present height.
            get
            {
                // Returns the backing field as it stands.
                return heightRequired;
            }

            // Raises HeightChanged only on a real change, in the same way as
            // MinimumHeightRequired.
            set
            {
                // Skips equal values so that unchanged heights raise no event.
                if (value == heightRequired) return;

                // Stored before the event so that handlers see the new value.
                heightRequired = value;
                // Notifies subscribers that the height changed.
                OnHeightChanged();
            }
        }

        /// <summary>
        /// Indicates if no data is available for the selected hardware category display
        /// </summary>
        public bool NoDataAvailable
        {
            // Write-only; shows or hides the no-data panel over whatever view is docked.
            set
            {
                // True shows the no-data panel on top of everything; false hides it.
                if (value)
                {
                    // The panel is made visible before it is moved in the z-order.
                    pnlNoData.Visible = true;
                    // Moves the panel to the top of the z-order so it covers the docked view and
                    // the computer list.
                    pnlNoData.BringToFront();
                }
                else
                {
                    // Hides the no-data panel.
                    pnlNoData.Visible = false;
                    // Moves the panel to the bottom of the z-order so that it cannot cover the
                    // docked view if it is shown again without BringToFront.
                    pnlNoData.SendToBack();
                }
            }
        }

        /// <summary>
        /// Holds the affected-list state and keeps every multiple view's link captions in step with
        /// it.
        /// </summary>
        public bool AffectedCompListVisible
        {
            // Returns the flag as last set.
            get
            {
                // Returns the backing field as it stands.
                return affectedCompListVisible;
            }

            // Sets the flag and the link captions on all nine multiple views together.
            set
            {
                // The flag is stored first, so OnViewAffected reads the new state on its next
                // toggle.
                affectedCompListVisible = value;
                // True shows the hide caption on the affected link and resets the not-affected
                // link to its view caption, because only one list can be shown at a time. False
                // only resets the affected caption and leaves the not-affected one alone.
                if (value == true)
                {
                    // Every multiple view gets the same caption, so the link reads correctly
                    // whichever category is docked later.
                    networkDeviceMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    usbDeviceMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    processorsMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    storagedevicesMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    displayAdapterMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    motherboardsMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    otherDeviceMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    localDrivesMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    memoryMultipleView.ViewAffectedText = Resources.IDS_HideAffectedComputers;
                    // The not-affected link goes back to its view caption, since loading the
                    // affected list replaced the grid's contents.
                    networkDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    usbDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    processorsMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    storagedevicesMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    displayAdapterMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    motherboardsMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    otherDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    localDrivesMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    memoryMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                }
                else
                {
                    // With the list hidden, the affected link invites showing it again.
                    networkDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    usbDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    processorsMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    storagedevicesMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    displayAdapterMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    motherboardsMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    otherDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    localDrivesMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    memoryMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                }
            }
        }

        /// <summary>
        /// Holds the not-affected list state and keeps the link captions in step, mirroring
        /// AffectedCompListVisible.
        /// </summary>
        public bool UnaffectedCompListVisible
        {
            // Returns the flag as last set.
            get
            {
                // Returns the backing field as it stands.
                return unaffectedCompListVisible;
            }

            // Sets the flag and the captions on all nine multiple views together.
            set
            {
                // Stored first so that OnViewNotAffected reads the new state on its next toggle.
                unaffectedCompListVisible = value;
                // True shows the hide caption on the not-affected link and resets the affected
                // link; false only resets the not-affected caption.
                if (value == true)
                {
                    // Every multiple view gets the hide caption, whichever category is docked.
                    networkDeviceMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    usbDeviceMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    processorsMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    storagedevicesMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    displayAdapterMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    motherboardsMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    otherDeviceMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    localDrivesMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    memoryMultipleView.ViewUnaffectedText = Resources.IDS_HideUnaffectedComputers;
                    // The affected link goes back to its view caption, because the grid now holds
                    // the not-affected list.
                    networkDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    usbDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    processorsMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    storagedevicesMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    displayAdapterMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    motherboardsMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    otherDeviceMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    localDrivesMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                    memoryMultipleView.ViewAffectedText = Resources.IDS_ViewAffectedComputers;
                }
                else
                {
                    // With the list hidden, the not-affected link invites showing it again.
                    networkDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    usbDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    processorsMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    storagedevicesMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    displayAdapterMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    motherboardsMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    otherDeviceMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    localDrivesMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                    memoryMultipleView.ViewUnaffectedText = Resources.IDS_ViewUnaffectedComputers;
                }
            }
        }

        /// <summary>
        /// Reports the list panel's own Visible value instead of a stored flag.
        /// </summary>
        public bool CompListVisible
        {
            get
            {
                // Returns the list panel's Visible value as it stands.
                return compListPanel.Visible;
            }
        }

        /// <summary>
        /// Write-only. It takes effect at the next UpdateView, so it must be set before
        /// SelectedHardware changes.
        /// </summary>
        public bool MultiCompSelection
        {
            set
            {
                // Only the processor and USB multiple views get this setting; the other multiple
                // views are left as they are.
                processorsMultipleView.ViewCompsLinksVisible = value;
                usbDeviceMultipleView.ViewCompsLinksVisible = value;
                // Read by UpdateView to choose between the single and the multiple view of each
                // category.
                m_bMultiCompSelection = value;
            }
        }


        /// <summary>
        /// Gets and sets the parent reference to the FOM's parent
        /// </summary>
        public EmptyPageControl TopParent
        {
            // Read only when a grid row is double-clicked, where it must be non-null and provide
            // the computers tree.
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the database connection
        /// </summary>
        public GenericDbConnection DBConnection
        {
            // Copied into the views by UpdateView and used for the computer-list queries, so it
            // must be set before SelectedHardware and before either list is loaded.
            get;
            set;
        }
        #endregion

        #region public events

        /// <summary>
        /// Event raised when the minimum height (extra room for comp list) of this control changes.
        /// </summary>
        public event EventHandler MinimumHeightChanged;


        /// <summary>
        /// Event raised when the height of this control changes.
        /// </summary>
        public event EventHandler HeightChanged;

        /// <summary>
        /// Event raised when the comp list visibility changed
        /// </summary>
        public event EventHandler CompListVisibleChanged;
        #endregion

        #region private methods
        /// <summary>
        /// A change in this panel's size changes the room left for the computer list, so the
        /// heights are recomputed.
        /// </summary>
        private void Details_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the heights and the list panel's size from the new size.
            UpdateHeight();
        }

        /// <summary>
        /// Clears any view
        /// </summary>
        private void ClearUI()
        {
            // Any exception is logged and swallowed, leaving the panel partly cleared.
            try 
            {
                // Hides the computer list first; the change raises compListPanel_VisibleChanged,
                // which recomputes heights and raises CompListVisibleChanged.
                compListPanel.Visible = false;
                // Removes only the first view it finds. This is enough because UpdateView adds a
                // single view after calling this method, so at most one view is docked at a time.
                if (Controls.Contains(networkDeviceSingleView))
                {
                    Controls.Remove(networkDeviceSingleView);
                }
                else if (Controls.Contains(networkDeviceMultipleView))
                {
                    Controls.Remove(networkDeviceMultipleView);
                }
                else if (Controls.Contains(usbDeviceMultipleView))
                {
                    Controls.Remove(usbDeviceMultipleView);
                }
                else if (Controls.Contains(processorsMultipleView))
                {
                    Controls.Remove(processorsMultipleView);
                }
                else if (Controls.Contains(processorsSingleView))
                {
                    Controls.Remove(processorsSingleView);
                }
                else if (Controls.Contains(storagedevicesMultipleView))
                {
                    Controls.Remove(storagedevicesMultipleView);
                }
                else if (Controls.Contains(storagedeviceSingleView))
                {
                    Controls.Remove(storagedeviceSingleView);
                }
                else if (Controls.Contains(displayAdapterMultipleView))
                {
                    Controls.Remove(displayAdapterMultipleView);
                }
                else if (Controls.Contains(displayAdapterSingleView))
                {
                    Controls.Remove(displayAdapterSingleView);
                }
                else if (Controls.Contains(motherboardsMultipleView))
                {
                    Controls.Remove(motherboardsMultipleView);
                }
                else if (Controls.Contains(motherboardSingleView))
                {
                    Controls.Remove(motherboardSingleView);
                }
                else if (Controls.Contains(otherDeviceMultipleView))
                {
                    Controls.Remove(otherDeviceMultipleView);
                }
                else if (Controls.Contains(otherDeviceSingleView))
                {
                    Controls.Remove(otherDeviceSingleView);
                }
                else if (Controls.Contains(localDrivesMultipleView))
                {
                    Controls.Remove(localDrivesMultipleView);
                }
                else if (Controls.Contains(localDrivesSingleView))
                {
                    Controls.Remove(localDrivesSingleView);
                }
                else if (Controls.Contains(memoryMultipleView))
                {
                    Controls.Remove(memoryMultipleView);
                }
                else if (Controls.Contains(memorySingleView))
                {
                    Controls.Remove(memorySingleView);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Updates the display panel with information based on selected hardware
        /// </summary>
        private void UpdateView()
        {
            // Any exception is logged and swallowed, which can leave no view docked.
            try
            {
                
                // Runs before the null check, so assigning null still removes the old view and
                // hides the list.
                ClearUI();

                // With no hardware, the panel stays empty and the heights are not recomputed.
                if (selectedHardware == null) return;

                //pass the db conneciton to the comp views
                displayAdapterSingleView.DBConnection = DBConnection;
                // The connection is copied on every selection, so a DBConnection set after this
                // point reaches the views only at the next selection.
                localDrivesSingleView.DBConnection = DBConnection;
                memorySingleView.DBConnection = DBConnection;
                motherboardSingleView.DBConnection = DBConnection;
                networkDeviceSingleView.DBConnection = DBConnection;
                otherDeviceSingleView.DBConnection = DBConnection;
                processorsSingleView.DBConnection = DBConnection;
                storagedevicesMultipleView.DBConnection = DBConnection;
                storagedeviceSingleView.DBConnection = DBConnection;
                usbDeviceMultipleView.DBConnection = DBConnection;
                
                // Each case assigns the hardware, adds the view, records its minimum height and
                // docks it to fill the panel; a type with no case leaves the panel empty.
                switch (SelectedHardware.HardwareType)
                {
                    // Network devices use the single view unless several computers are selected.
                    case HardwareCategoryType.NetworkDevices:
                        // Uses the single view when one computer is selected, the multiple view
                        // otherwise.
                        if(m_bMultiCompSelection == false)
                        { 
                            // The hardware is assigned before the view is added, so the view has
                            // its data when it first lays out.
                            networkDeviceSingleView.Hardware = SelectedHardware;
                            Controls.Add(networkDeviceSingleView);
                            // The minimum height is read here because adding the view does not go
                            // through currentView_Resize.
                            currentViewHeight = networkDeviceSingleView.MinimumSize.Height;
                            // Fill docking makes the view take the space left beside the list
                            // panel.
                            networkDeviceSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            networkDeviceMultipleView.Hardware = SelectedHardware;
                            Controls.Add(networkDeviceMultipleView);
                            currentViewHeight = networkDeviceMultipleView.MinimumSize.Height;
                            networkDeviceMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    // USB devices always use the multiple view, whatever MultiCompSelection holds.
                    case HardwareCategoryType.USBDevices:
                        // The view gets the hardware before it is added to Controls.
                        usbDeviceMultipleView.Hardware = selectedHardware;
                        Controls.Add(usbDeviceMultipleView);
                        currentViewHeight = usbDeviceMultipleView.MinimumSize.Height;
                        usbDeviceMultipleView.Dock = DockStyle.Fill;
                        break;
                    // Processors follow the same single or multiple choice as network devices.
                    case HardwareCategoryType.Processors:
                        if(m_bMultiCompSelection == false)
                        { 
                            processorsSingleView.Hardware = selectedHardware;
                            Controls.Add(processorsSingleView);
                            currentViewHeight = processorsSingleView.MinimumSize.Height;
                            processorsSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            processorsMultipleView.Hardware = selectedHardware;
                            Controls.Add(processorsMultipleView);
                            currentViewHeight = processorsMultipleView.MinimumSize.Height;
                            processorsMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.StorageDevices:
                        if(m_bMultiCompSelection == false)
                        {
                            storagedeviceSingleView.Hardware = selectedHardware;
                            Controls.Add(storagedeviceSingleView);
                            currentViewHeight = storagedeviceSingleView.MinimumSize.Height;
                            storagedeviceSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            storagedevicesMultipleView.Hardware = selectedHardware;
                            Controls.Add(storagedevicesMultipleView);
                            currentViewHeight = storagedevicesMultipleView.MinimumSize.Height;
                            storagedevicesMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.DisplayAdapters:
                        if(m_bMultiCompSelection == false)
                        {
                            displayAdapterSingleView.Hardware = selectedHardware;
                            Controls.Add(displayAdapterSingleView);
                            currentViewHeight = displayAdapterSingleView.MinimumSize.Height;
                            displayAdapterSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            displayAdapterMultipleView.Hardware = selectedHardware;
                            Controls.Add(displayAdapterMultipleView);
                            currentViewHeight = displayAdapterMultipleView.MinimumSize.Height;
                            displayAdapterMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.Motherboards:
                        if(m_bMultiCompSelection == false)
                        {
                            motherboardSingleView.Hardware = selectedHardware;
                            Controls.Add(motherboardSingleView);
                            currentViewHeight = motherboardSingleView.MinimumSize.Height;
                            motherboardSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            motherboardsMultipleView.Hardware = selectedHardware;
                            Controls.Add(motherboardsMultipleView);
                            currentViewHeight = motherboardsMultipleView.MinimumSize.Height;
                            motherboardsMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.OtherDevices:
                        if(m_bMultiCompSelection == false)
                        {
                            otherDeviceSingleView.Hardware = selectedHardware;
                            Controls.Add(otherDeviceSingleView);
                            currentViewHeight = otherDeviceSingleView.MinimumSize.Height;
                            otherDeviceSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            otherDeviceMultipleView.Hardware = selectedHardware;
                            Controls.Add(otherDeviceMultipleView);
                            currentViewHeight = otherDeviceMultipleView.MinimumSize.Height;
                            otherDeviceMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.LocalDrives:
                        if(m_bMultiCompSelection == false)
                        {
                            localDrivesSingleView.Hardware = selectedHardware;
                            Controls.Add(localDrivesSingleView);
                            currentViewHeight = localDrivesSingleView.MinimumSize.Height;
                            localDrivesSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            localDrivesMultipleView.Hardware = selectedHardware;
                            Controls.Add(localDrivesMultipleView);
                            currentViewHeight = localDrivesMultipleView.MinimumSize.Height;
                            localDrivesMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case HardwareCategoryType.Memory:
                        if(m_bMultiCompSelection == false)
                        {
                            memorySingleView.Hardware = selectedHardware;
                            Controls.Add(memorySingleView);
                            currentViewHeight = memorySingleView.MinimumSize.Height;
                            memorySingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            memoryMultipleView.Hardware = selectedHardware;
                            Controls.Add(memoryMultipleView);
                            currentViewHeight = memoryMultipleView.MinimumSize.Height;
                            memoryMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                }

                // Pushes the new view's height to MinimumHeightRequired and HeightRequired so that
                // the container can resize.
                UpdateHeight();
            }
            catch(Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Updates the height requirements of this control
        /// </summary>
        void UpdateHeight()
        {
            // The list panel's minimum height is counted only when the list is shown. For example,
            // with a view height of 200 and the designer minimum of 150 the result is 350; with
            // the list hidden it is 200.
            MinimumHeightRequired = currentViewHeight + (compListPanel.Visible ?
                compListPanel.MinimumSize.Height : 0);

            // Uses the list panel's height as it stands before the assignment below, so a view
            // height of 200 and a list height of 300 give 500.
            HeightRequired = currentViewHeight + (compListPanel.Visible ? 
                compListPanel.Height : 0 );
            
            // Gives the list panel whatever height the view leaves. For example, a panel 500 high
            // with a view of 200 makes the list 300; a view taller than the panel gives a negative
            // value.
            compListPanel.Height = Height - currentViewHeight;

            // Focus goes to the grid only when the list is showing, so a hidden list never takes
            // focus.
            if(compListPanel.Visible == true)
            {
                // Selecting the grid lets the keyboard work in the list right after it appears.
                dgvCompList.Select();
            }
            
            // Logs the minimum height after it has been updated above.
            GFILog.LogInfo("Desired height changed to: {0}", minimumHeightRequired);
        }

        /// <summary>
        /// Called when the minimum height of this control is changed
        /// </summary>
        private void OnMinimumHeightChanged()
        {
            // With no subscribers the event is skipped, so raising it needs no null handling
            // elsewhere.
            if (MinimumHeightChanged != null)
            {
                // Sends empty event arguments; subscribers read the new value from
                // MinimumHeightRequired.
                MinimumHeightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called when the height of this control is changed
        /// </summary>
        private void OnHeightChanged()
        {
            // Raises HeightChanged only when someone subscribes; subscribers read HeightRequired.
            if (HeightChanged != null)
            {
                HeightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called when comp list visibility has changed
        /// </summary>
        private void OnCompListVisibleChanged()
        {
            // Raises CompListVisibleChanged only when someone subscribes; subscribers read
            // CompListVisible.
            if (CompListVisibleChanged != null)
            {
                CompListVisibleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Toggles the affected-computers list when a multiple view's affected link is used.
        /// </summary>
        void OnViewAffected(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed, so the toggle may be left halfway.
            try
            {
                // A second click while the affected list is shown hides it; otherwise the list is
                // loaded, which also replaces a not-affected list.
                if (affectedCompListVisible == true)
                {
                    // Hiding the panel raises compListPanel_VisibleChanged, which shrinks the
                    // height needed back to the view's own height.
                    compListPanel.Visible = false;
                    // Resets the flag and the affected link's caption.
                    AffectedCompListVisible = false;
                }
                else
                {
                    // Queries and binds the affected computers, then shows the list panel.
                    LoadAffectedComputers(selectedHardware);
                    // Switches the affected link to its hide caption.
                    AffectedCompListVisible = true;
                    // Clears the not-affected state, since the grid now holds the affected list.
                    UnaffectedCompListVisible = false;
                }

                // Resumes layout on this panel after the list has changed.
                ResumeLayout();
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Toggles the not-affected list, mirroring OnViewAffected.
        /// </summary>
        void OnViewNotAffected(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed.
            try
            {
                // A second click while the not-affected list is shown hides it; otherwise the list
                // is loaded.
                if (unaffectedCompListVisible == true)
                {
                    // Hiding the panel recomputes heights through compListPanel_VisibleChanged.
                    compListPanel.Visible = false;
                    // Resets the flag and the not-affected link's caption.
                    UnaffectedCompListVisible = false;
                }
                else
                {
                    // Queries and binds the computers without this hardware, then shows the list
                    // panel.
                    LoadUnaffectedComputers(selectedHardware);
                    // Affected is cleared before not-affected is set, so the final captions read
                    // view for affected and hide for not-affected.
                    AffectedCompListVisible = false;
                    // Marks the grid as holding the not-affected list and shows the hide caption
                    // on that link.
                    UnaffectedCompListVisible = true;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clears any filtering, sorting from the grid used to query unaffected computers
        /// </summary>
        void ClearFilterSortCompGrid()
        {
            // Walks every grid column so that a newly bound list starts unfiltered and in query
            // order.
            for (int Column = 0;
                Column < gridViewItemList.Columns.Count;
                ++Column)
            {
                // Removes any column filter the user set on the previous list.
                gridViewItemList.Columns[Column].ClearFilter();
                // Removes sorting so rows appear in the order the query returned them.
                gridViewItemList.Columns[Column].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal
        /// </summary>
        static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal; for example,
            // X's becomes X''s. Null stays null, and String.Format then inserts it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the list of unaffected computers
        /// </summary>
        void LoadUnaffectedComputers(HardwareDeviceInfo hardware)
        {
            // Any exception, including a failed query, is logged and swallowed, which leaves the
            // list panel as it was.
            try
            {
                sortCriteria = CompListColumn.DisplayName;
                sortAscending = true;

                // Hidden during loading; shown again at the end only when the query returned no
                // rows.
                labelNoUnaffected.Visible = false;

                // Cleared first so a query that never runs leaves an empty list bound instead of
                // the previous one.
                compCache.Clear();

                // This string becomes the first format argument of every query below.
                string operatingSystemInternalName = BrandingLsapi.LoadBrandingString(28);
                // Holds the finished query text; null when the hardware type has no case, in which
                // case no query is run.
                string displayProperties = null;
                // Used only by the network and storage queries.
                string vendorFilter = "";

                // Each case formats its query with the string above and the hardware's escaped
                // fields.
                switch(hardware.HardwareType)
                {
                    // Network devices are matched on name, network device type and vendor.
                    case HardwareCategoryType.NetworkDevices:
                        // An empty vendor matches rows whose Vendor is null or empty; otherwise
                        // the escaped vendor is compared, for example ([Vendor]='X''s').
                        if(String.IsNullOrEmpty(hardware.HardwareVendor))
                            vendorFilter = "(([Vendor] is null) or ([Vendor]=''))";
                        else
                            vendorFilter = String.Format("([Vendor]='{0}')", EscapeSqlLiteral(hardware.HardwareVendor));

	                    // The formatted vendorFilter is inserted as the fourth argument, so it
	                    // must be valid query text on its own.
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByNetworkDevices, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName),
                        EscapeSqlLiteral(Convert.ToString(hardware.NetworkDeviceType)),
                        vendorFilter);
	                    break;

                    // Most categories match on the escaped display name alone.
                    case HardwareCategoryType.USBDevices:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByUSBDevices,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.Processors:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByProcessors,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    // Storage devices are matched on name, byte size and manufacturer.
                    case HardwareCategoryType.StorageDevices:
                        // An empty vendor matches rows whose Manufacturer is null or empty,
                        // mirroring the network case but on another column.
                        if(String.IsNullOrEmpty(hardware.HardwareVendor))
                            vendorFilter = "(([Manufacturer] is null) or ([Manufacturer]=''))";
                        else
                            vendorFilter = String.Format("([Manufacturer]='{0}')", EscapeSqlLiteral(hardware.HardwareVendor));

	                    // The byte size is inserted as a number formatted by String.Format,
	                    // without quotes.
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByStorageDevices, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName),
                        hardware.MemorySizeByte,
                        vendorFilter);
	                    break;

                    case HardwareCategoryType.DisplayAdapters:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByDisplayAdapters, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.Motherboards:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByMotherboards, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.OtherDevices:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByOtherDevices, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.LocalDrives:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByDrives, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.Memory:
	                    displayProperties = String.Format(InternalStrings.QRY_GetNotAffectedByMemories, 
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;
                }


                // Runs a query only when a case built one.
                if (String.IsNullOrEmpty(displayProperties) == false)
                {
                    // Captured by the lambda below and increased once per row, so entries get 0,
                    // 1, 2 and so on in query order.
                    int itemIndex = 0;

                    // The first table of the result must have Name, IP, OS, LastScanned and
                    // ComputerID columns.
                    DataSet ds = DBConnection.GetDataSet(displayProperties);
                    // Builds a new list, replacing the cleared one. A null LastScanned becomes
                    // MinDateTime, and a null ComputerID cannot become an int, so it throws and
                    // ends in the catch below.
                    compCache = ds.Tables[0].AsEnumerable().Select( 
					    dr => new CompEntry 
					    { 
						    Name = dr.Field<string>("Name"), 
						    IPAddress = dr.Field<string>("IP"), 
						    OS = dr.Field<string>("OS"),
						    LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ImageIndex = CatHardwareUtils.GetImageIndex(dr.Field<string>("OS")),
                            ItemIndex = itemIndex++,
						    ComputerID = dr.Field<int>("ComputerID")
					    }).ToList<CompEntry>();
                }

                // Filter and sort are cleared before binding, so that no row is hidden by the
                // previous list's settings.
                ClearFilterSortCompGrid();

                //hit the db and show the comp list
                dgvCompList.DataSource = null;
                // Setting null first drops the grid's old binding, so it rebinds even when
                // compCache is still the same list object, as when no query ran.
                dgvCompList.DataSource = compCache;
                
                // Showing the panel raises compListPanel_VisibleChanged, which recomputes heights
                // and focuses the grid.
                compListPanel.Visible = true;

                // The label shows only for an empty result, telling the user no computer is
                // unaffected.
                labelNoUnaffected.Visible = compCache.Count == 0;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Loads the list of affected computers
        /// </summary>
        void LoadAffectedComputers(HardwareDeviceInfo hardware)
        {
            // Any exception is logged and swallowed, leaving the list panel as it was.
            try
            {
                // Resets the stored sort to display name ascending for the new list.
                sortCriteria = CompListColumn.DisplayName;
                sortAscending = true;

                // The affected list never shows this label, even when it is empty.
                labelNoUnaffected.Visible = false;

                // Cleared so an unknown hardware type binds an empty list.
                compCache.Clear();

                // Used only by the network and storage queries.
                string vendorFilter = "";
                // Holds the finished query text, not a sort clause; null when the hardware type
                // has no case.
                string orderBy = null;
                // The same string as in LoadUnaffectedComputers, passed as the first argument of
                // each query.
                string operatingSystemInternalName = BrandingLsapi.LoadBrandingString(28);

                // Each case builds the affected counterpart of the matching not-affected query,
                // with the same arguments.
                switch(hardware.HardwareType)
                {
                    // An empty vendor matches a null or empty Vendor column; otherwise the escaped
                    // value is compared.
                    case HardwareCategoryType.NetworkDevices:
                        if(String.IsNullOrEmpty(hardware.HardwareVendor))
                            vendorFilter = "(([Vendor] is null) or ([Vendor]=''))";
                        else
                            vendorFilter = String.Format("([Vendor]='{0}')",EscapeSqlLiteral(hardware.HardwareVendor));

                        // Network devices are matched on escaped name, device type and the vendor
                        // filter.
                        orderBy = String.Format(InternalStrings.QRY_GetAffectedByNetworkDevices,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName),
                        EscapeSqlLiteral(Convert.ToString(hardware.NetworkDeviceType)),
                        vendorFilter);

                        break;

                    case HardwareCategoryType.USBDevices:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByUSBDevices,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.Processors:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByProcessors,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    // An empty vendor matches a null or empty Manufacturer column; otherwise the
                    // escaped value is compared.
                    case HardwareCategoryType.StorageDevices:
                        if(String.IsNullOrEmpty(hardware.HardwareVendor))
                            vendorFilter = "(([Manufacturer] is null) or ([Manufacturer]=''))";
                        else
                            vendorFilter = String.Format("([Manufacturer]='{0}')",EscapeSqlLiteral(hardware.HardwareVendor));

	                    // The byte size goes in unquoted as the third argument.
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByStorageDevices,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName),
                        hardware.MemorySizeByte,
                        vendorFilter);

	                    break;

                    case HardwareCategoryType.DisplayAdapters:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByDisplayAdapters,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.Motherboards:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByMotherboards,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.OtherDevices:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByOtherDevices,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;

                    case HardwareCategoryType.LocalDrives:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByDrives,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));

	                    break;

                    case HardwareCategoryType.Memory:
	                    orderBy = String.Format(InternalStrings.QRY_GetAffectedByMemories,
                        operatingSystemInternalName,
                        EscapeSqlLiteral(hardware.HardwareDisplayName));
	                    break;
                }

                // Queries only when a case built one.
                if (String.IsNullOrEmpty(orderBy) == false)
                {
                    // Numbered from zero so that each entry's ItemIndex equals its list position.
                    int itemIndex = 0;

                    // Runs the query; its first table must have the columns read below.
                    DataSet ds = DBConnection.GetDataSet(orderBy);
                    // Builds the same entries as the not-affected loader, with the same null
                    // handling for LastScanned.
                    compCache = ds.Tables[0].AsEnumerable().Select( 
					    dr => new CompEntry 
					    { 
						    Name = dr.Field<string>("Name"), 
						    IPAddress = dr.Field<string>("IP"), 
						    OS = dr.Field<string>("OS"),
						    LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                            ImageIndex = CatHardwareUtils.GetImageIndex(dr.Field<string>("OS")),
                            ItemIndex = itemIndex++,
						    ComputerID = dr.Field<int>("ComputerID")
					    }).ToList<CompEntry>();
                }

                // Clears the previous list's filter and sort before rebinding.
                ClearFilterSortCompGrid();

                // Dropping the binding first forces the grid to rebind even when the list
                // reference is unchanged.
                dgvCompList.DataSource = null;
                // Binds the new list so the grid shows the affected computers.
                dgvCompList.DataSource = compCache;
                
                // Showing the panel triggers the height update and focuses the grid.
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs whenever the list panel is shown or hidden, including from ClearUI and the toggle
        /// handlers.
        /// </summary>
        private void compListPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed.
            try
            {
                // Logs the new visibility of the list panel.
                GFILog.LogInfo("Comp list is {0}.", compListPanel.Visible ? "visible" : "hidden");
                // The list panel's height is counted only while it is visible, so both height
                // values change with it.
                UpdateHeight();
                // Raised after the heights, so subscribers see the updated values.
                OnCompListVisibleChanged();
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Exports displayed items to file
        /// </summary>
        private void exportItemsToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The link prints the computer grid, so the export holds what the grid shows.
            CatHardwareUtils.ExportItems(printableComponentLink1);
        }
        
        /// <summary>
        /// Handles the action when double clicking the row in the grid
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Not used</param>
        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed, for example one from a missing TopParent.
            try
            {

                // Make sure that the click is inside a row.

                if (gridViewItemList.FocusedRowHandle >= 0)
                {
                    // A handle below zero, such as a group row or no focused row, is skipped by
                    // the check above.
                    int RowHandle = gridViewItemList.FocusedRowHandle;
                    // Reads the hidden ItemIndex column instead of using the row handle, because
                    // sorting and filtering reorder rows. For example, the entry at list position
                    // 3 sorted to the top still shows 3, so compCache[3] is used.
                    int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellDisplayText(RowHandle,
                        colComputerIndex.FieldName));

                    // ItemIndex equals the cache position, so this finds the entry behind the
                    // clicked row.
                    int compId = compCache[itemIndex].ComputerID;

                    // The list is hidden before the tree selection changes.
                    compListPanel.Visible = false;
                    // Logs the ID of the computer to select.
                    GFILog.LogInfo("Selecting one node with ID {0}", compId);
                    // Collects the nodes to select in the computers tree.
                    List<NodeToSelect> Nodes = new List<NodeToSelect>();
                    // Only one computer node is added.
                    Nodes.Add(new NodeToSelect(FrameworkLib.Utils.Enums.EntityType.Computer,compId));
                    // Hands the selection to the computers tree; TopParent must be set at this
                    // point.
                    TopParent.Framework.ComputersTree.ApplySelection(new SelectNodesEventArgs(Nodes));
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        
        /// <summary>
        /// Handles the action when clicking the properties context menu in the grid
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Not used</param>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused data row; negative handles are skipped.
            if (gridViewItemList.FocusedRowHandle >= 0)
            {
                // The focused row handle stands for the row the menu was opened on.
                int RowHandle = gridViewItemList.FocusedRowHandle;
                // Maps the grid row back to its cache entry through the hidden ItemIndex column,
                // as the double-click handler does.
                int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellDisplayText(RowHandle,
                    colComputerIndex.FieldName));
                // Takes the computer ID from the matching entry.
                int compId = compCache[itemIndex].ComputerID;

                // IDs of zero or less open no dialog.
                if (compId > 0)
                {
                    // The positive ID is cast to uint for the properties dialog.
                    dlgComputerGroupProperties compProperties = new dlgComputerGroupProperties((uint)compId,
                        0, 0);

                    // Shows the dialog modally, so this handler returns only after it closes.
                    compProperties.ShowDialog();
                }
            }
        }
        #endregion
    }
}
