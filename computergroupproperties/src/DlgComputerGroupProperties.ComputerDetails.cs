/*
 * Shows and edits the properties of a computer or computer group, and loads the current computer's
 * details into the General and Agent Status tabs. The constructor opens ComputerSettings for the
 * computer, reads its two WAN flags and disables the controls that WAN-mode agents may not change.
 * GetGeneralDetailsComputer then drives loading: it queries name, IP and network role, fills
 * credentials from the settings, reads agent status, schedule and auto-remediation state, and
 * selects the scanning profile. The public *Changed flags record what the user edited and feed
 * RequiresTreeReload or RequiresTreeClientsRefresh. ValidateComputerCredentials checks the
 * credential inputs before they are saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Collections.Generic;
using CalvaTro;
using DevExpress.XtraGrid.Views.Base;
using Branding;
using computergroupproperties.Relays;
using CrmiModuleLib;
using HubBetweenProducts.Interfaces;
using Logging;

namespace computergroupproperties
{
    public partial class DlgComputerGroupProperties : Form
    {
        /// <summary>
        /// Raw NetworkRole text that GetComputerInfo compares against; a match is swapped for the
        /// localized resource string before it reaches the UI.
        /// </summary>
        private const string IDS_MobileDevice = "Mobile Device";
        private bool m_bModifiedAgentRecurrence;
        private bool m_bModifiedNetworkDiscoveryRecurrence;
        private bool m_isOuRecursiveChanged;
        private bool isWanAgent;
        private bool isAgentFunctioningInWanMode;

        private long ComputerID;
        private uint computerGroupID;
        private uint origComputerGroupID;
        private int m_nAgentDatabaseStatus = -1;
        private int m_nAgentCRMIStatus = -1;
        /// <summary>
        /// Filled in GetGeneralDetailsComputer from the computer's settings, or, when none is
        /// stored, from the text of the selected Full Scan item.
        /// </summary>
        private string AgentProfile = String.Empty;
      
        private ComputerGroupType GroupType = ComputerGroupType.Domain;
        private string GroupName = String.Empty;
        private string GroupValue = String.Empty;
        private int m_nDefaultTab;
        private bool m_showAttributesOnly;
        private int computerType;
        /// <summary>
        /// Recurrence data for the agent activity schedule and for network discovery; the matching
        /// m_bModified flags above are paired with them.
        /// </summary>
        private CommonUtils.Recurrency.RecurrenceData agentRecurrenceData;
        private CommonUtils.Recurrency.RecurrenceData m_ScheduleRecNetworkDiscovery;
        private AutoRemediationSettings m_AutoRemediationSettingsComputer;
        private ComputerSettingsConfig ComputerSettings;
        private List<ComputerGrouppingAttribute> listAttributes = new List<ComputerGrouppingAttribute>();
        private List<ComputerGrouppingAttribute> listAttributesDeleted = new List<ComputerGrouppingAttribute>();
        private RelayManagementConfig crmiRelayManagement;
        private bool m_uninstallAgentCanProceed;
       
        private int _NSSADOConnection;
        private dlgThreadProgress m_ThreadProgress;
        /// <summary>
        /// Attribute keys for network role, operating system and relay to use, kept as constants so
        /// every lookup uses the same spelling.
        /// </summary>
        private const string netRoleAttribute = "networkroleattribute";
        private const string osAttribute = "operatingsystemattribute";
        private const string relayAttribute = "relaytouseattribute";
        /// <summary>
        /// Backing fields for the public change flags below; write them through the properties so
        /// the tree refresh flags are raised too.
        /// </summary>
        private bool _credentialsChanged;
        private bool _agentStatusChanged;
        private bool _autoRemediationChanged;
        private bool _attributesChanged;
        private bool _relayToUseChanged;
        private bool _groupingAttributeChanged;
        /// <summary>
        /// Set once in the constructor; messageBoxTitle is the branded product name used as the
        /// caption of the validation warnings.
        /// </summary>
        private readonly IBranding branding;
        private readonly string messageBoxTitle;
        private ComputerGrouppingAttribute currentAttribute;
        private dlgAddGroupingAttribute dlgNewAttribute;
        private RelaysData _relayData;

        private IContainer components;
        private TabControl pcProperties;
        private TabPage tcGeneralComputer;
        private TabPage tcAgentStatusComputer;
        private TabPage tcNetworkDiscovery;
        private Button btnApply;
        private Button btnCancel;
        private Button btnOk;
        private PictureBox pbGeneralComputer;
        private Label lblDescriptionGeneralComputer;
        private GroupBox gbComputerDetails;
        private TextBox edGCDCComputerType;
        private TextBox edGCDCComputerName;
        private Label label2;
        private Label label1;
        private GroupBox gbCredentials;
        private CheckBox cbGCCAuthenticateUsing;
        private Label lblCredentilsComputerStatusValue;
        private ComboBox cmbGCCAuthenticate;
        private Button btnGCCOpenFile;
        private TextBox edGCCPrivateKeyFile;
        private Label lblPasswordComputer;
        private TextBox edGCCUserName;
        private Label label48;
        private TabPage tcGeneralGroup;
        private TabPage tcAgentStatusGroup;
        private GroupBox gbCredentialsGroup;
        private Button btnGGCOpenFile;
        private TextBox edGGCPrivateKeyFile;
        private Label lblPasswordGroup;
        private TextBox edGGCUserName;
        private Label label5;
        private ComboBox cmbGGCAuthenticate;
        private CheckBox cbGGCAuthenticateUsing;
        private Label lblCredentilsGroupStatusValue;
        private Label label7;
        private GroupBox gbGGGroupDetails;
        private TextBox edGGGroupType;
        private TextBox edGGGroupName;
        private Label label8;
        private Label label9;
        private Label lblDescriptionGeneralGroup;
        private PictureBox pbGeneralGroup;
        private TextBox edGCCPassword;
        private TextBox edGGCPassword;
        private GroupBox gbAGG3;
        private GroupBox gbAGG2;
        private GroupBox gbAGG1;
        private Button btnGroupEnableAgentsDeployment;
        private Label lblASGStatusValue;
        private Label label11;
        private Button btnGroupRemoveAgents;
        private Label label12;
        private Button btnASGAASChangeSchedule;
        private Label lblASGAAS;
        private Label lblASGADSAgentInstalledOnValue;
        private Label label13;
        private Button btnASGAARSChangeSettings;
        private Label lblASGAARSValue;
        private Label lblAgentStatusGroupNotesValue2;
        private Label lblAgentStatusGroupNotesField;
        private Label lblComputerNotesValue;
        private Label lblComputerNotesField;
        private GroupBox groupBox2;
        private Button btnASCAARSChangeSettings;
        private Label lblASCAARSValue;
        private Label label20;
        private GroupBox groupBox3;
        private Button btnASCAASChangeSchedule;
        private Label lblASCAAS;
        private GroupBox groupBox4;
        private Button btnASCADSDeployAgent;
        private Label lblASCADSValue;
        private Label label25;
        private Button btnASADSDisallowAgentInstall;
        private GroupBox groupBox5;
        private CheckBox cbNDGNDCCheckAutomatically;
        private Button btnNDGNDCChangeSchedule;
        private Label lblNDGNDCDescription;
        private Label lblNetworkDiscoveryParentInherited;
        private Label lblNoteNetworkDiscovery;
        private Label label17;
        private Label label22;
        private TableLayoutPanel tableLayoutPanelNetworkDevices;
        private Label lblNewlyComputersDiscovery;
        private Label lblNextOccurrence;
        private Label lblUseActionCenterDiscovery;
        private Button btnRunNow;
        public ComboBox cmbProfileGroup;
        private Label label6;
        public ComboBox cmbProfileComputer;
        private Label label14;
        private BackgroundWorker workerApplyGroupSettings;
        private TableLayoutPanel tableLayoutCredentialsGroup;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private TableLayoutPanel tableLayoutGroupAgent4;
        private TableLayoutPanel tableLayoutAgent3;
        private TableLayoutPanel tableLayoutGroupAgent2;
        private TableLayoutPanel tableLayoutGroupAgent1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutComputerAgent2;
        private TableLayoutPanel tableLayoutComputerAgent1;
        private TabPage tpAttributes;
        private Button btnRemoveAttribute;
        private Button btnEditAttribute;
        private Button btnAddAttribute;
        private DevExpress.XtraGrid.GridControl dgvAttributes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttributes;
        private Label label3;
        private Label lblAttributesTabDescription;
        private PictureBox pbAttributesTab;
        private TableLayoutPanel tableLayoutAttributes;
        private Label label15;
        private Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeInheritedText;
        private DevExpress.XtraGrid.Columns.GridColumn colInherited;
        private CheckBox scanOU_checkBox;
        private TabPage tpRelays;
        private Label lblRelaysHeader;
        private PictureBox picRelaysLogo;
        private Label lblRelaysSeparator;
        private GroupBox gbAssignARelay;
        private GroupBox gbSetAsARelay;
        private LinkLabel linkSetAsRelaySettings;
        private Button btnRemoveRelay;
        private Button btnSetAsRelay;
        private TableLayoutPanel tableLayoutAssignARelayUseRelay;
        public ComboBox cmbAssignARelayValue;
        private RadioButton rbAssignARelayUseRelay;
        private RadioButton rbAssignARelayDoNotUse;
        private TableLayoutPanel tableLayoutSetAsRelayStatus;
        private Label lblSetAsRelayStatusField;
        private Label lblSetAsRelayStatusValue;
        private TableLayoutPanel tableLayoutRelayNote;
        private Label label18;
        private Label lblRelayNoteValue;
        private Label lblKeyFileGroup;
        private Label lblKeyFileComputer;
        private GroupBox gbAuditPolicies;
        private Button btnAuditPolicies;

        /// <summary>
        /// Starts false in the constructor and can only be set from inside the class.
        /// </summary>
        public bool Modified { get; private set; }
        /// <summary>
        /// Not assigned by the constructor, so the caller must set it before any method that
        /// queries Framework.DBConnection or Framework.ComputersTree runs.
        /// </summary>
        public IFramework Framework { get; set; }

        /// <summary>
        /// Setting this also raises RequiresTreeClientsRefresh through |=, so the refresh request
        /// sticks. Setting true and then false leaves CredentialsChanged false but
        /// RequiresTreeClientsRefresh still true.
        /// </summary>
        public bool CredentialsChanged
        {
            get { return _credentialsChanged; }
            set
            {
                _credentialsChanged = value;
                RequiresTreeClientsRefresh |= value;
            }
        }

        /// <summary>
        /// Unlike the credential flag, an agent status change asks for a full tree reload. The |=
        /// means a later false never clears that request.
        /// </summary>
        public bool AgentStatusChanged
        {
            get { return _agentStatusChanged; }
            set
            {
                _agentStatusChanged = value;
                RequiresTreeReload |= value;
            }
        }

        /// <summary>
        /// Raises RequiresTreeClientsRefresh in the same one-way manner as CredentialsChanged.
        /// </summary>
        public bool AutoRemediationChanged
        {
            get { return _autoRemediationChanged; }
            set
            {
                _autoRemediationChanged = value;
                RequiresTreeClientsRefresh |= value;
            }
        }

        /// <summary>
        /// Attribute edits need a client refresh of the tree, not a reload; the |= keeps the
        /// request once it has been made.
        /// </summary>
        public bool AttributesChanged
        {
            get { return _attributesChanged; }
            set
            {
                _attributesChanged = value;
                RequiresTreeClientsRefresh |= value;
            }
        }

        /// <summary>
        /// A relay-to-use change raises RequiresTreeClientsRefresh, and clearing this flag later
        /// does not lower it.
        /// </summary>
        public bool RelayToUseChanged
        {
            get { return _relayToUseChanged; }
            set
            {
                _relayToUseChanged = value;
                RequiresTreeClientsRefresh |= value;
            }
        }

        /// <summary>
        /// Changing the grouping attribute can move computers between groups, so this raises
        /// RequiresTreeReload the same way AgentStatusChanged does.
        /// </summary>
        public bool GroupingAttributeChanged
        {
            get { return _groupingAttributeChanged; }
            set
            {
                _groupingAttributeChanged = value;
                RequiresTreeReload |= value;
            }
        }

        /// <summary>
        /// Both refresh flags are reset in the constructor and have private setters, so callers
        /// read them after the dialog closes to decide how much of the tree to redo.
        /// </summary>
        public bool RequiresTreeReload { get; private set;  }
        public bool RequiresTreeClientsRefresh { get; private set; }

		/// <summary>
		/// The computerGroupID argument is kept as origComputerGroupID. The constructor does not
		/// touch the computerGroupID field.
		/// </summary>
		public DlgComputerGroupProperties(long computerID, uint computerGroupID, int nDefaultTab)
        {
            RequiresTreeClientsRefresh = false;
            RequiresTreeReload = false;
            Modified = false;
            
            InitializeComponent();
            // Must follow InitializeComponent because it measures the positions and sizes of
            // controls that InitializeComponent creates.
            FixOverlappingLabels();

            Log.DebugFormat(">> ComputerID={0} ComputerGroupID={1} DefaultTab={2}", computerID, computerGroupID, nDefaultTab);

            origComputerGroupID = computerGroupID;
            ComputerID = computerID;
            m_nDefaultTab = nDefaultTab;
            // The settings and relay config objects are created through the static factories
            // before ComputerSettings is opened for this computer below.
            ComputerSettings = CreateComputerSettingsConfig();
            crmiRelayManagement = CreateRelayManagementConfig();

            branding = BrandingFactory.Make();
            messageBoxTitle = branding.GetString(BrandingID.ProductName);

            ComputerSettings.Open(computerID, 0, true, false);

            string value;
            ComputerSettings.GetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANSettings.WANConstants.DB_COMPUTERSETTINGS_ISWANAGENT, out value);
            // A null setting is treated as the false value, so a computer with no stored WAN flag
            // counts as non-WAN. The match is exact and case-sensitive against the true value.
            isWanAgent = string.Equals(value ?? WANSettings.WANConstants.CFG_WAN_FALSE_VALUE, WANSettings.WANConstants.CFG_WAN_TRUE_VALUE);
            ComputerSettings.GetItem(WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTCATEGORY, WANSettings.WANConstants.DB_COMPUTERSETTINGS_AGENTFUNCTIONINGINWANMODE, out value);
            isAgentFunctioningInWanMode = string.Equals(value ?? WANSettings.WANConstants.CFG_WAN_FALSE_VALUE, WANSettings.WANConstants.CFG_WAN_TRUE_VALUE);
            // The controls are locked by whether the agent is currently working in WAN mode, not
            // by isWanAgent.
            TogglePropertiesForWanAgents(isAgentFunctioningInWanMode);
        }

        /// <summary>
        /// These factories create the concrete config classes behind their interface types, so
        /// callers depend only on the interfaces.
        /// </summary>
        static ComputerAttributeConfig CreateComputerAttributeConfig()
        {
            return new ComputerAttributeConfigClass();
        }

        static ComputerSettingsConfig CreateComputerSettingsConfig()
        {
            return new ComputerSettingsConfigClass();
        }

        static RelayManagementConfig CreateRelayManagementConfig()
        {
            return new RelayManagementConfigClass();
        }

        /// <summary>
        /// Enables or disables the group general, credential, network discovery and relay controls
        /// together, and hides the relay settings link in WAN mode. The description labels are
        /// replaced only when the flag is true. A false call re-enables the controls but does not
        /// put the earlier description text back.
        /// </summary>
        private void TogglePropertiesForWanAgents(bool isAgentFunctioningInWanMode)
        {
            Log.DebugFormat(">> TogglePropertiesForWanAgents({0})", isAgentFunctioningInWanMode);

            edGGGroupName.Enabled = !isAgentFunctioningInWanMode;
            edGGGroupType.Enabled = !isAgentFunctioningInWanMode;
            cbGGCAuthenticateUsing.Enabled = !isAgentFunctioningInWanMode;
            cmbGGCAuthenticate.Enabled = !isAgentFunctioningInWanMode;
            edGGCUserName.Enabled = !isAgentFunctioningInWanMode;
            edGGCPassword.Enabled = !isAgentFunctioningInWanMode;
            edGGCPrivateKeyFile.Enabled = !isAgentFunctioningInWanMode;
            btnGGCOpenFile.Enabled =!isAgentFunctioningInWanMode;
            cbNDGNDCCheckAutomatically.Enabled = !isAgentFunctioningInWanMode;
            btnNDGNDCChangeSchedule.Enabled = !isAgentFunctioningInWanMode;
            btnRunNow.Enabled =!isAgentFunctioningInWanMode;
            btnSetAsRelay.Enabled = !isAgentFunctioningInWanMode;
            btnRemoveRelay.Enabled = !isAgentFunctioningInWanMode;
            linkSetAsRelaySettings.Visible = !isAgentFunctioningInWanMode;
            rbAssignARelayDoNotUse.Enabled = !isAgentFunctioningInWanMode;
            rbAssignARelayUseRelay.Enabled = !isAgentFunctioningInWanMode;
            cmbAssignARelayValue.Enabled = !isAgentFunctioningInWanMode;

            if (isAgentFunctioningInWanMode)
            {
                lblDescriptionGeneralGroup.Text = Properties.Resources.IDS_DisabledForWANAgent_Description;
                lblDescriptionGeneralComputer.Text = Properties.Resources.IDS_DisabledForWANAgent_Description;
            }
        }

        /// <summary>
        /// Refills the combo with every profile name from a snapshot, using GetFirst and then
        /// GetNext. Any exception is logged and swallowed, so the combo may be left empty or only
        /// partly filled.
        /// </summary>
        private void LoadScanningProfiles(ComboBox cmbProfile)
        {
            try
            {
                cmbProfile.Items.Clear();
                ProfileConfig oProfileConfig = new ProfileConfigClass();
                oProfileConfig.ConnectToSnapshot("");

                string strProfileName;
                oProfileConfig.GetFirst(out strProfileName);
                // The listing ends at the first empty or null name, so names after such an entry
                // would not be listed.
                while (strProfileName != "" && strProfileName != null)
                {
                    cmbProfile.Items.Add(strProfileName);
                    oProfileConfig.GetNext(out strProfileName);
                }
                oProfileConfig.DisconnectSnapshot();
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
        }

        /// <summary>
        /// Finds the smallest gap between each label or checkbox's right edge (plus its right
        /// padding) and the input beside it. If that gap is negative, the labels overlap the
        /// inputs, and all four inputs are shifted right and narrowed by the overlap. For example,
        /// a label whose right edge is 120 with padding 3, beside a combo at left 110, gives -13:
        /// each input grows 13 in Left and shrinks 13 in Width, so its right edge stays put.
        /// </summary>
        private void FixOverlappingLabels()
        {
            Int32 difCheckBoxLists = cmbGGCAuthenticate.Left - cbGGCAuthenticateUsing.Right - cbGGCAuthenticateUsing.Padding.Right;
            Int32 difUserNameTexBox = edGGCUserName.Left - label5.Right - label5.Padding.Right;
            Int32 difPasswordTexBox = edGGCPassword.Left - lblPasswordGroup.Right - lblPasswordGroup.Padding.Right;
            Int32 minimumDif = Math.Min(Math.Min(difCheckBoxLists, difUserNameTexBox), difPasswordTexBox);
            if (minimumDif < 0)
            {
                cmbGGCAuthenticate.Width += minimumDif;
                edGGCUserName.Width += minimumDif;
                edGGCPassword.Width += minimumDif;
                // The private key box is not measured, but it is moved with the others so the
                // input column stays aligned.
                edGGCPrivateKeyFile.Width += minimumDif;
                cmbGGCAuthenticate.Left -= minimumDif;
                edGGCUserName.Left -= minimumDif;
                edGGCPassword.Left -= minimumDif;
                edGGCPrivateKeyFile.Left -= minimumDif;
            }

            // Repeats the same measurement and shift for the computer credential controls,
            // independently of the group ones.
            difCheckBoxLists = cmbGCCAuthenticate.Left - cbGCCAuthenticateUsing.Right - cbGCCAuthenticateUsing.Padding.Right;
            difUserNameTexBox = edGCCUserName.Left - label48.Right - label48.Padding.Right;
            difPasswordTexBox = edGCCPassword.Left - lblPasswordComputer.Right - lblPasswordComputer.Padding.Right;
            minimumDif = Math.Min(Math.Min(difCheckBoxLists, difUserNameTexBox), difPasswordTexBox);
            if (minimumDif < 0)
            {
                cmbGCCAuthenticate.Width += minimumDif;
                edGCCUserName.Width += minimumDif;
                edGCCPassword.Width += minimumDif;
                edGCCPrivateKeyFile.Width += minimumDif;
                cmbGCCAuthenticate.Left -= minimumDif;
                edGCCUserName.Left -= minimumDif;
                edGCCPassword.Left -= minimumDif;
                edGCCPrivateKeyFile.Left -= minimumDif;
            }
        }

        /// <summary>
        /// Returns the operatingsystem text from the computer's latest data, or an empty string
        /// when there is no row or the query throws. The computer ID is passed as an OleDb
        /// parameter and is not concatenated into the SQL.
        /// </summary>
        private string GetComputerOS(long computerID)
        {
            Log.Debug(">>");
            string computerOS = string.Empty;

            try
            {
                OleDbParameter paramComputerId =
                    new OleDbParameter("@paramComputerID", computerID);
                DataSet dataSet =
                    Framework.DBConnection.GetDataSet("SELECT [computerlatestdata].[operatingsystem] " +
                                                      " FROM [computerlatestdata] " +
                                                      " WHERE [computerlatestdata].[computerid]=@paramComputerID", paramComputerId);
                // Only the first row is read. A DBNull value becomes an empty string through
                // ToString.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    computerOS = dataSet.Tables[0].Rows[0]["operatingsystem"].ToString();
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            Log.Debug("<<");

            return computerOS;
        }

        /// <summary>
        /// An empty OS string means the OS is unknown, and the controls are left as they are.
        /// Otherwise the check is a case-insensitive substring test, so "Linux" disables agent
        /// deployment, schedule, remediation, profile and relay status, while "Microsoft Windows
        /// Server" leaves them enabled.
        /// </summary>
        private void DisableDeployAgentForNonWinOS(long computerID)
        {
            string computerOS = GetComputerOS(computerID);
            if (!string.IsNullOrEmpty(computerOS) &&
                !computerOS.ToLower().Contains("windows"))
            {
                lblASCADSValue.Text = Properties.Resources.IDS_DisableDeployAgent;
                btnASCADSDeployAgent.Enabled = false;
                btnASADSDisallowAgentInstall.Enabled = false;
                btnASCAASChangeSchedule.Enabled = false;
                btnASCAARSChangeSettings.Enabled = false;
                cmbProfileComputer.Enabled = false;
                RelayData.RelayAgentStatus = RelaysData.RelayStatus.NA;
            }
        }

        /// <summary>
        /// Removes the Relays tab when the tree entry for this computer is a local host. Nothing
        /// here adds the tab back, so the removal lasts as long as this dialog instance.
        /// </summary>
        private void HideRelayTabWhenIsAnyLocalHost(long computerID)
        {         
            if (Framework.ComputersTree.GetTargetEntityForComputerID(computerID).IsAnyLocalHost)
            {
                pcProperties.TabPages.Remove(tpRelays);
            }
        }

        /// <summary>
        /// Every out value is set to empty or 0 first, so callers get defined values when no row
        /// comes back or the query fails. The inner join means a computer with no
        /// ComputerLatestData row yields no row at all.
        /// </summary>
        private void GetComputerInfo(long computerID,
                                     out string strComputerName,
                                     out string strComputerIP,
                                     out string strComputerType,
                                     out int paramComputerType)
        {
            Log.Debug(">>");
            strComputerName = String.Empty;
            strComputerIP = String.Empty;
            strComputerType = String.Empty;

            paramComputerType = 0;
            try
            {
                OleDbParameter paramComputerId =
                    new OleDbParameter("@paramComputerID", computerID);
                DataSet dataSet =
                    Framework.DBConnection.GetDataSet("SELECT [Name], [IP],[NetworkRole], [C].[Type] AS [ComputerType] " +
                                                      "FROM [Computer] AS [C] " +
                                                      "INNER JOIN  " +
                                                      "[ComputerLatestData] AS [CL] ON [C].[ComputerID] = [CL].[ComputerID] " +
                                                      "WHERE [C].[ComputerID]=@paramComputerID", paramComputerId);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    strComputerName = dataSet.Tables[0].Rows[0]["Name"].ToString();
                    strComputerIP = dataSet.Tables[0].Rows[0]["IP"].ToString();
                    strComputerType = dataSet.Tables[0].Rows[0]["NetworkRole"].ToString();
                    // The mobile-device mapping runs before the empty check, and an empty role
                    // becomes the N/A resource string.
                    if (strComputerType == IDS_MobileDevice) strComputerType = Properties.Resources.IDS_MobileDevice;
                    // The ComputerType column is cast straight to Int32. Any exception here or
                    // earlier is caught below, leaving any out values not yet assigned at their
                    // defaults.
                    paramComputerType = (Int32)dataSet.Tables[0].Rows[0]["ComputerType"];

                    if (String.IsNullOrEmpty(strComputerType))
                        strComputerType = Properties.Resources.IDS_NA;
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// Reopens the given config for ComputerID and asks which parent, if any, the last item
        /// read was inherited from. A parentId above 0 means the credentials come from a parent
        /// group: they are displayed with the parent's name but left unchecked. Otherwise the
        /// computer's own LogonType decides, where 0 means no credentials.
        /// </summary>
        private void GetComputerCredentials(ComputerSettingsConfig computerSettingsConfig)
        {
            computerSettingsConfig.Open(ComputerID, 0, false, false);
            uint parentId;
            string parentName;
            computerSettingsConfig.GetParentFromWhomTheLastItemWasInherited(out parentId, out parentName);

            if (parentId > 0)
            {
                lblCredentilsComputerStatusValue.Text = String.Format(Properties.Resources.IDS_ParentCredentialsDefined, parentName);
                // Combo index 0 stands for password logon and index 1 for private key logon, the
                // same mapping ValidateComputerCredentials checks.
                switch ((LogOnType)computerSettingsConfig.LogonType)
                {
                    case LogOnType.Password:
                        cmbGCCAuthenticate.SelectedIndex = 0;
                        break;
                    case LogOnType.PrivateKey:
                        cmbGCCAuthenticate.SelectedIndex = 1;
                        break;
                    default:
                        cbGCCAuthenticateUsing.Checked = false;
                        lblCredentilsComputerStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                        break;
                }
                edGCCUserName.Text = computerSettingsConfig.LogonUsername;
                edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                // WinForms raises CheckedChanged only when the value actually changes. The handler
                // is therefore also called directly, with null sender and args, to update
                // dependent controls even when the box was already unchecked; the handler must
                // tolerate those nulls.
                cbGCCAuthenticateUsing.Checked = false;
                cbGCCAuthenticateUsing_CheckedChanged(null, null);
            }
            else
            {
                if (computerSettingsConfig.LogonType == 0)
                {
                    cbGCCAuthenticateUsing.Checked = false;
                    lblCredentilsComputerStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                }
                else
                {
                    cbGCCAuthenticateUsing.Checked = true;
                    lblCredentilsComputerStatusValue.Text = Properties.Resources.IDS_CredentialsDefined;
                    switch ((LogOnType)computerSettingsConfig.LogonType)
                    {
                        case LogOnType.Password:
                            cmbGCCAuthenticate.SelectedIndex = 0;
                            edGCCUserName.Text = computerSettingsConfig.LogonUsername;
                            edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                            break;
                        case LogOnType.PrivateKey:
                            cmbGCCAuthenticate.SelectedIndex = 1;
                            edGCCUserName.Text = computerSettingsConfig.LogonUsername;
                            // When no key file path is stored, the decoded LogonData1 is shown as
                            // the key file and the password box is left as it was. When a path
                            // exists, LogonData1 is decoded into the password box instead.
                            var privateKeyFile = computerSettingsConfig.LogonKeyFile;
                            if (string.IsNullOrEmpty(privateKeyFile))
                            {
                                privateKeyFile = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                            }
                            else
                            {
                                edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(computerSettingsConfig.LogonData1);
                            }
                            edGCCPrivateKeyFile.Text = privateKeyFile;
                            break;
                        default:
                            cbGCCAuthenticateUsing.Checked = false;
                            lblCredentilsComputerStatusValue.Text = Properties.Resources.IDS_NoCredentialsDefined;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the General and Agent Status tabs for the computer. Details, credentials and agent
        /// state are filled only when the computer has a name or an IP. Profiles and grouping
        /// attributes are loaded in every case. An exception at any step skips all later steps and
        /// is only logged.
        /// </summary>
        private void GetGeneralDetailsComputer(ComputerSettingsConfig computerSettingsConfig)
        {
            Log.Debug("<<");
            try
            {
                string computerName, computerIP, computerType;
                // The numeric computer type is written straight into the computerType field
                // through the out argument.
                GetComputerInfo(ComputerID, out computerName, out computerIP, out computerType, out this.computerType);
                if (!String.IsNullOrEmpty(computerName) || !String.IsNullOrEmpty(computerIP))
                {
                    edGCDCComputerType.Text = computerType;
                    
                    GetComputerCredentials(computerSettingsConfig);

                    AgentStatus agentStatus;
                    agentStatus = GetAgentStatusDetailsComputer(ComputerID, 0, computerSettingsConfig);
                    // Schedule and auto-remediation are read only for an installed or pending
                    // agent. For any other status the tab shows no recurrence, remediation OFF and
                    // hides the notes.
                    if (agentStatus == AgentStatus.Installed || agentStatus == AgentStatus.PendingInstall)
                    {
                        GetComputerAgentActivitySettings(ComputerID, computerSettingsConfig);
                        if (GlobalMethods.GetAutoRemediationStatus(ComputerID, 0, computerSettingsConfig))
                        {
                            lblASCAARSValue.Text = Properties.Resources.IDS_ON;
                        }
                        else
                        {
                            lblASCAARSValue.Text = Properties.Resources.IDS_OFF;
                        }
                    }
                    else
                    {
                        lblASCAAS.Text = Properties.Resources.IDS_SCAN_RECURRENCE_NONE;
                        lblComputerNotesValue.Visible = false;
                        lblComputerNotesField.Visible = false;
                        lblASCAARSValue.Text = Properties.Resources.IDS_OFF;
                    }
                }

                LoadScanningProfiles(cmbProfileComputer);
                AgentProfile = GlobalMethods.GetComputerSettingsProfile(ComputerID, 0, computerSettingsConfig);
                // IndexOf returns -1 when the name is not in the list, which clears the selection.
                // If the Full Scan name is also missing, AgentProfile takes whatever text the
                // combo then shows.
                if (String.IsNullOrEmpty(AgentProfile))
                {
                    cmbProfileComputer.SelectedIndex = cmbProfileComputer.Items.IndexOf(Properties.Resources.IDS_FullScan);
                    AgentProfile = cmbProfileComputer.Text;
                }
                else
                {
                    cmbProfileComputer.SelectedIndex = cmbProfileComputer.Items.IndexOf(AgentProfile);
                }

                // The first argument is 0 and the second is the computer ID, so attributes are
                // read for this computer rather than for a group.
                GetComputerGrouppingAttributesFromDatabase(0, ComputerID);

            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            Log.Debug(">>");
        }

        /// <summary>
        /// Runs only when the computer's "authenticate using" box is checked. Password logon (index
        /// 0) requires a user name. Key logon (index 1) requires a user name and then a key file,
        /// and an empty password is accepted in both cases. Only the first failing check shows a
        /// warning. Any other index, or an unchecked box, passes.
        /// </summary>
        private bool ValidateComputerCredentials()
        {
            bool isSuccessful = true;

            try
            {
                if (cbGCCAuthenticateUsing.Checked)
                {
                    switch (cmbGCCAuthenticate.SelectedIndex)
                    {
                        case 0:
                            if (string.IsNullOrEmpty(edGCCUserName.Text))
                            {
                                MessageBox.Show(Properties.Resources.IDS_UserNameError,
                                  messageBoxTitle,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                                isSuccessful = false;
                            }
                            break;
                        case 1:
                            if (string.IsNullOrEmpty(edGCCUserName.Text))
                            {
                                MessageBox.Show(Properties.Resources.IDS_UserNameError,
                                  messageBoxTitle,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                                isSuccessful = false;
                            }
                            else if (String.IsNullOrEmpty(edGCCPrivateKeyFile.Text))
                            {
                                MessageBox.Show(Properties.Resources.IDS_ValidPrivateFile,
                                 messageBoxTitle,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning);
                                isSuccessful = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            
            return isSuccessful;
        }
        
    }
}
