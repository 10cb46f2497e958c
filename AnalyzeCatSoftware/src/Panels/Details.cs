/*
 * Holds the state of a software details page and the public properties other code uses to drive
 * it. Assigning a different SelectedSoftware stores it and calls UpdateView. The two height
 * properties store a new value and then call OnMinimumHeightChanged or OnHeightChanged, but only
 * when the value really changes. The two visibility properties keep independent flags and rewrite
 * the show/hide link captions on all seventeen category multiple-views, formatting resource
 * strings with the selected software's display name, so SelectedSoftware must be set first for
 * them to change anything visible. CompListVisible reads the computer-list panel itself, and
 * MultiCompSelection is a write-only flag.
 */
namespace AnalyzeCatSoftware.Panels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using AnalyzeCatSoftware.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Menu;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Export.Text;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors;
    using computergroupproperties;
    using AnalyzeCatSoftware.Properties;
    using Utils;
    using Properties;
    using CalvaTro.UI;

    /// <summary>
    /// User control class that displays software details
    /// </summary>
    internal partial class Details : EmptyPageControl
    {
        #region private members

        private CompListColumn sortCriteria;
        private int currentViewHeight = 0;
        /// <summary>
        /// Null until SelectedSoftware is assigned. While it is null, both visibility setters still
        /// store their flag but leave every caption unchanged.
        /// </summary>
        private SoftwareInfo selectedSoftware = null;
        /// <summary>
        /// Backing field for MinimumHeightRequired, starting at 0. Because the setter skips equal
        /// values, assigning 0 before any other value raises no notification.
        /// </summary>
        private int minimumHeightRequired;
        /// <summary>
        /// Backing field for HeightRequired, also starting at 0, so a first assignment of 0 is
        /// ignored in the same way.
        /// </summary>
        private int heightRequired;
        /// <summary>
        /// Flag behind AffectedCompListVisible. It is independent of unaffectedCompListVisible:
        /// opening one list resets only the other list's captions, never the other flag.
        /// </summary>
        private bool affectedCompListVisible = false;
        /// <summary>
        /// Flag behind UnaffectedCompListVisible, changed only through that property. Setting
        /// AffectedCompListVisible never clears it.
        /// </summary>
        private bool unaffectedCompListVisible = false;
        /// <summary>
        /// Set only through MultiCompSelection, which has no getter, so the stored value can be
        /// read only from inside the class.
        /// </summary>
        private bool m_bMultiCompSelection = false;

        private EventHandler m_oHideCompListHandler = null;
        private EventHandler m_oViewAffectedCompListHandler = null;
        private EventHandler m_oViewUnaffectedCompListHandler = null;
        /// <summary>
        /// Component container of the kind the Windows Forms designer creates. The fields from here
        /// down are the page's controls, grid columns, in-place editors, printing objects, menus
        /// and image lists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList imageListDetails;
        private ImageList imageListComps;
        /// <summary>
        /// Panel holding the computer list. Its Visible property is what CompListVisible reports,
        /// independently of the two list flags above.
        /// </summary>
        private Panel compListPanel;
        private Label labelNoUnaffected;
        /// <summary>
        /// Grid control shown through gridViewItemList. The GridColumn fields below hold grid
        /// columns, and the RepositoryItem fields hold in-place editors that columns can use to
        /// show dates, check boxes, combo boxes and images.
        /// </summary>
        private GridControl dgvCompList;
        private GridView gridViewItemList;
        private GridColumn colImageIndex;
        private RepositoryItemImageComboBox reposCmbVL;
        private GridColumn colItemName;
        private GridColumn colOSGrid;
        private GridColumn colLastScannedGrid;
        private RepositoryItemDateEdit repositoryItemDateTimeField;
        private GridColumn colComputerIndex;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemImageComboBox reposCmbOS;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn colUpToDate;
        private GridColumn colIsRealTimeProtectionEnabled;
        private GridColumn colEngineVersion;
        private GridColumn colDatabaseVersion;
        private GridColumn colDatabaseTime;
        private GridColumn colSignaturesCount;
        private GridColumn colLastScan;
        private GridColumn colThreadLog;
        private GridColumn colExpirationDate;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colFirewallStatusText;
        private RepositoryItemComboBox repositoryItemComboBoxFirewallStatus;
        private GridColumn colVPNTypeText;
        private RepositoryItemComboBox repositoryItemVPNType;
        private GridColumn colIsDefaultBrowser;
        private RepositoryItemCheckEdit repositoryItemIsDefaultBrowser;
        private GridColumn colPopUpBlocker_IsEnabled;
        private RepositoryItemComboBox repositoryItemPopUpBlocker_IsEnabled;
        private GridColumn colProxyModeText;
        private RepositoryItemComboBox repositoryItemProxyModeText;
        private GridColumn colProxyIP;
        private GridColumn colProxyPort;
        private GridColumn colIsCertCompliant;
        private RepositoryItemCheckEdit repositoryItemCheckIsCertCompliant;
        private GridColumn colIsRunning;
        private RepositoryItemCheckEdit repositoryItemCheckIsRunning;
        private GridColumn colIsConnected;
        private RepositoryItemCheckEdit repositoryItemCheckIsConnected;
        private GridColumn colAgentIsEnabled;
        private RepositoryItemComboBox repositoryItemAgentIsEnabled;
        private GridColumn colLastScanTime;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn colStatus;
        private RepositoryItemComboBox repositoryItemIsEnabled;
        private GridColumn colIsSystemInCompliance;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn colLastUpdateTime;
        private RepositoryItemDateEdit repositoryItemLastUpdateTime;
        private RepositoryItemComboBox repositoryItemComboBoxYesNo;
        private RepositoryItemDateEdit repositoryItemDateEdit5;
        private GridColumn colUnAuthorized;
        /// <summary>
        /// DevExpress printing objects: a PrintableComponentLink wraps a printable control so that
        /// the PrintingSystem can build a document from it for printing or export.
        /// </summary>
        private PrintingSystem printingSystemListItems;
        private PrintableComponentLink printableComponentLink1;
        /// <summary>
        /// Context menu with items to export to a file, customize and open properties, split by a
        /// separator.
        /// </summary>
        private ContextMenuStrip contextItems;
        private ToolStripMenuItem exportItemsToFileToolStripMenuItem;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ImageList imageList1;
        private Panel pnlNoData;
        private ToolStripSeparator toolStripMenuItem1;
        private ImageList imglstOperatingSystems;
        #endregion

        #region public members

        /// <summary>
        /// Gets or sets the associated software object for this page
        /// </summary>
        public SoftwareInfo SelectedSoftware
        {
            // Returns the stored reference. Null means nothing has been selected yet.
            get { return this.selectedSoftware; }
            set
            {
                // The != test means that assigning the object already held, or assigning null
                // while nothing is held, does no work. UpdateView therefore runs only on a real
                // change of selection.
                if (this.selectedSoftware != value)
                {
                    // The field is stored before UpdateView is called, so the refresh reads the
                    // new selection through this field and not the old one.
                    this.selectedSoftware = value;
                    UpdateView();
                }
            }
        }


        /// <summary>
        /// Gets or sets the minimum height required for this control to be displayed
        /// </summary>
        public int MinimumHeightRequired
        {
            get 
            { 
                return this.minimumHeightRequired; 
            }
            set
            {
                // Equal values return early, so listeners are not notified twice for the same
                // height. There is no range check: zero or negative values are stored and
                // announced as given.
                if (value == this.minimumHeightRequired) return;
                // The field is updated before the notification, so a handler that reads
                // MinimumHeightRequired sees the new value.
                this.minimumHeightRequired = value;
                this.OnMinimumHeightChanged();
            }
        }

        /// <summary>
        /// Gets or sets the height required for this control to be displayed
        /// </summary>
        public int HeightRequired
        {
            get { return this.heightRequired; }
            set
            {
                // Same early return as MinimumHeightRequired. For example, setting 120 twice
                // notifies once, and setting 0 on a fresh control notifies never.
                if (value == this.heightRequired) return;
                // Stored before OnHeightChanged runs, so handlers read the new height through the
                // getter.
                this.heightRequired = value;
                this.OnHeightChanged();
            }
        }

        /// <summary>
        /// Records whether the affected-computer list is open and keeps every view's link captions
        /// in step with it. The flag is stored even when no software is selected.
        /// </summary>
        public bool AffectedCompListVisible
        {
            get 
            { 
                return this.affectedCompListVisible; 
            }
            set 
            { 
                // Stored unconditionally, before any caption work and with no check for an
                // unchanged value. Setting the same value again rewrites all captions with freshly
                // formatted text.
                this.affectedCompListVisible = value;
                // True: each view's affected link gets the hide text, and each unaffected link is
                // reset to its view text. A view therefore never offers to hide the unaffected
                // list once the affected one is opened.
                if (value)
                {
                    // Without a selected software there is no display name to format. The captions
                    // keep their earlier text until this property is set again after a selection.
                    if (this.selectedSoftware != null)
                    {
                        // The display name is the only format argument, so it appears wherever the
                        // resource string has {0}. A null name is formatted as an empty string,
                        // and the resource is read again on every call.
                        this.applicationMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                           this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewAffectedText=string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_HideAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                    // Second pass on the same views: the unaffected links return to their view
                    // caption. The unaffectedCompListVisible flag itself keeps its value.
                    if (this.selectedSoftware != null)
                    {
                        this.applicationMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                           this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                }
                else
                {
                    // False resets only the affected links to their view caption. The unaffected
                    // captions are not touched, so they keep whatever text the last call gave
                    // them.
                    if (this.selectedSoftware != null)
                    {
                        // Example: closing the affected list after it was opened turns every
                        // view's affected link from the IDS_HideAffectedCompGeneralApp text back
                        // to the IDS_ViewAffectedCompGeneralApp text, with the same display name.
                        this.applicationMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of AffectedCompListVisible for the unaffected list, with the affected and
        /// unaffected roles swapped in both branches.
        /// </summary>
        public bool UnaffectedCompListVisible
        {
            get 
            { 
                return this.unaffectedCompListVisible; 
            }
            set 
            { 
                // Stored first and with no change check, like the affected flag.
                // AffectedCompListVisible is not cleared here; only its captions are reset.
                this.unaffectedCompListVisible = value;
                // Example: with software selected, AffectedCompListVisible = true gives
                // hide-affected and view-unaffected captions. UnaffectedCompListVisible = true
                // then turns them into view-affected and hide-unaffected, while
                // affectedCompListVisible stays true.
                if (value)
                {
                    // Same null guard as the affected setter. Without a selection no caption
                    // changes, but the flag above is already stored.
                    if (this.selectedSoftware != null)
                    {
                        this.applicationMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                           this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_HideUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                    // The affected links return to their view caption, so no view still offers to
                    // hide the affected list while the unaffected one is open.
                    if (this.selectedSoftware != null)
                    {
                        this.applicationMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewAffectedText = string.Format(Resources.IDS_ViewAffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                }
                else
                {
                    // False resets only the unaffected links to their view caption. The affected
                    // captions keep their current text, whether that is a view or a hide caption.
                    if (this.selectedSoftware != null)
                    {
                        // Uses IDS_ViewUnaffectedCompGeneralApp, the same resource the affected
                        // setter uses when it resets these links. Both properties therefore
                        // produce identical view captions.
                        this.applicationMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.FirewallAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.P2PAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntiphishingAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntivirusAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.AntispywareAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VPNClientAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.BackupAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.WebBrowserAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.InstantMessengerAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DiskEncryptionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.PatchManagementAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.VirtualMachineAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DataLossPreventionAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.DeviceAccessControlAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.HealthAgentAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                        this.URLFilteringAppMultipleView.ViewUnaffectedText = string.Format(Resources.IDS_ViewUnaffectedCompGeneralApp,
                            this.selectedSoftware.SoftwareDisplayName);
                    }
                }
            }
        }

        /// <summary>
        /// Gets if the Computer List is visible
        /// </summary>
        public bool CompListVisible
        {
            // Reads the panel rather than either list flag. Control.Visible also returns false
            // while a parent control is hidden, even if the panel's own setting is true.
            get
            {
                return this.compListPanel.Visible;
            }
        }

        /// <summary>
        /// Sets the flag value for multiple child selection
        /// </summary>
        public bool MultiCompSelection
        {
            // Write-only. Assignment stores the flag in m_bMultiCompSelection and refreshes
            // nothing, so any effect appears only when the class next reads the field.
            set
            {
                this.m_bMultiCompSelection = value;
            }
        }

        #endregion
    }
}
