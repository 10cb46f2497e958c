/*
 * Shows the details of one selected system information item: it docks one of 32 reusable child
 * views (a Single or Multiple variant for each of 16 item types) and can show below it a grid of
 * computers affected or not affected by the item. Assigning SelectedItem runs UpdateView, which
 * clears the old view, docks the new one and calls UpdateHeight, whose setters raise
 * MinimumHeightChanged and HeightChanged. The Multiple views' OnViewAffected and OnViewNotAffected
 * events toggle the grid, filled from compCache. Double-click and the Properties menu map a grid
 * row back to compCache through ItemIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using CommonUtils;
using NorveRio;

using AnalyzeCatSystemInformation.Utils;
using FrameworkLib.Communication;
using CalvaTro;
using CalvaTro.UI;
using AnalyzeCatSystemInformation.Panels.DetailViews;

using DevExpress.XtraGrid.Columns;

namespace AnalyzeCatSystemInformation.Panels
{
    internal partial class Details : EmptyPageControl
    {
        /// <summary>
        /// The child view fields are created by their initializers before this body runs, so
        /// SetEventHandlers can subscribe to all of them. InitializeComponent must come first
        /// because the handlers and the later height logic use designer controls such as
        /// compListPanel and dgvCompList.
        /// </summary>
        public Details()
        {
            // Builds the designer controls, including compListPanel, the grid with its columns and
            // the printable link used by the export menu.
            InitializeComponent();
            // Subscribes this panel to Resize on every child view and to the affected or
            // unaffected toggle events on the Multiple views. It runs once, so each handler is
            // attached a single time per view.
            SetEventHandlers();
        }

        /// <summary>
        /// Stands in for a missing LastScanned value when rows are read into compCache. It equals
        /// the NullDate of repositoryItemDateEdit1 in the designer, so the grid treats such a date
        /// as its null date. In an ascending LastScanned sort these entries come before any real
        /// scan date.
        /// </summary>
        private DateTime MinDateTime = new DateTime(1899, 12, 30);
        /// <summary>
        /// Picks the field CompareEntries sorts on. Each load method resets it to DisplayName
        /// before it sorts compCache, so every new computer list starts in name order.
        /// </summary>
        private CompListColumn sortCriteria;

        /// <summary>
        /// The designed MinimumSize.Height of the child view last docked or last resized, not its
        /// actual filled height. UpdateHeight adds the computer list to it. ClearUI does not reset
        /// it, so after a null selection it still holds the previous view's figure.
        /// </summary>
        private int currentViewHeight;
        /// <summary>
        /// Backing field for MinimumHeightRequired. It is written only through the property so that
        /// a change raises MinimumHeightChanged.
        /// </summary>
        private int minimumHeightRequired;
        /// <summary>
        /// Backing field for HeightRequired. It is written only through the property so that a
        /// change raises HeightChanged.
        /// </summary>
        private int heightRequired;
        /// <summary>
        /// The item whose details are shown. Assigning a value that differs from the current one
        /// (by the type's != operator) rebuilds the panel at once through UpdateView. Assigning the
        /// same item again does nothing, and assigning null clears the panel. DBConnection should
        /// already be set, since UpdateView copies it into the child views.
        /// </summary>
        public SystemInformationInfo SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem != value)
                {
                    selectedItem = value;
                    UpdateView();
                }
            }
        }
        /// <summary>
        /// Read by UpdateView and by the toggle handlers, which pass it to the load methods. It
        /// changes only through the SelectedItem setter.
        /// </summary>
        private SystemInformationInfo selectedItem;
        /// <summary>
        /// Smallest height the host should give this control: the docked view's minimum plus the
        /// computer list's minimum when that list is visible. Setting the same value again returns
        /// early, so MinimumHeightChanged fires only on a real change; setting 350 twice raises it
        /// once.
        /// </summary>
        public int MinimumHeightRequired
        {
            get { return minimumHeightRequired; }
            set
            {
                if (value == minimumHeightRequired)
                    return;
                minimumHeightRequired = value;
                OnMinimumHeightChanged();
            }
        }
        /// <summary>
        /// Height this control would like: the docked view's minimum plus the computer list's
        /// current height when visible. Like MinimumHeightRequired, an unchanged value raises no
        /// HeightChanged, which also stops repeated recalculations from flooding the host with
        /// events.
        /// </summary>
        public int HeightRequired
        {
            get { return heightRequired; }
            set
            {
                if (value == heightRequired)
                    return;
                heightRequired = value;
                OnHeightChanged();
            }
        }
        /// <summary>
        /// Write-only switch for the placeholder panel. Setting true shows pnlNoData and moves it
        /// to the top of the z-order so it covers the docked view; false hides it and sends it to
        /// the back. It does not touch the docked view or the computer list.
        /// </summary>
        public bool NoDataAvailable
        {
            set
            {
                if (value)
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

        /// <summary>
        /// Every view is created once, here, and kept for the lifetime of this control. UpdateView
        /// only reassigns Item and re-adds the instance to Controls, and ClearUI only removes it,
        /// so a view keeps its own state between selections.
        /// </summary>
        private ShareSingle shareSingleView = new ShareSingle();
        private ShareMultiple shareMultipleView = new ShareMultiple();
        private ServiceMultiple serviceMultipleView = new ServiceMultiple();
        private ServiceSingle serviceSingleView = new ServiceSingle();
        private ProcessMultiple processMultipleView = new ProcessMultiple();
        private ProcessSingle processSingleView = new ProcessSingle();
        private UserMultiple userMultipleView = new UserMultiple();
        private UserSingle userSingleView = new UserSingle();
        private LogOnUserMultiple logonuserMultipleView = new LogOnUserMultiple();
        private LogOnUserSingle logonuserSingleView = new LogOnUserSingle();
        private UserGroupMultiple usergroupMultipleView = new UserGroupMultiple();
        private UserGroupSingle usergroupSingleView = new UserGroupSingle();
        private DomainMultiple domainMultipleView = new DomainMultiple();
        private DomainSingle domainSingleView = new DomainSingle();
        private SessionMultiple sessionMultipleView = new SessionMultiple();
        private SessionSingle sessionSingleView = new SessionSingle();
        private ComputerMultiple computerMultipleView = new ComputerMultiple();
        private ComputerSingle computerSingleView = new ComputerSingle();
        private PasswordMultiple passwordMultipleView = new PasswordMultiple();
        private PasswordSingle passwordSingleView = new PasswordSingle();
        private TODMultiple TODMultipleView = new TODMultiple();
        private TODSingle TODSingleView = new TODSingle();
        private RegistryMultiple registryMultipleView = new RegistryMultiple();
        private RegistrySingle registrySingleView = new RegistrySingle();
        private NetBiosNameMultiple NetBiosNameMultipleView = new NetBiosNameMultiple();
        private NetBiosNameSingle NetBiosNameSingleView = new NetBiosNameSingle();
        private SecurityPolsMultiple SecurityPolsMultipleView = new SecurityPolsMultiple();
        private SecurityPolsSingle SecurityPolsSingleView = new SecurityPolsSingle();
        private SNMPMultiple SNMPMultipleView = new SNMPMultiple();
        private SNMPSingle SNMPSingleView = new SNMPSingle();
        private VirtualMachinesMultiple VirtualMachinesMultipleView = new VirtualMachinesMultiple();
        private VirtualMachinesSingle VirtualMachinesSingleView = new VirtualMachinesSingle();
        /// <summary>
        /// The computer rows behind dgvCompList. The load methods clear it, then replace it with a
        /// new list built from the query result and sorted by CompareEntries. Grid rows are matched
        /// back to entries here by ItemIndex, so the list must stay the grid's data source while
        /// rows can be clicked.
        /// </summary>
        private List<CompEntry> compCache = new List<CompEntry>();

        /// <summary>
        /// True while the grid shows the affected computers as a result of a toggle. OnViewAffected
        /// reads it to decide whether a click shows or hides the list. Hiding compListPanel in
        /// ClearUI or on a double-click does not change it.
        /// </summary>
        private bool affectedCompListVisible;

        /// <summary>
        /// Sets the flag and relabels the two toggle buttons on every Multiple view. Setting true
        /// makes the affected button read Hide and the unaffected one read View. Setting false
        /// resets only the affected text and leaves the unaffected text as it was, which lets
        /// OnViewAffected call this before UnaffectedCompListVisible without the two setters
        /// overwriting each other.
        /// </summary>
        public bool AffectedCompListVisible
        {
            get
            {
                return affectedCompListVisible;
            }
            set
            {
                // Stored before the texts are updated, and stored even when the value is
                // unchanged, so every call reapplies the labels.
                affectedCompListVisible = value;

                if (value)
                {
                    shareMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    serviceMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    processMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    userMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    logonuserMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    usergroupMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    domainMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    sessionMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    computerMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    passwordMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    TODMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    registryMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    NetBiosNameMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    SecurityPolsMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    SNMPMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;
                    VirtualMachinesMultipleView.ViewAffectedText = Properties.Resources.IDS_HideAffectedComputers;

                    shareMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    serviceMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    processMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    userMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    logonuserMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    usergroupMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    domainMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    sessionMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    computerMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    passwordMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    TODMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    registryMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    NetBiosNameMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    SecurityPolsMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    SNMPMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    VirtualMachinesMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                }
                else
                {
                    shareMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    serviceMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    processMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    userMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    logonuserMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    usergroupMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    domainMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    sessionMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    computerMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    passwordMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    TODMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    registryMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    NetBiosNameMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    SecurityPolsMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    SNMPMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    VirtualMachinesMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                }
            }
        }
        /// <summary>
        /// True while the grid shows the unaffected computers as a result of a toggle.
        /// OnViewNotAffected reads it to decide between showing and hiding the list.
        /// </summary>
        private bool unaffectedCompListVisible;
        /// <summary>
        /// Mirror of AffectedCompListVisible for the unaffected list. True sets the unaffected
        /// button to Hide and the affected one to View; false resets only the unaffected text. In
        /// OnViewNotAffected the affected setter runs first with false and this one then sets true,
        /// so both buttons end in the right state.
        /// </summary>
        public bool UnaffectedCompListVisible
        {
            get
            {
                return unaffectedCompListVisible;
            }
            set
            {
                unaffectedCompListVisible = value;

                if (value)
                {
                    shareMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    serviceMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    processMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    userMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    logonuserMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    usergroupMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    domainMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    sessionMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    computerMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    passwordMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    TODMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    registryMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    NetBiosNameMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    SecurityPolsMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    SNMPMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;
                    VirtualMachinesMultipleView.ViewUnaffectedText = Properties.Resources.IDS_HideUnaffectedComputers;

                    shareMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    serviceMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    processMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    userMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    logonuserMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    usergroupMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    domainMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    sessionMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    computerMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    passwordMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    TODMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    registryMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    NetBiosNameMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    SecurityPolsMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    SNMPMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                    VirtualMachinesMultipleView.ViewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
                }
                else
                {
                    shareMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    serviceMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    processMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    userMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    logonuserMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    usergroupMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    domainMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    sessionMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    computerMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    passwordMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    TODMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    registryMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    NetBiosNameMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    SecurityPolsMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    SNMPMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                    VirtualMachinesMultipleView.ViewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
                }
            }
        }
        /// <summary>
        /// Reads the panel itself, not the two toggle flags, so it also reports false after ClearUI
        /// or a double-click has hidden the list.
        /// </summary>
        public bool CompListVisible
        {
            get { return compListPanel.Visible; }
        }
        /// <summary>
        /// Chooses between the Single and Multiple view of each item type. It only takes effect on
        /// the next UpdateView, which runs when SelectedItem changes.
        /// </summary>
        public bool MultiCompSelection
        {
            // Only stores the flag. Nothing is rebuilt until a different SelectedItem is assigned.
            set { m_bMultiCompSelection = value; }
        }

        /// <summary>
        /// Host page through which gridViewItemList_DoubleClick reaches Framework.ComputersTree. If
        /// it is not set, a double-click throws inside that handler's try block, and the error is
        /// only logged.
        /// </summary>
        public EmptyPageControl TopParent { get; set; }

        /// <summary>
        /// Handed to the child views in UpdateView and used for every computer-list query. It must
        /// be set before SelectedItem is assigned.
        /// </summary>
        public GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Every child view shares the same handlers, so the handlers cannot tell which view fired.
        /// They rely on only one view being docked at a time, and they act on selectedItem, not
        /// on the sender.
        /// </summary>
        private void SetEventHandlers()
        {
            // Any exception ends the subscriptions early, so views after the failing line would
            // get no handlers; the catch only logs the message.
            try
            {
                // All 16 Multiple views share currentView_Resize, so a resize of any of them
                // updates currentViewHeight.
                shareMultipleView.Resize += new System.EventHandler(currentView_Resize);
                serviceMultipleView.Resize += new System.EventHandler(currentView_Resize);
                processMultipleView.Resize += new System.EventHandler(currentView_Resize);
                userMultipleView.Resize += new System.EventHandler(currentView_Resize);
                logonuserMultipleView.Resize += new System.EventHandler(currentView_Resize);
                usergroupMultipleView.Resize += new System.EventHandler(currentView_Resize);
                domainMultipleView.Resize += new System.EventHandler(currentView_Resize);
                sessionMultipleView.Resize += new System.EventHandler(currentView_Resize);
                computerMultipleView.Resize += new System.EventHandler(currentView_Resize);
                passwordMultipleView.Resize += new System.EventHandler(currentView_Resize);
                TODMultipleView.Resize += new System.EventHandler(currentView_Resize);
                registryMultipleView.Resize += new System.EventHandler(currentView_Resize);
                NetBiosNameMultipleView.Resize += new System.EventHandler(currentView_Resize);
                SecurityPolsMultipleView.Resize += new System.EventHandler(currentView_Resize);
                SNMPMultipleView.Resize += new System.EventHandler(currentView_Resize);
                VirtualMachinesMultipleView.Resize += new System.EventHandler(currentView_Resize);

                // The 16 Single views are wired to the same Resize handler as the Multiple ones.
                shareSingleView.Resize += new System.EventHandler(currentView_Resize);
                serviceSingleView.Resize += new System.EventHandler(currentView_Resize);
                processSingleView.Resize += new System.EventHandler(currentView_Resize);
                userSingleView.Resize += new System.EventHandler(currentView_Resize);
                logonuserSingleView.Resize += new System.EventHandler(currentView_Resize);
                usergroupSingleView.Resize += new System.EventHandler(currentView_Resize);
                domainSingleView.Resize += new System.EventHandler(currentView_Resize);
                sessionSingleView.Resize += new System.EventHandler(currentView_Resize);
                computerSingleView.Resize += new System.EventHandler(currentView_Resize);
                passwordSingleView.Resize += new System.EventHandler(currentView_Resize);
                TODSingleView.Resize += new System.EventHandler(currentView_Resize);
                registrySingleView.Resize += new System.EventHandler(currentView_Resize);
                NetBiosNameSingleView.Resize += new System.EventHandler(currentView_Resize);
                SecurityPolsSingleView.Resize += new System.EventHandler(currentView_Resize);
                SNMPSingleView.Resize += new System.EventHandler(currentView_Resize);
                VirtualMachinesSingleView.Resize += new System.EventHandler(currentView_Resize);

                // Only the Multiple views are subscribed to the toggle events; the Single views
                // have no affected or unaffected list in this panel.
                shareMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                serviceMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                processMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                userMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                logonuserMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                usergroupMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                domainMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                sessionMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                computerMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                passwordMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                TODMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                registryMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                NetBiosNameMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                SecurityPolsMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                SNMPMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);
                VirtualMachinesMultipleView.OnViewAffected += new System.EventHandler(OnViewAffected);

                shareMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                serviceMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                processMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                userMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                logonuserMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                usergroupMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                domainMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                sessionMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                computerMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                passwordMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                TODMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                registryMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                NetBiosNameMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                SecurityPolsMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                SNMPMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
                VirtualMachinesMultipleView.OnViewNotAffected += new System.EventHandler(OnViewNotAffected);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shared by all 32 views, so it uses the sender to find the view that resized. Any
        /// subscribed view that raises Resize, docked or not, overwrites currentViewHeight before
        /// UpdateHeight runs.
        /// </summary>
        private void currentView_Resize(object sender, EventArgs e)
        {
            try
            {
                // The minimum height is used, not Height, because the docked view fills this
                // control and its actual height just follows it. If the sender is not a Control,
                // the cast gives null, the access throws and the catch logs it.
                currentViewHeight = (sender as Control).MinimumSize.Height;
                UpdateHeight();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Raised by the MinimumHeightRequired setter, so only when the computed minimum actually
        /// changes.
        /// </summary>
        public event EventHandler MinimumHeightChanged;
        /// <summary>
        /// Raised by the HeightRequired setter, so only when the preferred height actually changes.
        /// </summary>
        public event EventHandler HeightChanged;
        /// <summary>
        /// Raised from compListPanel_VisibleChanged after the heights have been recalculated, so
        /// listeners already see the new height figures.
        /// </summary>
        public event EventHandler CompListVisibleChanged;

        /// <summary>
        /// Hides the computer list and removes the docked view from Controls without disposing it,
        /// so the same instance can be docked again later. Setting compListPanel.Visible to false
        /// fires compListPanel_VisibleChanged when the list was shown, which recalculates heights
        /// before the old view is removed.
        /// </summary>
        private void ClearUI()
        {
            try
            {
                compListPanel.Visible = false;

                // The else-if chain removes at most one view: the first one found in Controls.
                // This relies on UpdateView having added only one view since the last clear; the
                // order of the checks only matters if two were present.
                if (Controls.Contains(shareSingleView))
                    Controls.Remove(shareSingleView);
                else
                    if (Controls.Contains(shareMultipleView))
                        Controls.Remove(shareMultipleView);
                    else
                        if (Controls.Contains(serviceMultipleView))
                            Controls.Remove(serviceMultipleView);
                        else
                            if (Controls.Contains(serviceSingleView))
                                Controls.Remove(serviceSingleView);
                            else
                                if (Controls.Contains(processMultipleView))
                                    Controls.Remove(processMultipleView);
                                else
                                    if (Controls.Contains(processSingleView))
                                        Controls.Remove(processSingleView);
                                    else
                                        if (Controls.Contains(userMultipleView))
                                            Controls.Remove(userMultipleView);
                                        else
                                            if (Controls.Contains(userSingleView))
                                                Controls.Remove(userSingleView);
                                            else
                                                if (Controls.Contains(logonuserMultipleView))
                                                    Controls.Remove(logonuserMultipleView);
                                                else
                                                    if (Controls.Contains(logonuserSingleView))
                                                        Controls.Remove(logonuserSingleView);
                                                    else
                                                        if (Controls.Contains(usergroupMultipleView))
                                                            Controls.Remove(usergroupMultipleView);
                                                        else
                                                            if (Controls.Contains(usergroupSingleView))
                                                                Controls.Remove(usergroupSingleView);
                                                            else
                                                                if (Controls.Contains(domainMultipleView))
                                                                    Controls.Remove(domainMultipleView);
                                                                else
                                                                    if (Controls.Contains(domainSingleView))
                                                                        Controls.Remove(domainSingleView);
                                                                    else
                                                                        if (Controls.Contains(sessionMultipleView))
                                                                            Controls.Remove(sessionMultipleView);
                                                                        else
                                                                            if (Controls.Contains(sessionSingleView))
                                                                                Controls.Remove(sessionSingleView);
                                                                            else
                                                                                if (Controls.Contains(computerMultipleView))
                                                                                    Controls.Remove(computerMultipleView);
                                                                                else
                                                                                    if (Controls.Contains(computerSingleView))
                                                                                        Controls.Remove(computerSingleView);
                                                                                    else
                                                                                        if (Controls.Contains(passwordMultipleView))
                                                                                            Controls.Remove(passwordMultipleView);
                                                                                        else
                                                                                            if (Controls.Contains(passwordSingleView))
                                                                                                Controls.Remove(passwordSingleView);
                                                                                            else
                                                                                                if (Controls.Contains(TODMultipleView))
                                                                                                    Controls.Remove(TODMultipleView);
                                                                                                else
                                                                                                    if (Controls.Contains(TODSingleView))
                                                                                                        Controls.Remove(TODSingleView);
                                                                                                    else
                                                                                                        if (Controls.Contains(registryMultipleView))
                                                                                                            Controls.Remove(registryMultipleView);
                                                                                                        else
                                                                                                            if (Controls.Contains(registrySingleView))
                                                                                                                Controls.Remove(registrySingleView);
                                                                                                            else
                                                                                                                if (Controls.Contains(NetBiosNameMultipleView))
                                                                                                                    Controls.Remove(NetBiosNameMultipleView);
                                                                                                                else
                                                                                                                    if (Controls.Contains(NetBiosNameSingleView))
                                                                                                                        Controls.Remove(NetBiosNameSingleView);
                                                                                                                    else
                                                                                                                        if (Controls.Contains(SecurityPolsMultipleView))
                                                                                                                            Controls.Remove(SecurityPolsMultipleView);
                                                                                                                        else
                                                                                                                            if (Controls.Contains(SecurityPolsSingleView))
                                                                                                                                Controls.Remove(SecurityPolsSingleView);
                                                                                                                            else
                                                                                                                                if (Controls.Contains(SNMPMultipleView))
                                                                                                                                    Controls.Remove(SNMPMultipleView);
                                                                                                                                else
                                                                                                                                    if (Controls.Contains(SNMPSingleView))
                                                                                                                                        Controls.Remove(SNMPSingleView);
                                                                                                                                    else
                                                                                                                                        if (Controls.Contains(VirtualMachinesMultipleView))
                                                                                                                                            Controls.Remove(VirtualMachinesMultipleView);
                                                                                                                                        else
                                                                                                                                            if (Controls.Contains(VirtualMachinesSingleView))
                                                                                                                                                Controls.Remove(VirtualMachinesSingleView);
            }
            catch (Exception ex)
            {
                // A failure leaves the old view in place; the error is only logged and UpdateView
                // goes on to add the new view.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// False docks the Single variant of each type, true the Multiple one. Set through
        /// MultiCompSelection and read only in UpdateView.
        /// </summary>
        private bool m_bMultiCompSelection;
        /// <summary>
        /// Rebuilds the panel for selectedItem: clears the old view, hands the connection on,
        /// and docks the Single or Multiple view for the item type. A null selection leaves the
        /// panel empty. An OtherTypes item whose display name matches no known resource also adds
        /// no view, but UpdateHeight still runs.
        /// </summary>
        private void UpdateView()
        {
            try
            {
                // Clears first so that even a null selection leaves no stale view behind.
                ClearUI();

                // A null selection returns before UpdateHeight, so the height properties are only
                // recalculated if ClearUI hid a visible computer list.
                if (selectedItem == null)
                    return;

                // The connection is copied again on every rebuild, so a DBConnection replaced on
                // this control reaches these views at the next selection change. It goes to 15
                // Single views and to serviceMultipleView; the other views are not given one here.
                computerSingleView.DBConnection = DBConnection;
                logonuserSingleView.DBConnection = DBConnection;
                NetBiosNameSingleView.DBConnection = DBConnection;
                passwordSingleView.DBConnection = DBConnection;
                processSingleView.DBConnection = DBConnection;
                registrySingleView.DBConnection = DBConnection;
                SecurityPolsSingleView.DBConnection = DBConnection;
                serviceMultipleView.DBConnection = DBConnection;
                serviceSingleView.DBConnection = DBConnection;
                sessionSingleView.DBConnection = DBConnection;
                shareSingleView.DBConnection = DBConnection;
                SNMPSingleView.DBConnection = DBConnection;
                TODSingleView.DBConnection = DBConnection;
                usergroupSingleView.DBConnection = DBConnection;
                userSingleView.DBConnection = DBConnection;
                VirtualMachinesSingleView.DBConnection = DBConnection;

                // Item is assigned before Controls.Add so the view has its data when it first
                // lays out. Dock = Fill comes after the MinimumSize read, so currentViewHeight
                // records the designed minimum and not the filled height.
                switch (SelectedItem.SystemInformationType)
                {
                    // Every case follows the same four steps, choosing the Single or Multiple
                    // instance by m_bMultiCompSelection.
                    case SystemInformationType.Shares:
                        if (!m_bMultiCompSelection)
                        {
                            shareSingleView.Item = SelectedItem;
                            Controls.Add(shareSingleView);
                            currentViewHeight = shareSingleView.MinimumSize.Height;
                            shareSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            shareMultipleView.Item = SelectedItem;
                            Controls.Add(shareMultipleView);
                            currentViewHeight = shareMultipleView.MinimumSize.Height;
                            shareMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.Services:
                        if (!m_bMultiCompSelection)
                        {
                            serviceSingleView.Item = SelectedItem;
                            Controls.Add(serviceSingleView);
                            currentViewHeight = serviceSingleView.MinimumSize.Height;
                            serviceSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            serviceMultipleView.Item = SelectedItem;
                            Controls.Add(serviceMultipleView);
                            currentViewHeight = serviceMultipleView.MinimumSize.Height;
                            serviceMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.Processes:
                        if (!m_bMultiCompSelection)
                        {
                            processSingleView.Item = SelectedItem;
                            Controls.Add(processSingleView);
                            currentViewHeight = processSingleView.MinimumSize.Height;
                            processSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            processMultipleView.Item = SelectedItem;
                            Controls.Add(processMultipleView);
                            currentViewHeight = processMultipleView.MinimumSize.Height;
                            processMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.Users:
                        if (!m_bMultiCompSelection)
                        {
                            userSingleView.Item = SelectedItem;
                            Controls.Add(userSingleView);
                            currentViewHeight = userSingleView.MinimumSize.Height;
                            userSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            userMultipleView.Item = SelectedItem;
                            Controls.Add(userMultipleView);
                            currentViewHeight = userMultipleView.MinimumSize.Height;
                            userMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.LogOnUsers:
                        if (!m_bMultiCompSelection)
                        {
                            logonuserSingleView.Item = SelectedItem;
                            Controls.Add(logonuserSingleView);
                            currentViewHeight = logonuserSingleView.MinimumSize.Height;
                            logonuserSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            logonuserMultipleView.Item = SelectedItem;
                            Controls.Add(logonuserMultipleView);
                            currentViewHeight = logonuserMultipleView.MinimumSize.Height;
                            logonuserMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.UserGroups:
                        if (!m_bMultiCompSelection)
                        {
                            usergroupSingleView.Item = SelectedItem;
                            Controls.Add(usergroupSingleView);
                            currentViewHeight = usergroupSingleView.MinimumSize.Height;
                            usergroupSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            usergroupMultipleView.Item = SelectedItem;
                            Controls.Add(usergroupMultipleView);
                            currentViewHeight = usergroupMultipleView.MinimumSize.Height;
                            usergroupMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.Domains:
                        if (!m_bMultiCompSelection)
                        {
                            domainSingleView.Item = SelectedItem;
                            Controls.Add(domainSingleView);
                            currentViewHeight = domainSingleView.MinimumSize.Height;
                            domainSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            domainMultipleView.Item = SelectedItem;
                            Controls.Add(domainMultipleView);
                            currentViewHeight = domainMultipleView.MinimumSize.Height;
                            domainMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    case SystemInformationType.Sessions:
                        if (!m_bMultiCompSelection)
                        {
                            sessionSingleView.Item = SelectedItem;
                            Controls.Add(sessionSingleView);
                            currentViewHeight = sessionSingleView.MinimumSize.Height;
                            sessionSingleView.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            sessionMultipleView.Item = SelectedItem;
                            Controls.Add(sessionMultipleView);
                            currentViewHeight = sessionMultipleView.MinimumSize.Height;
                            sessionMultipleView.Dock = DockStyle.Fill;
                        }
                        break;
                    // Item types under OtherTypes are told apart by comparing the display name
                    // with localized resource strings, so an item only matches when its name
                    // equals the resource text for the current UI culture exactly. The first
                    // matching branch wins.
                    case SystemInformationType.OtherTypes:
                        if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_ComputerInformation)
                        {
                            if (!m_bMultiCompSelection)
                            {
                                computerSingleView.Item = selectedItem;
                                Controls.Add(computerSingleView);
                                currentViewHeight = computerSingleView.MinimumSize.Height;
                                computerSingleView.Dock = DockStyle.Fill;
                            }
                            else
                            {
                                computerMultipleView.Item = selectedItem;
                                Controls.Add(computerMultipleView);
                                currentViewHeight = computerMultipleView.MinimumSize.Height;
                                computerMultipleView.Dock = DockStyle.Fill;
                            }
                        }
                        else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_Passwords)
                        {
                            if (!m_bMultiCompSelection)
                            {
                                passwordSingleView.Item = selectedItem;
                                Controls.Add(passwordSingleView);
                                currentViewHeight = passwordSingleView.MinimumSize.Height;
                                passwordSingleView.Dock = DockStyle.Fill;
                            }
                            else
                            {
                                passwordMultipleView.Item = selectedItem;
                                Controls.Add(passwordMultipleView);
                                currentViewHeight = passwordMultipleView.MinimumSize.Height;
                                passwordMultipleView.Dock = DockStyle.Fill;
                            }
                        }
                        else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_TOD)
                        {
                            if (!m_bMultiCompSelection)
                            {
                                TODSingleView.Item = selectedItem;
                                Controls.Add(TODSingleView);
                                currentViewHeight = TODSingleView.MinimumSize.Height;
                                TODSingleView.Dock = DockStyle.Fill;
                            }
                            else
                            {
                                TODMultipleView.Item = selectedItem;
                                Controls.Add(TODMultipleView);
                                currentViewHeight = TODMultipleView.MinimumSize.Height;
                                TODMultipleView.Dock = DockStyle.Fill;
                            }
                        }
                        else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_Registry)
                        {
                            if (!m_bMultiCompSelection)
                            {
                                registrySingleView.Item = selectedItem;
                                Controls.Add(registrySingleView);
                                currentViewHeight = registrySingleView.MinimumSize.Height;
                                registrySingleView.Dock = DockStyle.Fill;
                            }
                            else
                            {
                                registryMultipleView.Item = selectedItem;
                                Controls.Add(registryMultipleView);
                                currentViewHeight = registryMultipleView.MinimumSize.Height;
                                registryMultipleView.Dock = DockStyle.Fill;
                            }
                        }
                        else
                            if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_NetBiosNames)
                            {
                                if (!m_bMultiCompSelection)
                                {
                                    NetBiosNameSingleView.Item = selectedItem;
                                    Controls.Add(NetBiosNameSingleView);
                                    currentViewHeight = NetBiosNameSingleView.MinimumSize.Height;
                                    NetBiosNameSingleView.Dock = DockStyle.Fill;
                                }
                                else
                                {
                                    NetBiosNameMultipleView.Item = selectedItem;
                                    Controls.Add(NetBiosNameMultipleView);
                                    currentViewHeight = NetBiosNameMultipleView.MinimumSize.Height;
                                    NetBiosNameMultipleView.Dock = DockStyle.Fill;
                                }
                            }
                            else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_SecurityPolicy)
                            {
                                if (!m_bMultiCompSelection)
                                {
                                    SecurityPolsSingleView.Item = selectedItem;
                                    Controls.Add(SecurityPolsSingleView);
                                    currentViewHeight = SecurityPolsSingleView.MinimumSize.Height;
                                    SecurityPolsSingleView.Dock = DockStyle.Fill;
                                }
                                else
                                {
                                    SecurityPolsMultipleView.Item = selectedItem;
                                    Controls.Add(SecurityPolsMultipleView);
                                    currentViewHeight = SecurityPolsMultipleView.MinimumSize.Height;
                                    SecurityPolsMultipleView.Dock = DockStyle.Fill;
                                }
                            }
                            else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_SNMP)
                            {
                                if (!m_bMultiCompSelection)
                                {
                                    SNMPSingleView.Item = selectedItem;
                                    Controls.Add(SNMPSingleView);
                                    currentViewHeight = SNMPSingleView.MinimumSize.Height;
                                    SNMPSingleView.Dock = DockStyle.Fill;
                                }
                                else
                                {
                                    SNMPMultipleView.Item = selectedItem;
                                    Controls.Add(SNMPMultipleView);
                                    currentViewHeight = SNMPMultipleView.MinimumSize.Height;
                                    SNMPMultipleView.Dock = DockStyle.Fill;
                                }
                            }
                            else if (selectedItem.SystemInformationDisplayName == Properties.Resources.IDS_VirtualMachines)
                            {
                                if (!m_bMultiCompSelection)
                                {
                                    VirtualMachinesSingleView.Item = selectedItem;
                                    Controls.Add(VirtualMachinesSingleView);
                                    currentViewHeight = VirtualMachinesSingleView.MinimumSize.Height;
                                    VirtualMachinesSingleView.Dock = DockStyle.Fill;
                                }
                                else
                                {
                                    VirtualMachinesMultipleView.Item = selectedItem;
                                    Controls.Add(VirtualMachinesMultipleView);
                                    currentViewHeight = VirtualMachinesMultipleView.MinimumSize.Height;
                                    VirtualMachinesMultipleView.Dock = DockStyle.Fill;
                                }
                            }

                        break;
                }

                // Recomputes the heights from the new currentViewHeight; the computer list is
                // hidden at this point because ClearUI hid it.
                UpdateHeight();
            }
            catch (Exception ex)
            {
                // An exception here can leave a view added but not docked or measured; only the
                // message is logged.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Recomputes both height properties and gives the computer list whatever height the docked
        /// view leaves. Example: view minimum 200, list visible with minimum 150 and height 250,
        /// control height 600: MinimumHeightRequired becomes 350, HeightRequired 450, and the list
        /// is set to 600 − 200 = 400. With the list hidden both properties become 200.
        /// </summary>
        private void UpdateHeight()
        {
            MinimumHeightRequired = currentViewHeight + (compListPanel.Visible ? compListPanel.MinimumSize.Height : 0);
            // Uses the list height from before the next line resizes it, so HeightRequired
            // reflects the previous layout. If a HeightChanged listener resizes this control,
            // Details_SizeChanged re-enters this method; the equality checks in the setters end
            // the chain once the values settle.
            HeightRequired = currentViewHeight + (compListPanel.Visible ? compListPanel.Height : 0);
            // Runs even while the list is hidden, so it already has the right height when it is
            // shown.
            compListPanel.Height = Height - currentViewHeight;

            if (compListPanel.Visible)
            {
                // Gives keyboard focus to the grid on every recalculation while the list is
                // visible, including each resize of this control.
                dgvCompList.Select();
            }

            LANDETROLog.LogInfo("Desired height changed to: {0}", MinimumHeightRequired);
        }

        /// <summary>
        /// The null check covers a control with no subscribers, since raising an event with no
        /// handlers would throw.
        /// </summary>
        private void OnMinimumHeightChanged()
        {
            if (MinimumHeightChanged != null)
                MinimumHeightChanged(this, new EventArgs());
        }

        /// <summary>
        /// Same pattern as OnMinimumHeightChanged, used for HeightChanged.
        /// </summary>
        private void OnHeightChanged()
        {
            if (HeightChanged != null)
                HeightChanged(this, new EventArgs());
        }

        /// <summary>
        /// Same pattern again, called from compListPanel_VisibleChanged after UpdateHeight.
        /// </summary>
        private void OnCompListVisibleChanged()
        {
            if (CompListVisibleChanged != null)
                CompListVisibleChanged(this, new EventArgs());
        }

        /// <summary>
        /// Toggles the affected list. If it is already shown it is hidden. Otherwise the list is
        /// loaded and shown and both button labels are updated; this also replaces an unaffected
        /// list that was showing. The sender is not used, so the click acts on selectedItem
        /// whichever view raised it.
        /// </summary>
        private void OnViewAffected(object sender, EventArgs e)
        {
            try
            {
                if (affectedCompListVisible)
                {
                    // Hiding fires compListPanel_VisibleChanged, which shrinks the height figures
                    // and notifies the host before the flag is cleared.
                    compListPanel.Visible = false;
                    AffectedCompListVisible = false;
                }
                else
                {
                    // Loading makes the panel visible, so CompListVisibleChanged is raised inside
                    // this call, before the flags below are set. Listeners that read
                    // AffectedCompListVisible at that moment still see the old value.
                    LoadAffectedComputers(selectedItem);
                    AffectedCompListVisible = true;
                    UnaffectedCompListVisible = false;
                }

                ResumeLayout();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Toggles the unaffected list in the same way as OnViewAffected, again acting on
        /// selectedItem rather than on the view that raised the event.
        /// </summary>
        private void OnViewNotAffected(object sender, EventArgs e)
        {
            try
            {
                if (unaffectedCompListVisible)
                {
                    compListPanel.Visible = false;
                    UnaffectedCompListVisible = false;
                }
                else
                {
                    // As with the affected list, the panel becomes visible, and
                    // CompListVisibleChanged fires, before the flags are updated.
                    LoadUnaffectedComputers(selectedItem);
                    AffectedCompListVisible = false;
                    UnaffectedCompListVisible = true;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Removes any filter and sort a user set on the grid, so a newly bound list shows in the
        /// order CompareEntries produced and is not hidden by a filter left from the previous list.
        /// </summary>
        private void ClearFilterSortCompGrid()
        {
            for (int colNum = 0; colNum < gridViewItemList.Columns.Count; colNum++)
            {
                (this.gridViewItemList.Columns[colNum]).ClearFilter();
                (this.gridViewItemList.Columns[colNum]).SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }   
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal in the
        /// query templates. Example: Admin's share becomes Admin''s share. Null stays null, and
        /// string.Format then inserts it as an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the grid with the computers not affected by the item. It queries the database
        /// through a template chosen by item type, builds CompEntry rows, sorts them and binds
        /// them, then shows the list. The label under the grid is shown when no row came back,
        /// including when no template matched.
        /// </summary>
        private void LoadUnaffectedComputers(SystemInformationInfo item)
        {
            try
            {
                // Each new list starts sorted ascending by display name, whatever sort was used
                // before.
                sortCriteria = CompListColumn.DisplayName;
                sortAscending = true;
                labelNoUnaffected.Visible = false;
                // Clears the current list first, so a failed or skipped query leaves an empty grid
                // rather than the previous rows.
                compCache.Clear();

                // Rows from the unaffected queries carry no service data, so the three service
                // columns are hidden even for a Services item.
                colAccountName.Visible = false;
                colServicesStatus.Visible = false;
                colStartupType.Visible = false;
         
                string queryFormat = null;
                // The branding string with id 28 becomes argument {0} of each template and the
                // escaped item name becomes {1}.
                string prodname = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                // Escaped once here and used in every template below.
                string itemName = EscapeSqlValue(item.SystemInformationDisplayName);
                switch (item.SystemInformationType)
                {
                    case SystemInformationType.Shares:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByShares, prodname, itemName);
                        break;
                    case SystemInformationType.Services:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByServices, prodname, itemName);
                        break;
                    case SystemInformationType.Processes:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByProcesses, prodname, itemName);
                        break;
                    case SystemInformationType.Users:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByUsers, prodname, itemName);
                        break;
                    case SystemInformationType.LogOnUsers:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByLogOnUsers, prodname, itemName);
                        break;
                    case SystemInformationType.UserGroups:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByGroups, prodname, itemName);
                        break;
                    case SystemInformationType.Domains:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByDomains, prodname, itemName);
                        break;
                    case SystemInformationType.Sessions:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedBySessions, prodname, itemName);
                        break;
                    // Only the listed display names get a query; any other name leaves queryFormat
                    // null and no query runs. The Registry template is given only the item name,
                    // as argument {0}.
                    case SystemInformationType.OtherTypes:
                        if (item.SystemInformationDisplayName == Properties.Resources.IDS_ComputerInformation)
                            queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByComputer, prodname, itemName);
                        else
                            if (item.SystemInformationDisplayName == Properties.Resources.IDS_Passwords)
                                queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByPassword, prodname, itemName);
                            else
                                if (item.SystemInformationDisplayName == Properties.Resources.IDS_TOD)
                                    queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByTOD, prodname, itemName);
                                else
                                    if (item.SystemInformationDisplayName == Properties.Resources.IDS_Registry)
                                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByRegistry, itemName);
                                    else
                                        if (item.SystemInformationDisplayName == Properties.Resources.IDS_NetBiosNames)
                                            queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedByNames, prodname, itemName);
                                        else
                                            if (item.SystemInformationDisplayName == Properties.Resources.IDS_SecurityPolicy)
                                                queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedBySecurityPols, prodname, itemName);
                                            else
                                                if (item.SystemInformationDisplayName == Properties.Resources.IDS_SNMP)
                                                    queryFormat = string.Format(Properties.InternalStrings.QRY_GetNotAffectedBySNMP, prodname, itemName);
                        break;
                }

                // Skips the database when no template was chosen, so the grid is bound to the
                // cleared list and the empty-result label appears.
                if (!string.IsNullOrEmpty(queryFormat))
                {
                    DataSet ds;
                    int itemIndex = 0;

                    // Reads only the first table of the result. It must hold Name, IP, OS,
                    // LastScanned and ComputerID columns; a null ComputerID makes Field<int>
                    // throw, the catch logs it, and the panel is not shown.
                    ds = DBConnection.GetDataSet(queryFormat);
                    // ToList enumerates the rows once in query order, so the captured counter
                    // gives each entry its row position as ItemIndex. Example: rows B then A get 0
                    // and 1; after the name sort A comes first but keeps index 1. ItemIndex is
                    // what the click handlers use to find the entry.
                    compCache = ds.Tables[0].AsEnumerable().Select(dr => new CompEntry
                    {
                        Name = dr.Field<string>("Name"),
                        IPAddress = dr.Field<string>("IP"),
                        OS = dr.Field<string>("OS"),
                        LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                        ImageIndex = CatHardwareUtils.GetImageIndex(dr.Field<string>("OS")),
                        ItemIndex = itemIndex++,
                        ComputerID = dr.Field<int>("ComputerID")
                    }).ToList();
                    // List.Sort is not stable, so entries that compare equal, such as two with the
                    // same name, may come out in either order.
                    compCache.Sort(delegate(CompEntry comp1, CompEntry comp2) { return CompareEntries(comp1, comp2); });
                }

                // Filters and sort are cleared before binding so the new rows are not filtered by
                // a condition meant for the old list.
                ClearFilterSortCompGrid();
                // Setting null first makes the grid drop its old binding. This matters when no
                // query ran, because compCache is then the same cleared list instance as before
                // and reassigning it alone may not refresh the grid.
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                // Showing the panel fires compListPanel_VisibleChanged, which recalculates heights
                // and raises CompListVisibleChanged.
                compListPanel.Visible = true;
                // Set after the panel is shown; the label is a child of compListPanel and is
                // visible only for an empty list.
                labelNoUnaffected.Visible = compCache.Count == 0;
            }
            catch (Exception ex)
            {
                // On failure the panel visibility is left as it was and the error is only logged.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Affected-computers path for a Services item, called only from LoadAffectedComputers. It
        /// relies on the caller having reset the sort, the label and compCache, and on the caller's
        /// try block to catch its exceptions. It shows the three service columns and also reads the
        /// AccountName, Start and Status columns from the result.
        /// </summary>
        private void LoadAffectedComputersByServices(SystemInformationInfo item)
        {
            // Same argument layout as the other templates: branding string as {0}, escaped item
            // name as {1}.
            string prodname = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
            string queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByServices, prodname, EscapeSqlValue(item.SystemInformationDisplayName));

            colAccountName.Visible = true;
            colServicesStatus.Visible = true;
            colStartupType.Visible = true;

            // Both item lists are cleared before they are refilled, so calling this for several
            // services in a row does not stack duplicate entries.
            reposServiceStatus.Items.Clear();
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_STOPPED);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_START_PENDING);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_STOP_PENDING);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_RUNNING);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_CONTINUE_PENDING);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_PAUSE_PENDING);
            reposServiceStatus.Items.Add(Properties.Resources.IDS_SERVICE_PAUSED);

            reposStartupType.Items.Clear();
            reposStartupType.Items.Add(Properties.Resources.IDS_STARTUP_AUTOMATIC);
            reposStartupType.Items.Add(Properties.Resources.IDS_STARTUP_MANUAL);
            reposStartupType.Items.Add(Properties.Resources.IDS_STARTUP_DISABLED);

            if (!string.IsNullOrEmpty(queryFormat))
            {
                DataSet ds;
                int itemIndex = 0;

                // Start and Status must be non-null integers; a null makes Field<int> throw, which
                // ends the load in the caller's catch before the panel is shown.
                ds = DBConnection.GetDataSet(queryFormat);
                // Same row mapping as the other loaders, plus the service account name and the
                // start and status values turned into text by CatHardwareUtils.
                compCache = ds.Tables[0].AsEnumerable().Select(dr => new CompEntry
                {
                    Name = dr.Field<string>("Name"),
                    IPAddress = dr.Field<string>("IP"),
                    OS = dr.Field<string>("OS"),
                    LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                    ServicesAccountName = dr.Field<string>("AccountName"),
                    ServicesStartText = CatHardwareUtils.GetStartUpType(dr.Field<int>("Start")),
                    ServicesStatusText = CatHardwareUtils.GetServiceStatus(dr.Field<int>("Status")),
                    ImageIndex = CatHardwareUtils.GetImageIndex(dr.Field<string>("OS")),
                    ItemIndex = itemIndex++,
                    ComputerID = dr.Field<int>("ComputerID")
                }).ToList();
                compCache.Sort(delegate(CompEntry comp1, CompEntry comp2) { return CompareEntries(comp1, comp2); });
            }

            ClearFilterSortCompGrid();
            dgvCompList.DataSource = null;
            // Rebinds through null for the same reason as in LoadUnaffectedComputers; an empty
            // result shows an empty grid, without labelNoUnaffected.
            dgvCompList.DataSource = compCache;
            compListPanel.Visible = true;
        }

        /// <summary>
        /// Fills the grid with the computers affected by the item, following the same steps as
        /// LoadUnaffectedComputers. Services items go to LoadAffectedComputersByServices. An empty
        /// result leaves an empty grid with labelNoUnaffected hidden.
        /// </summary>
        private void LoadAffectedComputers(SystemInformationInfo item)
        {
            try
            {
                sortCriteria = CompListColumn.DisplayName;
                sortAscending = true;
                labelNoUnaffected.Visible = false;
                // Cleared before the switch so the Services path, which returns early, also starts
                // from an empty list.
                compCache.Clear();
                string prodname = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                string itemName = EscapeSqlValue(item.SystemInformationDisplayName);
                
                string queryFormat = null;
                // Hidden for every type here; the Services path shows them again.
                colAccountName.Visible = false;
                colServicesStatus.Visible = false;
                colStartupType.Visible = false;

                switch (item.SystemInformationType)
                {
                    case SystemInformationType.Shares:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByShares, prodname, itemName);
                        break;
                    case SystemInformationType.Services:
                        // Returns right after, so the binding code below is skipped; the Services
                        // method does its own binding and shows the panel itself.
                        LoadAffectedComputersByServices(item);
                        return;
                    case SystemInformationType.Processes:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByProcesses, prodname, itemName);
                        break;
                    case SystemInformationType.Users:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByUsers, prodname, itemName);
                        break;
                    case SystemInformationType.LogOnUsers:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByLogOnUsers, prodname, itemName);
                        break;
                    case SystemInformationType.UserGroups:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByGroups, prodname, itemName);
                        break;
                    case SystemInformationType.Domains:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByDomains, prodname, itemName);
                        break;
                    case SystemInformationType.Sessions:
                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedBySessions, prodname, itemName);
                        break;
                    // As in the unaffected path, only these display names get a query and any
                    // other name leaves the grid empty. Here the Registry template receives both
                    // arguments.
                    case SystemInformationType.OtherTypes:
                        if (item.SystemInformationDisplayName == Properties.Resources.IDS_ComputerInformation)
                            queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByComputer, prodname, itemName);
                        else
                            if (item.SystemInformationDisplayName == Properties.Resources.IDS_Passwords)
                                queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByPassword, prodname, itemName);
                            else
                                if (item.SystemInformationDisplayName == Properties.Resources.IDS_TOD)
                                    queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByTOD, prodname, itemName);
                                else
                                    if (item.SystemInformationDisplayName == Properties.Resources.IDS_Registry)
                                        queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByRegistry, prodname, itemName);
                                    else
                                        if (item.SystemInformationDisplayName == Properties.Resources.IDS_NetBiosNames)
                                            queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedByNames, prodname, itemName);
                                        else
                                            if (item.SystemInformationDisplayName == Properties.Resources.IDS_SecurityPolicy)
                                                queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedBySecurityPols, prodname, itemName);
                                            else
                                                if (item.SystemInformationDisplayName == Properties.Resources.IDS_SNMP)
                                                    queryFormat = string.Format(Properties.InternalStrings.QRY_GetAffectedBySNMP, prodname, itemName);
                        break;
                }

                // With no template, the grid is bound to the cleared list and shown empty.
                if (!string.IsNullOrEmpty(queryFormat))
                {
                    DataSet ds;
                    int itemIndex = 0;

                    ds = DBConnection.GetDataSet(queryFormat);
                    // Same mapping as in LoadUnaffectedComputers: ItemIndex is the row's position
                    // in the query result before sorting.
                    compCache = ds.Tables[0].AsEnumerable().Select(dr => new CompEntry
                    {
                        Name = dr.Field<string>("Name"),
                        IPAddress = dr.Field<string>("IP"),
                        OS = dr.Field<string>("OS"),
                        LastScanned = dr.Field<DateTime?>("LastScanned") ?? MinDateTime,
                        ImageIndex = CatHardwareUtils.GetImageIndex(dr.Field<string>("OS")),
                        ItemIndex = itemIndex++,
                        ComputerID = dr.Field<int>("ComputerID")
                    }).ToList();
                    compCache.Sort(delegate(CompEntry comp1, CompEntry comp2) { return CompareEntries(comp1, comp2); });
                }
                

                ClearFilterSortCompGrid();
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Direction used by CompareEntries. The loaders reset it to true, so every new list starts
        /// ascending.
        /// </summary>
        private bool sortAscending = true;
        /// <summary>
        /// Compares two entries by the field in sortCriteria; descending order is produced by
        /// swapping the arguments. Strings use culture-sensitive string.Compare, where null sorts
        /// before any text and digits are compared one by one, so PC10 sorts before PC2. A
        /// sortCriteria value not handled here returns 0 and leaves the order to List.Sort.
        /// </summary>
        private int CompareEntries(CompEntry comp1, CompEntry comp2)
        {
            try
            {
                switch (sortCriteria)
                {
                    case CompListColumn.DisplayName:
                        return sortAscending ? string.Compare(comp1.DisplayName, comp2.DisplayName) : string.Compare(comp2.DisplayName, comp1.DisplayName);
                    case CompListColumn.OS:
                        return sortAscending ? string.Compare(comp1.OS, comp2.OS) : string.Compare(comp2.OS, comp1.OS);
                    case CompListColumn.LastScanned:
                        return sortAscending ? DateTime.Compare(comp1.LastScanned, comp2.LastScanned) : DateTime.Compare(comp2.LastScanned, comp1.LastScanned);
                }
            }
            catch (Exception ex)
            {
                // If a comparison throws, the error is logged and 0 is returned, so the sort
                // continues and treats the pair as equal.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Runs on every show or hide of the list, whether from a load, a toggle, ClearUI or a
        /// double-click. It recalculates the heights before notifying listeners, so
        /// CompListVisibleChanged handlers already see the new figures.
        /// </summary>
        private void compListPanel_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Comp list is {0}.", compListPanel.Visible ? "visible" : "hidden");
                UpdateHeight();
                OnCompListVisibleChanged();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Resizing this control gives the computer list the space left under the docked view and
        /// may change HeightRequired.
        /// </summary>
        private void Details_SizeChanged(object sender, EventArgs e)
        {
            UpdateHeight();
        }

        /// <summary>
        /// Passes printableComponentLink1, which the designer binds to dgvCompList, so the export
        /// covers the grid with its current columns and rows. There is no try block here.
        /// </summary>
        private void exportItemsToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CatHardwareUtils.ExportItems(printableComponentLink1);
        }

        /// <summary>
        /// Selects the computer of the double-clicked row in the computers tree and hides the list.
        /// Negative row handles, as used for group rows, are skipped.
        /// </summary>
        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            // we want to update the tree to display only the selected comp
            try
            {
                if (gridViewItemList.FocusedRowHandle >= 0)
                {
                    int lastFocusedRow = gridViewItemList.FocusedRowHandle;

                    // Reads the ItemIndex column as display text and parses it back to an integer;
                    // the column has no display format, so the text is the plain number.
                    int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellDisplayText(lastFocusedRow, colComputerIndex.FieldName));
                    // First throws if no entry has that index; the catch logs it and the tree
                    // selection is not changed.
                    int selectedComp = compCache.First(c => c.ItemIndex == itemIndex).ComputerID;
                    // The list is hidden before the tree selection is applied, which fires
                    // compListPanel_VisibleChanged. The toggle flags are not cleared here.
                    compListPanel.Visible = false;

                    LANDETROLog.LogInfo("Selecting one node with ID {0}", selectedComp);

                    // A one-node selection of entity type Computer with the row's database ID.
                    List<NodeToSelect> nodeList = new List<NodeToSelect> { new NodeToSelect(FrameworkLib.Utils.Enums.EntityType.Computer, selectedComp) };
                    TopParent.Framework.ComputersTree.ApplySelection(new SelectNodesEventArgs(nodeList));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Opens the properties dialog for the computer in the focused row, found by ItemIndex as
        /// in gridViewItemList_DoubleClick. There is no try block here, so a failed lookup or parse
        /// raises its exception out of this Click handler.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewItemList.FocusedRowHandle >= 0)
            {
                int lastFocusedRow = gridViewItemList.FocusedRowHandle;
                int itemIndex = Convert.ToInt32(gridViewItemList.GetRowCellDisplayText(lastFocusedRow, colComputerIndex.FieldName));
                int selectedComp = compCache.First(c => c.ItemIndex == itemIndex).ComputerID;

                // Only a positive ComputerID opens the dialog; zero or a negative ID does nothing.
                if (selectedComp > 0)
                {
                    // The ID is cast to uint, which is lossless here because only positive values
                    // pass the check above. ShowDialog blocks until the user closes the dialog.
                    computergroupproperties.dlgComputerGroupProperties compProps = new computergroupproperties.dlgComputerGroupProperties((uint)selectedComp, 0u, 0);
                    compProps.ShowDialog();
                }
            }
        }

    }
}
