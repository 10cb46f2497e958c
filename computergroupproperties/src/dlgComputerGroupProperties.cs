/*
 * Shows and edits the settings of one computer or one computer group: logon credentials, agent
 * deployment, the agent scan schedule, auto remediation and the scanning profile, plus the network
 * discovery schedule for groups. The constructor stores the IDs, and Load disposes the other
 * mode's tab pages and fills the controls. Data comes from OleDb queries built on DbConfig, from
 * Framework.DBConnection, and from GlobalMethods calls on one shared ComputerSettingsConfig. Event
 * handlers change in-memory copies, set a modified flag for each section and enable Apply. Apply
 * and an OK close validate the credentials and then write only the flagged sections. FormClosed
 * releases the settings object last.
 */
using CommonUtils.Recurrency;
using RecurrenceType = HubBetweenProducts.Interfaces.RecurrenceType;
using computergroupproperties.Properties;
using CrmiModuleLib;
using NorveRio;
using CalvaTro;
using LsapiDotnet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace computergroupproperties
{
	/// <summary>
	/// Both modes share one form and one set of state fields, including m_ScheduleRecComputer,
	/// m_AutoRemediationSettingsComputer, AgentProfile and m_nAgentCRMIStatus. Computer and group
	/// code therefore must not both run in one instance. Each event handler checks nothing about
	/// the mode, because the controls of the other mode are disposed in Load and can no longer
	/// raise events.
	/// </summary>
	public class dlgComputerGroupProperties : Form
	{
		/// <summary>
		/// Group type codes compared with the Type column of GROUPDETAIL in GetGeneralDetailsGroup.
		/// There they select the text shown in edGGGroupType.
		/// </summary>
		private const int GROUP_TYPE_DOMAIN = 3;

		private const int GROUP_TYPE_OU = 4;

		private const int GROUP_TYPE_SMB_WORKGROUP = 5;

		/// <summary>
		/// Assigned by the caller through the Framework property. It supplies the connection for
		/// the GROUPDETAIL query, sends the request in btnRunNow_Click, and is handed to each auto
		/// remediation dialog. In group mode it must be set before the form loads. A null value
		/// throws inside GetGeneralDetailsGroup, which logs the error and leaves the group type,
		/// credentials and remediation status unloaded.
		/// </summary>
		private IFramework framework;

		/// <summary>
		/// Backs the public Modified property. The two authentication combo handlers and
		/// edGCCUserName_TextChanged set it, and Load clears it. Saving is driven by the section
		/// flags below, not by this one.
		/// </summary>
		private bool m_bModified;

		/// <summary>
		/// Set by the credential checkbox, combo and text handlers. When it is set, the Set* method
		/// stores or deletes the logon credentials and then calls AfterCredentialsWereChanged.
		/// </summary>
		private bool m_bModifiedCredentials;

		/// <summary>
		/// Set by the Deploy, Disallow, Enable and Remove buttons. When it is set, the Set* method
		/// writes m_nAgentCRMIStatus.
		/// </summary>
		private bool m_bModifiedAgentStatus;

		/// <summary>
		/// Set when a schedule dialog returns OK, or when Deploy or Enable finds no recurrence
		/// shown and builds one. When it is set, m_ScheduleRecComputer is written.
		/// </summary>
		private bool m_bModifiedAgentRecurrence;

		/// <summary>
		/// Group mode only. The discovery checkbox and the discovery schedule dialog set it, and
		/// SetGroupDetails writes m_ScheduleRecNetworkDiscovery when it is set.
		/// </summary>
		private bool m_bModifiedNetworkDiscoveryRecurrence;

		/// <summary>
		/// Assigned, not or-ed, from the remediation dialog's Modified after each OK. It therefore
		/// reflects the answer of the most recent dialog, and Apply is enabled only when that
		/// answer is true.
		/// </summary>
		private bool m_bModifiedAutoRemediation;

		private bool m_bModifiedComputerAutoRemediationOptions;

		/// <summary>
		/// Passed as the computer ID to every read and write in computer mode. Group-mode calls
		/// pass 0u in that position instead.
		/// </summary>
		private uint m_nComputerID;

		/// <summary>
		/// In group mode, the group ID given to every read and write and to
		/// AfterCredentialsWereChanged.
		/// </summary>
		private uint m_nGroupID;

		private int m_nDefaultTab;

		/// <summary>
		/// Agent scan schedule for whichever computer or group the dialog was opened for. Each
		/// instance serves only one mode, so one field covers both.
		/// </summary>
		private RecurrenceData m_ScheduleRecComputer;

		/// <summary>
		/// Discovery schedule of the group. Load replaces it through
		/// GetNetworkDiscoveryDetailsGroup. When it is null, the checkbox handler replaces it with
		/// a default, and the discovery schedule dialog replaces it with its result after OK.
		/// </summary>
		private RecurrenceData m_ScheduleRecNetworkDiscovery;

		/// <summary>
		/// Auto remediation settings, shared by both modes in the same way.
		/// </summary>
		private AutoRemediationSettings m_AutoRemediationSettingsComputer;

		/// <summary>
		/// Each Get* and Set* call receives this instance. GetGroupCredentials and
		/// GetComputerCredentials call Open on it with the group or computer ID before they read
		/// the logon items.
		/// </summary>
		private ComputerSettingsConfig computerSettings;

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

		private Label label3;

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

		private GroupBox groupBox1;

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

		private Label label10;

		private PictureBox pbGG;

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

		/// <summary>
		/// Public field. It is filled by LoadScanningProfiles in group mode, and its Text is
		/// compared with AgentProfile to decide whether the group profile is written.
		/// </summary>
		public ComboBox cmbProfileGroup;

		private Label label6;

		/// <summary>
		/// Computer-mode twin of cmbProfileGroup. Its Text is compared with AgentProfile by
		/// SetGeneralDetailsComputer and by FormClosing.
		/// </summary>
		public ComboBox cmbProfileComputer;

		private Label label14;

		/// <summary>
		/// Wraps m_bModified. Load sets it back to false after the controls are filled.
		/// </summary>
		public bool Modified
		{
			get
			{
				return this.m_bModified;
			}
			set
			{
				this.m_bModified = value;
			}
		}

		/// <summary>
		/// The caller assigns this before showing the dialog, so that GetGeneralDetailsGroup and
		/// btnRunNow_Click have a framework to use.
		/// </summary>
		public IFramework Framework
		{
			get
			{
				return this.framework;
			}
			set
			{
				this.framework = value;
			}
		}

		public bool CredentialsChanged
		{
			get;
			set;
		}

		public bool AgentStatusChanged
		{
			get;
			set;
		}

		public bool AutoRemediationChanged
		{
			get;
			set;
		}

		/// <summary>
		/// Native stdcall export with Unicode strings. The declaration must match the DLL's
		/// signature.
		/// </summary>
		[DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		private static extern void AfterCredentialsWereChanged(int nssAdoConnection, int computerID, int computerGroupID);

		/// <summary>
		/// Walks profile names with GetFirst and GetNext on a snapshot and adds each one to the
		/// given combo. Both profile combos are sorted, so the list shows names alphabetically
		/// rather than in the order they were read.
		/// </summary>
		private void LoadScanningProfiles(ComboBox cmbProfile)
		{
			try
			{
				// Clearing first means a repeated call replaces the list instead of appending
				// duplicates.
				cmbProfile.Items.Clear();
				ProfileConfig profileConfig = new ProfileConfig();
				new ScannerConfig();
				profileConfig.ConnectToSnapshot("");
				string profileName;
				profileConfig.GetFirst(out profileName);
				// GetNext overwrites profileName, and the loop stops at the first empty or null
				// name. An exception is logged and keeps the names added so far.
				while (profileName != "" && profileName != null)
				{
					cmbProfile.Items.Add(profileName);
					profileConfig.GetNext(ref profileName);
				}
				profileConfig.DisconnectSnapshot();
			}
			catch (Exception ex)
			{
				GFILog.LogError(ex.Message, new object[0]);
			}
		}

		/// <summary>
		/// -1 until loaded from GetDatabaseAgentStatus. The value 1 means the database reports an
		/// installed agent.
		/// </summary>
		private int m_nAgentDatabaseStatus = -1;

		/// <summary>
		/// -1 until loaded. The Deploy and Enable buttons set it to 1 and the Disallow and Remove
		/// buttons set it to 0. SetAgentStatusDetails writes it.
		/// </summary>
		private int m_nAgentCRMIStatus = -1;

		/// <summary>
		/// Profile name as last loaded or saved. It is compared with the combo text to detect a
		/// change.
		/// </summary>
		private string AgentProfile = "";

		/// <summary>
		/// nComputerID above 0 opens the dialog for that computer; 0 opens it for group nGroupID.
		/// nDefaultTab is an index into the pages left after Load removes the other mode's tabs.
		/// </summary>
		public dlgComputerGroupProperties(uint nComputerID, uint nGroupID, int nDefaultTab)
		{
			// InitializeComponent must run first, so the control fields exist before anything else
			// touches them.
			this.InitializeComponent();
			// Logging starts in the constructor, before Load, so that every Get* method called
			// during Load can log.
			GFILog.InitializeLogging("computergroupproperties", "configtools");
			this.m_nGroupID = nGroupID;
			this.m_nComputerID = nComputerID;
			this.m_nDefaultTab = nDefaultTab;
			this.computerSettings = new ComputerSettingsConfig();
		}

		/// <summary>
		/// Returns "" when the computer has no row or the query fails.
		/// </summary>
		private string GetComputerOS(uint ComputerID)
		{
			GFILog.LogInfo("GetComputerOS<<", new object[0]);
			string result = "";
			try
			{
				DbConfig dbConfig = new DbConfig();
				// The connection string comes from DbConfig by a fixed identifier. GetGroupInfo,
				// GetComputerInfo and GetInstalledAgentComputerCount use the same call, each
				// opening its own OleDbConnection independent of Framework.
				string connectionString = dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				// The uint ID is formatted into the SQL text. Only the first row's operatingsystem
				// column is read.
				oleDbDataAdapter.SelectCommand = new OleDbCommand(string.Format("select [computerlatestdata].[operatingsystem]  from [computerlatestdata]  WHERE [computerlatestdata].[computerid]={0}", ComputerID), oleDbConnection);
				oleDbDataAdapter.Fill(dataSet);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = dataSet.Tables[0].Rows[0]["operatingsystem"].ToString();
				}
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				GFILog.LogInfo("GetComputerOS exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetComputerOS>>", new object[0]);
			return result;
		}

		/// <summary>
		/// Runs last in computer-mode Load. For example, an OS string containing "Windows" in any
		/// letter case changes nothing. Any other non-empty string locks the agent controls and the
		/// profile combo, even if the agent status enabled them a moment earlier.
		/// </summary>
		private void DisableDeployAgentForNonWinOS(uint ComputerID)
		{
			string computerOS = this.GetComputerOS(ComputerID);
			// Matching is case-insensitive, on "windows" anywhere in the OS string. An empty
			// string (no row or a failed query) leaves every control as it is.
			if (!string.IsNullOrEmpty(computerOS) && !computerOS.ToLower().Contains("windows"))
			{
				// Replaces whatever status text GetAgentStatusDetailsComputer chose.
				this.lblASCADSValue.Text = Resources.IDS_DisableDeployAgent;
				this.btnASCADSDeployAgent.Enabled = false;
				this.btnASADSDisallowAgentInstall.Enabled = false;
				this.btnASCAASChangeSchedule.Enabled = false;
				this.btnASCAARSChangeSettings.Enabled = false;
				this.cmbProfileComputer.Enabled = false;
			}
		}

		/// <summary>
		/// Reads the group name from computergroup by ID. The output starts as "", so an unknown ID
		/// or a failed query yields "", which GetGeneralDetailsGroup takes as a reason to load
		/// nothing more.
		/// </summary>
		private void GetGroupInfo(uint nGroupID, out string strGroupName)
		{
			GFILog.LogInfo("GetGroupInfo<<", new object[0]);
			strGroupName = "";
			try
			{
				DbConfig dbConfig = new DbConfig();
				string connectionString = dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				// Only the name column of the first matching row is used.
				oleDbDataAdapter.SelectCommand = new OleDbCommand(string.Format("select [cg].[name]  from [computergroup] as [cg]  WHERE [cg].[computergroupid]={0}", nGroupID), oleDbConnection);
				oleDbDataAdapter.Fill(dataSet);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					strGroupName = dataSet.Tables[0].Rows[0]["name"].ToString();
				}
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				GFILog.LogInfo("GetComputerInfo exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetComputerInfo>>", new object[0]);
		}

		/// <summary>
		/// Four outcomes are possible: an inherited value shown read-only, nothing stored, an own
		/// password, or an own key file. Which one appears depends on itemDetailFlag from
		/// GetItemDetails and on whether a parent is reported. Setting the checkbox and the combo
		/// raises their handlers, so this method also sets m_bModifiedCredentials and enables
		/// Apply; Load undoes both afterwards.
		/// </summary>
		private void GetGroupCredentials(uint nGroupID, ComputerSettingsConfig compSettings)
		{
			// Computer ID 0 with the group ID opens the group's own settings.
			// GetComputerCredentials passes the two IDs the other way round.
			compSettings.Open(0u, nGroupID, false, false);
			string strItem = "";
			compSettings.GetItem("Logon", "Type", ref strItem);
			bool itemDetailFlag = false;
			DateTime dtConfigureDate = DateTime.Now;
			compSettings.GetItemDetails("Logon", "Type", ref strItem, ref itemDetailFlag, ref dtConfigureDate);
			// Own credentials are read only when itemDetailFlag is set and no parent supplied
			// them. In both branches a parent ID above 0 means the values came from that parent
			// and are shown read-only.
			if (itemDetailFlag)
			{
				uint parentID = 0u;
				string parentName = "";
				compSettings.GetParentFromWhomTheLastItemWasInherited(ref parentID, ref parentName);
				if (parentID > 0u)
				{
					this.lblCredentilsGroupStatusValue.Text = string.Format(Resources.IDS_ParentCredentialsDefined, parentName);
					strItem = "";
					compSettings.GetItem("Logon", "Type", ref strItem);
					// Stored logon type 1 maps to combo index 0 (password) and type 3 to index 1
					// (key file). Type 2 or any other value is shown as no credentials.
					// SetGroupDetails writes the reverse mapping.
					switch (compSettings.LogonType)
					{
					case 1:
						this.cmbGGCAuthenticate.SelectedIndex = 0;
						break;
					case 3:
						this.cmbGGCAuthenticate.SelectedIndex = 1;
						break;
					case 2:
					default:
						this.cbGGCAuthenticateUsing.Checked = false;
						this.lblCredentilsGroupStatusValue.Text = Resources.IDS_NoCredentialsDefined;
						break;
					}
					this.edGGCUserName.Text = compSettings.LogonUsername;
					this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					this.cbGGCAuthenticateUsing.Checked = false;
					// Setting Checked to false raises CheckedChanged only if it was true, so the
					// handler is called directly to disable the edit controls in every case.
					// Credentials inherited from a parent are shown but cannot be edited here.
					this.cbGGCAuthenticateUsing_CheckedChanged(null, null);
					return;
				}
				compSettings.GetItem("Logon", "Type", ref strItem);
				// An empty Logon/Type item means nothing is stored for this group.
				if (string.IsNullOrEmpty(strItem))
				{
					this.cbGGCAuthenticateUsing.Checked = false;
					this.lblCredentilsGroupStatusValue.Text = Resources.IDS_NoCredentialsDefined;
					return;
				}
				// The status text is set before the type switch. Logon types other than 1 and 3
				// overwrite it again with IDS_NoCredentialsDefined.
				this.lblCredentilsGroupStatusValue.Text = Resources.IDS_CredentialsDefined;
				this.cbGGCAuthenticateUsing.Checked = true;
				// Example: a stored type 3 checks the box, selects combo index 1 and fills the
				// user name and key-file boxes. A stored type 2 unchecks the box again, so the
				// stored value is not shown.
				switch (compSettings.LogonType)
				{
				case 1:
					this.cmbGGCAuthenticate.SelectedIndex = 0;
					this.edGGCUserName.Text = compSettings.LogonUsername;
					this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					return;
				case 2:
				default:
					this.cbGGCAuthenticateUsing.Checked = false;
					this.lblCredentilsGroupStatusValue.Text = Resources.IDS_NoCredentialsDefined;
					return;
				case 3:
					this.cmbGGCAuthenticate.SelectedIndex = 1;
					this.edGGCUserName.Text = compSettings.LogonUsername;
					// For key-file logon, LogonData1 holds the key file path and goes through
					// GetAuthenticatePassword like a password.
					this.edGGCPrivateKeyFile.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					return;
				}
			}
			else
			{
				uint parentID = 0u;
				string parentName = "";
				compSettings.GetParentFromWhomTheLastItemWasInherited(ref parentID, ref parentName);
				if (parentID > 0u)
				{
					this.lblCredentilsGroupStatusValue.Text = string.Format(Resources.IDS_ParentCredentialsDefined, parentName);
					strItem = "";
					compSettings.GetItem("Logon", "Type", ref strItem);
					switch (compSettings.LogonType)
					{
					case 1:
						this.cmbGGCAuthenticate.SelectedIndex = 0;
						break;
					case 3:
						this.cmbGGCAuthenticate.SelectedIndex = 1;
						break;
					case 2:
					default:
						this.cbGGCAuthenticateUsing.Checked = false;
						this.lblCredentilsGroupStatusValue.Text = Resources.IDS_NoCredentialsDefined;
						break;
					}
					this.edGGCUserName.Text = compSettings.LogonUsername;
					this.edGGCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					this.cbGGCAuthenticateUsing.Checked = false;
					this.cbGGCAuthenticateUsing_CheckedChanged(null, null);
					return;
				}
				// No flag and no parent: the group shows no credentials, and the edit controls
				// keep the state the checkbox leaves them in.
				this.cbGGCAuthenticateUsing.Checked = false;
				this.lblCredentilsGroupStatusValue.Text = Resources.IDS_NoCredentialsDefined;
				return;
			}
		}

		/// <summary>
		/// Loads the group's general tab in this order: the name from computergroup, the type from
		/// GROUPDETAIL, the credentials, and then the remediation on/off label. An exception at any
		/// step is logged and skips the remaining steps.
		/// </summary>
		private void GetGeneralDetailsGroup(uint nGroupID, ComputerSettingsConfig compSettings)
		{
			GFILog.LogInfo("GetGeneralDetailsGroup<<", new object[0]);
			try
			{
				string groupName = "";
				this.GetGroupInfo(nGroupID, out groupName);
				// An empty name (unknown group or failed query) leaves the whole general tab
				// unloaded.
				if (!string.IsNullOrEmpty(groupName))
				{
					this.edGGGroupName.Text = groupName;
					string sqlQuery = string.Format("SELECT [GROUPDETAIL].* FROM [GROUPDETAIL] WHERE [GROUPDETAIL].[COMPUTERGROUPID]={0}", nGroupID);
					// This query goes through Framework.DBConnection instead of a private
					// OleDbConnection, which is why Framework must be set for group mode.
					DataSet dataSet = this.Framework.DBConnection.GetDataSet(sqlQuery);
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						// Any other group type leaves the box blank.
						switch ((int)dataSet.Tables[0].Rows[0]["Type"])
						{
						case GROUP_TYPE_DOMAIN:
							this.edGGGroupType.Text = Resources.IDS_GroupTypeDomain;
							break;
						case GROUP_TYPE_OU:
							this.edGGGroupType.Text = Resources.IDS_GroupTypeOU;
							break;
						case GROUP_TYPE_SMB_WORKGROUP:
							this.edGGGroupType.Text = Resources.IDS_GroupTypeWorkgroup;
							break;
						}
					}
					this.GetGroupCredentials(nGroupID, compSettings);
					// Only the on/off state is read here. m_AutoRemediationSettingsComputer stays
					// null until a remediation dialog returns OK.
					if (GlobalMethods.GetAutoRemediationStatus(0u, nGroupID, compSettings))
					{
						this.lblASGAARSValue.Text = Resources.IDS_ON;
					}
					else
					{
						this.lblASGAARSValue.Text = Resources.IDS_OFF;
					}
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError(ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetGeneralDetailsGroup>>", new object[0]);
		}

		private void GetAgentStatusDetailsGroup(string strGroupName)
		{
			GFILog.LogInfo("GetAgentStatusDetailsGroup<<", new object[0]);
			GFILog.LogInfo("GetAgentStatusDetailsGroup>>", new object[0]);
		}

		/// <summary>
		/// Reads name, ip and type for the dialog's computer row. All three outputs start as "", so
		/// a missing row returns three empty strings, which GetGeneralDetailsComputer treats as an
		/// unknown computer.
		/// </summary>
		private void GetComputerInfo(uint nComputerID, out string strComputerName, out string strComputerIP, out string strComputerType)
		{
			GFILog.LogInfo("GetComputerInfo<<", new object[0]);
			strComputerName = "";
			strComputerIP = "";
			strComputerType = "";
			try
			{
				DbConfig dbConfig = new DbConfig();
				string connectionString = dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.SelectCommand = new OleDbCommand(string.Format("select [c].[name], [c].[ip], [c].[type]  from [computer] as [c]  WHERE [c].[computerid]={0}", this.m_nComputerID), oleDbConnection);
				oleDbDataAdapter.Fill(dataSet);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					strComputerName = dataSet.Tables[0].Rows[0]["name"].ToString();
					strComputerIP = dataSet.Tables[0].Rows[0]["ip"].ToString();
					// Type 0 shows as workstation and 1 as server. Any other value leaves the type
					// empty. A non-numeric type throws and is logged, and the name and IP already
					// read are kept.
					int computerType = Convert.ToInt32(dataSet.Tables[0].Rows[0]["type"].ToString());
					if (computerType != 0)
					{
						if (computerType == 1)
						{
							strComputerType = Resources.IDS_ComputerTypeServer;
						}
					}
					else
					{
						strComputerType = Resources.IDS_ComputerTypeWorkstation;
					}
				}
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				GFILog.LogInfo("GetComputerInfo exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetComputerInfo>>", new object[0]);
		}

		/// <summary>
		/// The computer-side twin of GetGroupCredentials, filling the GCC controls instead of the
		/// GGC ones.
		/// </summary>
		private void GetComputerCredentials(ComputerSettingsConfig compSettings)
		{
			// Group ID 0 with the computer ID opens the computer's own settings.
			compSettings.Open(this.m_nComputerID, 0u, false, false);
			uint parentComputerID = 0u;
			string parentName = "";
			string strItem = "";
			compSettings.GetItem("Logon", "Type", ref strItem);
			bool itemDetailFlag = false;
			DateTime dtConfigureDate = DateTime.Now;
			compSettings.GetItemDetails("Logon", "Type", ref strItem, ref itemDetailFlag, ref dtConfigureDate);
			// Same rules as GetGroupCredentials, for the computer opened in this dialog. Own
			// credentials are read only when itemDetailFlag is set and no parent supplied them.
			if (itemDetailFlag)
			{
				compSettings.GetParentFromWhomTheLastItemWasInherited(ref parentComputerID, ref parentName);
				if (parentComputerID > 0u)
				{
					this.lblCredentilsComputerStatusValue.Text = string.Format(Resources.IDS_ParentCredentialsDefined, parentName);
					strItem = "";
					compSettings.GetItem("Logon", "Type", ref strItem);
					switch (compSettings.LogonType)
					{
					case 1:
						this.cmbGCCAuthenticate.SelectedIndex = 0;
						break;
					case 3:
						this.cmbGCCAuthenticate.SelectedIndex = 1;
						break;
					case 2:
					default:
						this.cbGCCAuthenticateUsing.Checked = false;
						this.lblCredentilsComputerStatusValue.Text = Resources.IDS_NoCredentialsDefined;
						break;
					}
					this.edGCCUserName.Text = compSettings.LogonUsername;
					this.edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					this.cbGCCAuthenticateUsing.Checked = false;
					// Called directly because setting Checked to false raises no event when it is
					// already false. This handler also sets m_bModifiedCredentials, which Load
					// clears afterwards.
					this.cbGCCAuthenticateUsing_CheckedChanged(null, null);
					return;
				}
				strItem = "";
				compSettings.GetItem("Logon", "Type", ref strItem);
				if (string.IsNullOrEmpty(strItem))
				{
					this.cbGCCAuthenticateUsing.Checked = false;
					this.lblCredentilsComputerStatusValue.Text = Resources.IDS_NoCredentialsDefined;
					return;
				}
				// Trace for a stored type 3: checking the box raises
				// cbGCCAuthenticateUsing_CheckedChanged, which selects index 0 when nothing is
				// selected and shows the password inputs. The switch below then selects index 1,
				// and that SelectedIndexChanged swaps in the key-file box.
				this.cbGCCAuthenticateUsing.Checked = true;
				this.lblCredentilsComputerStatusValue.Text = Resources.IDS_CredentialsDefined;
				// Type 1 fills the password box and type 3 fills the key-file box. Anything else
				// is shown as no credentials.
				switch (compSettings.LogonType)
				{
				case 1:
					this.cmbGCCAuthenticate.SelectedIndex = 0;
					this.edGCCUserName.Text = compSettings.LogonUsername;
					this.edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					return;
				case 2:
				default:
					this.cbGCCAuthenticateUsing.Checked = false;
					this.lblCredentilsComputerStatusValue.Text = Resources.IDS_NoCredentialsDefined;
					return;
				case 3:
					this.cmbGCCAuthenticate.SelectedIndex = 1;
					this.edGCCUserName.Text = compSettings.LogonUsername;
					this.edGCCPrivateKeyFile.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					return;
				}
			}
			else
			{
				compSettings.GetParentFromWhomTheLastItemWasInherited(ref parentComputerID, ref parentName);
				if (parentComputerID > 0u)
				{
					this.lblCredentilsComputerStatusValue.Text = string.Format(Resources.IDS_ParentCredentialsDefined, parentName);
					strItem = "";
					compSettings.GetItem("Logon", "Type", ref strItem);
					switch (compSettings.LogonType)
					{
					case 1:
						this.cmbGCCAuthenticate.SelectedIndex = 0;
						break;
					case 3:
						this.cmbGCCAuthenticate.SelectedIndex = 1;
						break;
					case 2:
					default:
						this.cbGCCAuthenticateUsing.Checked = false;
						this.lblCredentilsComputerStatusValue.Text = Resources.IDS_NoCredentialsDefined;
						break;
					}
					this.edGCCUserName.Text = compSettings.LogonUsername;
					this.edGCCPassword.Text = GlobalMethods.GetAuthenticatePassword(compSettings.LogonData1);
					this.cbGCCAuthenticateUsing.Checked = false;
					this.cbGCCAuthenticateUsing_CheckedChanged(null, null);
					return;
				}
				this.cbGCCAuthenticateUsing.Checked = false;
				this.lblCredentilsComputerStatusValue.Text = Resources.IDS_NoCredentialsDefined;
				return;
			}
		}

		/// <summary>
		/// Loads the computer's general and agent tabs. The name and type come first; then, only
		/// for a known computer, the credentials, agent status, schedule and remediation label are
		/// loaded, followed by the profile list and the stored profile.
		/// </summary>
		private void GetGeneralDetailsComputer(ComputerSettingsConfig compSettings)
		{
			GFILog.LogInfo("GetGeneralDetailsComputer<<", new object[0]);
			try
			{
				string computerName = "";
				string computerIP = "";
				string computerType = "";
				this.GetComputerInfo(this.m_nComputerID, out computerName, out computerIP, out computerType);
				// The name falls back to the IP. When both are empty, credentials, agent status,
				// schedule and remediation are not loaded, but the profile list still is.
				if (!string.IsNullOrEmpty(computerName) || !string.IsNullOrEmpty(computerIP))
				{
					if (string.IsNullOrEmpty(computerName))
					{
						this.edGCDCComputerName.Text = computerIP;
					}
					else
					{
						this.edGCDCComputerName.Text = computerName;
					}
					this.edGCDCComputerType.Text = computerType;
					// The order matters. GetAgentStatusDetailsComputer fills
					// m_nAgentDatabaseStatus, which the Deploy and Disallow handlers read later.
					// GetComputerAgentActivitySettings replaces m_ScheduleRecComputer and sets the
					// lblASCAAS text, which the Deploy handler compares with
					// IDS_SCAN_RECURRENCE_NONE.
					this.GetComputerCredentials(compSettings);
					this.GetAgentStatusDetailsComputer(this.m_nComputerID, 0u, compSettings);
					this.GetComputerAgentActivitySettings(this.m_nComputerID, compSettings);
					if (GlobalMethods.GetAutoRemediationStatus(this.m_nComputerID, 0u, compSettings))
					{
						this.lblASCAARSValue.Text = Resources.IDS_ON;
					}
					else
					{
						this.lblASCAARSValue.Text = Resources.IDS_OFF;
					}
				}
				this.LoadScanningProfiles(this.cmbProfileComputer);
				this.AgentProfile = GlobalMethods.GetComputerSettingsProfile(this.m_nComputerID, 0u, compSettings);
				// With no stored profile, the full-scan entry is selected and its text is recorded
				// as AgentProfile, so saving sees no change unless the user picks another. If that
				// entry is missing, IndexOf returns -1 and nothing is selected.
				if (string.IsNullOrEmpty(this.AgentProfile))
				{
					this.cmbProfileComputer.SelectedIndex = this.cmbProfileComputer.Items.IndexOf(Resources.IDS_FullScan);
					this.AgentProfile = this.cmbProfileComputer.Text;
				}
				else
				{
					// A stored profile missing from the list also leaves nothing selected.
					this.cmbProfileComputer.SelectedIndex = this.cmbProfileComputer.Items.IndexOf(this.AgentProfile);
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("GetGeneralDetailsComputer exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetGeneralDetailsComputer>>", new object[0]);
		}

		/// <summary>
		/// Writes the computer's flagged sections in a fixed order: credentials, agent status,
		/// schedule, remediation, then profile. Example: after the user edits only the password
		/// box, only the credentials block runs. It writes type 1 with the new password, clears
		/// m_bModifiedCredentials, sets CredentialsChanged and calls the native notification.
		/// </summary>
		private void SetGeneralDetailsComputer(ComputerSettingsConfig compSettings)
		{
			// Each block below writes only when its flag is set and then clears the flag, so a
			// second Apply, or OK after Apply, does not write the same section again. The public
			// *Changed properties stay true so the caller can tell what was saved while the dialog
			// was open.
			if (this.m_bModifiedCredentials)
			{
				if (this.cbGCCAuthenticateUsing.Checked)
				{
					// Combo index 0 stores logon type 1 with the password text, and index 1 stores
					// type 3 with the key-file path. This is the reverse of the mapping that
					// GetComputerCredentials uses when loading.
					switch (this.cmbGCCAuthenticate.SelectedIndex)
					{
					case 0:
						// The last argument is false here. In SetGroupDetails the same position
						// carries the user's Recursive answer.
						GlobalMethods.SetLogOnCredentials(this.m_nComputerID, 0u, 1, this.edGCCUserName.Text, this.edGCCPassword.Text, compSettings, false);
						break;
					case 1:
						GlobalMethods.SetLogOnCredentials(this.m_nComputerID, 0u, 3, this.edGCCUserName.Text, this.edGCCPrivateKeyFile.Text, compSettings, false);
						break;
					case 2:
						GlobalMethods.SetLogOnCredentials(this.m_nComputerID, 0u, this.cmbGCCAuthenticate.SelectedIndex, "", "", compSettings, false);
						break;
					case 3:
						GlobalMethods.SetLogOnCredentials(this.m_nComputerID, 0u, this.cmbGCCAuthenticate.SelectedIndex, this.edGCCUserName.Text, this.edGCCPrivateKeyFile.Text, compSettings, false);
						break;
					}
				}
				else
				{
					// DeleteCredentials takes the group ID first and the computer ID second, the
					// reverse of SetLogOnCredentials.
					GlobalMethods.DeleteCredentials(0, (int)this.m_nComputerID, compSettings);
				}
				this.m_bModifiedCredentials = false;
				this.CredentialsChanged = true;
				// Runs after credentials were stored or deleted, with the computer ID and group ID
				// 0. The first argument is passed as 0 everywhere in this file.
				dlgComputerGroupProperties.AfterCredentialsWereChanged(0, (int)this.m_nComputerID, 0);
			}
			if (this.m_bModifiedAgentStatus)
			{
				// m_nAgentCRMIStatus holds 1 after Deploy and 0 after Disallow.
				// SetDatabaseAgentManagerMessage is then called for the computer, a step the group
				// path does not have.
				GlobalMethods.SetAgentStatusDetails(this.m_nComputerID, 0u, this.m_nAgentCRMIStatus, compSettings, false);
				GlobalMethods.SetDatabaseAgentManagerMessage((int)this.m_nComputerID, "", "");
				this.m_bModifiedAgentStatus = false;
				this.AgentStatusChanged = true;
			}
			if (this.m_bModifiedAgentRecurrence)
			{
				// m_ScheduleRecComputer holds either the schedule dialog's result or the daily
				// default that the Deploy button built.
				GlobalMethods.SetAgentScanRecurrenceDetails(this.m_nComputerID, 0u, this.m_ScheduleRecComputer, compSettings, false);
				this.m_bModifiedAgentRecurrence = false;
			}
			if (this.m_bModifiedAutoRemediation)
			{
				// The settings object is not null here, because the flag is set only in the
				// remediation dialog handlers, which assign the settings at the same time.
				GlobalMethods.SetAutoRemediationSettings(this.m_nComputerID, 0u, this.m_AutoRemediationSettingsComputer, compSettings, false);
				this.m_bModifiedAutoRemediation = false;
				this.AutoRemediationChanged = true;
			}
			// Profile changes have no flag; the name is compared with the one read at load.
			// AgentProfile is updated before the write so a repeated Apply does not write it
			// again.
			if (this.AgentProfile != this.cmbProfileComputer.Text)
			{
				this.AgentProfile = this.cmbProfileComputer.Text;
				GlobalMethods.SetComputerSettingsProfile(this.m_nComputerID, 0u, this.AgentProfile, compSettings, false);
			}
		}

		/// <summary>
		/// The result is true when a recurrence is stored, but GetGeneralDetailsComputer does not
		/// use the return value; only the label and notes state matter there.
		/// </summary>
		private bool GetComputerAgentActivitySettings(uint nComputerID, ComputerSettingsConfig compSettings)
		{
			string recurrenceText = "";
			bool result = false;
			string notesText = "";
			// Returns true whenever a recurrence is stored, enabled or not. Notes show only for an
			// enabled schedule with non-empty notes. The out argument replaces
			// m_ScheduleRecComputer.
			if (GlobalMethods.GetAgentReccurenceText(nComputerID, 0u, out recurrenceText, out this.m_ScheduleRecComputer, out notesText, compSettings))
			{
				if (this.m_ScheduleRecComputer.Enabled)
				{
					this.lblASCAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, recurrenceText);
					if (string.IsNullOrEmpty(notesText))
					{
						this.lblComputerNotesValue.Visible = false;
						this.lblComputerNotesField.Visible = false;
					}
					else
					{
						this.lblComputerNotesValue.Visible = true;
						this.lblComputerNotesField.Visible = true;
						this.lblComputerNotesValue.Text = string.Format(Resources.IDS_AgentStatusComputerNotes, notesText);
					}
				}
				else
				{
					this.lblASCAAS.Text = Resources.IDS_SCAN_RECURRENCE_NONE;
					this.lblComputerNotesValue.Visible = false;
					this.lblComputerNotesField.Visible = false;
				}
				result = true;
			}
			else
			{
				this.lblASCAAS.Text = Resources.IDS_SCAN_RECURRENCE_NONE;
				this.lblComputerNotesValue.Visible = false;
				this.lblComputerNotesField.Visible = false;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Agent state combines two values. The database status is 0 or -1 when no agent is
		/// recorded and 1 when one is installed. m_nAgentCRMIStatus is -1 when nothing is stored, 0
		/// when withdrawn and 1 when deployment is requested. Combinations not handled below leave
		/// the designer state.
		/// </summary>
		private void GetAgentStatusDetailsComputer(uint nComputerID, uint nComputerGroupID, ComputerSettingsConfig computerSettings)
		{
			GFILog.LogInfo("GetAgentStatusDetailsComputer<<", new object[0]);
			try
			{
				// Both statuses are reloaded and kept in fields. The Deploy and Disallow handlers
				// later read m_nAgentDatabaseStatus to choose between Installed, Pending install,
				// Pending removal and Not installed.
				this.m_nAgentDatabaseStatus = GlobalMethods.GetDatabaseAgentStatus(nComputerID);
				this.m_nAgentCRMIStatus = GlobalMethods.GetCRMIAgentStatus(nComputerID, 0u, computerSettings);
				// Example: database 1 with setting 0 shows Pending removal, and only Deploy stays
				// enabled. Database 1 with setting -1 shows Installed, the same as 1 with 1.
				if ((this.m_nAgentDatabaseStatus == 0 || this.m_nAgentDatabaseStatus == -1) && this.m_nAgentCRMIStatus == -1)
				{
					this.lblASCADSValue.Text = Resources.IDS_NotInstalled;
					this.btnASCADSDeployAgent.Enabled = true;
					this.btnASADSDisallowAgentInstall.Enabled = true;
					this.btnASCAASChangeSchedule.Enabled = false;
					this.btnASCAARSChangeSettings.Enabled = false;
				}
				else if ((this.m_nAgentDatabaseStatus == 0 || this.m_nAgentDatabaseStatus == -1) && this.m_nAgentCRMIStatus == 0)
				{
					this.lblASCADSValue.Text = Resources.IDS_Disallowed;
					this.btnASCADSDeployAgent.Enabled = true;
					this.btnASADSDisallowAgentInstall.Enabled = false;
					this.btnASCAASChangeSchedule.Enabled = false;
					this.btnASCAARSChangeSettings.Enabled = false;
				}
				else if ((this.m_nAgentDatabaseStatus == 0 || this.m_nAgentDatabaseStatus == -1) && this.m_nAgentCRMIStatus == 1)
				{
					// No agent in the database but deployment requested: the schedule and
					// remediation buttons become usable before the agent exists.
					this.lblASCADSValue.Text = Resources.IDS_PendingInstall;
					this.btnASCADSDeployAgent.Enabled = false;
					this.btnASADSDisallowAgentInstall.Enabled = true;
					this.btnASCAASChangeSchedule.Enabled = true;
					this.btnASCAARSChangeSettings.Enabled = true;
				}
				else if (this.m_nAgentDatabaseStatus == 1 && this.m_nAgentCRMIStatus == -1)
				{
					// An installed agent with no stored setting is shown exactly like an explicit
					// request of 1.
					this.lblASCADSValue.Text = Resources.IDS_Installed;
					this.btnASCADSDeployAgent.Enabled = false;
					this.btnASADSDisallowAgentInstall.Enabled = true;
					this.btnASADSDisallowAgentInstall.Text = Resources.IDS_UninstallAgent;
					this.btnASCAASChangeSchedule.Enabled = true;
					this.btnASCAARSChangeSettings.Enabled = true;
				}
				else if (this.m_nAgentDatabaseStatus == 1 && this.m_nAgentCRMIStatus == 0)
				{
					this.lblASCADSValue.Text = Resources.IDS_PendingRemoval;
					this.btnASCADSDeployAgent.Enabled = true;
					this.btnASADSDisallowAgentInstall.Enabled = false;
					this.btnASCAASChangeSchedule.Enabled = false;
					this.btnASCAARSChangeSettings.Enabled = false;
				}
				else if (this.m_nAgentDatabaseStatus == 1 && this.m_nAgentCRMIStatus == 1)
				{
					this.lblASCADSValue.Text = Resources.IDS_Installed;
					this.btnASCADSDeployAgent.Enabled = false;
					this.btnASADSDisallowAgentInstall.Enabled = true;
					this.btnASADSDisallowAgentInstall.Text = Resources.IDS_UninstallAgent;
					this.btnASCAASChangeSchedule.Enabled = true;
					this.btnASCAARSChangeSettings.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogInfo("GetAgentStatusDetailsComputer exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetAgentStatusDetailsComputer>>", new object[0]);
		}

		private int GetInstalledAgentComputerCount(uint nGroupID)
		{
			GFILog.LogInfo("GetInstalledAgentComputerCount<<", new object[0]);
			int result = 0;
			try
			{
				DbConfig dbConfig = new DbConfig();
				string connectionString = dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				// The branding string is bound below as the Iid parameter of the query.
				string agentIid = BrandingLsapi.LoadBrandingString(28);
				// Counts effective members of the group that have an agent row with Status 1 and
				// the branded Iid. DISTINCT keeps a computer with several such rows from being
				// counted twice. The ? is an OLE DB positional parameter, so the name "@Iid" is
				// ignored and only its position matters.
				oleDbDataAdapter.SelectCommand = new OleDbCommand(string.Format("select count([computergroupeffectivemember].[computerid]) as [agentcount]  from [computergroupeffectivemember] INNER JOIN (SELECT DISTINCT [agent].[computerid]  FROM [agent] where [agent].[Status]=1 and [Agent].[Iid]=?) as [AG]  ON [AG].[computerid]= [computergroupeffectivemember].[computerid]  where [computergroupeffectivemember].[computergroupid]={0}", nGroupID), oleDbConnection);
				// A null branding string is passed as an empty string.
				oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Iid", agentIid ?? "");
				oleDbDataAdapter.Fill(dataSet);
				// An empty count, no row or a failed query leaves the result at 0.
				if (dataSet.Tables[0].Rows.Count > 0 && !string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["agentcount"].ToString()))
				{
					result = Convert.ToInt32(dataSet.Tables[0].Rows[0]["agentcount"].ToString());
				}
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				GFILog.LogError("GetInstalledAgentComputerCount exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetInstalledAgentComputerCount>>", new object[0]);
			return result;
		}

		/// <summary>
		/// Loads the group's agent tab: the deployment setting, the installed count, the agent
		/// schedule and the inheritance notes. Unlike the computer path, the group path never reads
		/// m_nAgentDatabaseStatus, so the label depends only on the stored setting.
		/// </summary>
		private void GetAgentStatusDetailsGroup(uint nGroupID, ComputerSettingsConfig computerSettings)
		{
			GFILog.LogInfo("GetAgentStatusDetailsComputer<<", new object[0]);
			try
			{
				// The group setting is read with computer ID 0.
				this.m_nAgentCRMIStatus = GlobalMethods.GetCRMIAgentStatus(0u, nGroupID, computerSettings);
				// The count comes from the database and is independent of the deployment setting
				// shown below.
				this.lblASGADSAgentInstalledOnValue.Text = string.Format(Resources.IDS_ComputersCount, this.GetInstalledAgentComputerCount(nGroupID).ToString());
				// Both -1 (nothing stored) and 0 show as Disabled.
				if (this.m_nAgentCRMIStatus == -1 || this.m_nAgentCRMIStatus == 0)
				{
					this.lblASGStatusValue.Text = Resources.IDS_Disabled;
					// In the disabled branch, btnGroupRemoveAgents keeps whatever Enabled state it
					// had before.
					this.btnGroupEnableAgentsDeployment.Enabled = true;
				}
				else
				{
					this.lblASGStatusValue.Text = Resources.IDS_Enabled;
					this.btnGroupEnableAgentsDeployment.Enabled = false;
					this.btnGroupRemoveAgents.Enabled = true;
				}
				string recurrenceText = "";
				string parentName = "";
				// The out value named parentName is used twice. When the call succeeds and the
				// value is non-empty, the first block writes IDS_AgentStatusGroupNotes2 into the
				// notes label, and the block below replaces that text with
				// IDS_ParentAgentDeploymentInherited, so the label ends with the inheritance text.
				// This call also replaces m_ScheduleRecComputer.
				if (GlobalMethods.GetAgentReccurenceText(0u, nGroupID, out recurrenceText, out this.m_ScheduleRecComputer, out parentName, computerSettings))
				{
					this.lblASGAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, recurrenceText);
					if (string.IsNullOrEmpty(parentName))
					{
						this.lblAgentStatusGroupNotesValue2.Visible = false;
						this.lblAgentStatusGroupNotesField.Visible = false;
					}
					else
					{
						this.lblAgentStatusGroupNotesValue2.Text = string.Format(Resources.IDS_AgentStatusGroupNotes2, parentName);
					}
				}
				else
				{
					this.lblASGAAS.Text = Resources.IDS_SCAN_RECURRENCE_NONE;
				}
				if (string.IsNullOrEmpty(parentName))
				{
					this.lblAgentStatusGroupNotesValue2.Visible = false;
					this.lblAgentStatusGroupNotesField.Visible = false;
				}
				else
				{
					this.lblAgentStatusGroupNotesValue2.Visible = true;
					this.lblAgentStatusGroupNotesValue2.Text = string.Format(Resources.IDS_ParentAgentDeploymentInherited, parentName);
					this.lblAgentStatusGroupNotesField.Visible = true;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogInfo("GetAgentStatusDetailsComputer exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetAgentStatusDetailsComputer>>", new object[0]);
		}

		/// <summary>
		/// Loads the whole group dialog: the general tab, the agent tab, the discovery tab, and
		/// then the profile. GetGeneralDetailsGroup and GetAgentStatusDetailsGroup each catch their
		/// own exceptions, so a failure in one still lets the discovery and profile parts load.
		/// </summary>
		private void GetGroupDetails(uint nGroupID, ComputerSettingsConfig compSettings)
		{
			GFILog.LogInfo("GetGroupDetails<<", new object[0]);
			try
			{
				this.GetGeneralDetailsGroup(nGroupID, compSettings);
				this.GetAgentStatusDetailsGroup(nGroupID, compSettings);
				string recurrenceText = "";
				string parentName = "";
				// This call replaces m_ScheduleRecNetworkDiscovery, possibly with null. A null
				// schedule leaves the box unchecked and hides the discovery notes.
				if (GlobalMethods.GetNetworkDiscoveryDetailsGroup(nGroupID, out recurrenceText, out this.m_ScheduleRecNetworkDiscovery, out parentName, compSettings))
				{
					// Checking the box raises cbNDGNDCCheckAutomatically_CheckedChanged, which
					// marks the schedule modified. Load clears that flag afterwards.
					this.cbNDGNDCCheckAutomatically.Checked = (this.m_ScheduleRecNetworkDiscovery != null && this.m_ScheduleRecNetworkDiscovery.enabled);
					if (this.m_ScheduleRecNetworkDiscovery != null)
					{
						// ToOADate of DateTime.MinValue is 0.0, and 1.0 is one day after the OLE
						// Automation base. A value up to 1.0 therefore means no real next run, and
						// the label is hidden.
						if (this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence().ToOADate() > 1.0)
						{
							this.lblNextOccurrence.Visible = true;
							this.lblNextOccurrence.Text = string.Format(Resources.IDS_NextOccurrence, this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence().ToString());
						}
						else
						{
							this.lblNextOccurrence.Visible = false;
						}
						this.lblNoteNetworkDiscovery.Visible = true;
						this.lblNewlyComputersDiscovery.Visible = true;
						this.lblUseActionCenterDiscovery.Visible = true;
					}
					else
					{
						this.lblNextOccurrence.Visible = false;
						this.lblNoteNetworkDiscovery.Visible = false;
						this.lblNewlyComputersDiscovery.Visible = false;
						this.lblUseActionCenterDiscovery.Visible = false;
					}
					// The description uses recurrenceText from the call even when the returned
					// schedule object is null.
					this.lblNDGNDCDescription.Text = string.Format(Resources.IDS_NetworkDiscoveryRecurrence, recurrenceText);
				}
				else
				{
					this.cbNDGNDCCheckAutomatically.Checked = false;
					this.lblNDGNDCDescription.Text = Resources.IDS_RECURRENCE_NONE;
				}
				// The parent notice depends only on parentName, whether or not a schedule was
				// found.
				if (string.IsNullOrEmpty(parentName))
				{
					this.lblNetworkDiscoveryParentInherited.Visible = false;
				}
				else
				{
					this.lblNetworkDiscoveryParentInherited.Text = string.Format(Resources.IDS_ParentNetworkDiscoveryInherited, parentName);
					this.lblNetworkDiscoveryParentInherited.Visible = true;
				}
				this.LoadScanningProfiles(this.cmbProfileGroup);
				// Same profile rules as for a computer: no stored profile selects the full-scan
				// entry and records its text.
				this.AgentProfile = GlobalMethods.GetComputerSettingsProfile(0u, nGroupID, compSettings);
				if (string.IsNullOrEmpty(this.AgentProfile))
				{
					this.cmbProfileGroup.SelectedIndex = this.cmbProfileGroup.Items.IndexOf(Resources.IDS_FullScan);
					this.AgentProfile = this.cmbProfileGroup.Text;
				}
				else
				{
					this.cmbProfileGroup.SelectedIndex = this.cmbProfileGroup.Items.IndexOf(this.AgentProfile);
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("GetGroupDetails exception: " + ex.Message, new object[0]);
			}
			GFILog.LogInfo("GetGroupDetails>>", new object[0]);
		}

		/// <summary>
		/// Same write-and-clear pattern as SetGeneralDetailsComputer. Every write receives
		/// Recursive, which comes from the user's Yes/No answer.
		/// </summary>
		private void SetGroupDetails(uint nGroupID, bool Recursive, ComputerSettingsConfig compSettings)
		{
			if (this.m_bModifiedCredentials)
			{
				if (this.cbGGCAuthenticateUsing.Checked)
				{
					// Same index-to-type mapping as the computer path: index 0 becomes type 1 with
					// the password, and index 1 becomes type 3 with the key-file path.
					switch (this.cmbGGCAuthenticate.SelectedIndex)
					{
					case 0:
						GlobalMethods.SetLogOnCredentials(0u, nGroupID, 1, this.edGGCUserName.Text, this.edGGCPassword.Text, compSettings, Recursive);
						break;
					case 1:
						GlobalMethods.SetLogOnCredentials(0u, nGroupID, 3, this.edGGCUserName.Text, this.edGGCPrivateKeyFile.Text, compSettings, Recursive);
						break;
					case 2:
						GlobalMethods.SetLogOnCredentials(0u, nGroupID, this.cmbGGCAuthenticate.SelectedIndex, "", "", compSettings, Recursive);
						break;
					case 3:
						GlobalMethods.SetLogOnCredentials(0u, nGroupID, this.cmbGGCAuthenticate.SelectedIndex, this.edGGCUserName.Text, this.edGGCPrivateKeyFile.Text, compSettings, Recursive);
						break;
					}
				}
				else
				{
					GlobalMethods.DeleteCredentials((int)nGroupID, 0, compSettings);
				}
				this.m_bModifiedCredentials = false;
				this.CredentialsChanged = true;
				// Group form of the notification: computer ID 0 and the group ID.
				dlgComputerGroupProperties.AfterCredentialsWereChanged(0, 0, (int)nGroupID);
			}
			if (this.m_bModifiedAgentRecurrence)
			{
				// Writes the schedule loaded by GetAgentStatusDetailsGroup, or the one replaced by
				// the schedule dialog or by the Enable button.
				GlobalMethods.SetAgentScanRecurrenceDetails(0u, nGroupID, this.m_ScheduleRecComputer, compSettings, Recursive);
				this.m_bModifiedAgentRecurrence = false;
			}
			if (this.m_bModifiedNetworkDiscoveryRecurrence)
			{
				// Discovery takes only the group ID, since the discovery page exists only in group
				// mode.
				GlobalMethods.SetNetworkDiscoveryRecurrenceDetails(nGroupID, this.m_ScheduleRecNetworkDiscovery, compSettings, Recursive);
				this.m_bModifiedNetworkDiscoveryRecurrence = false;
			}
			if (this.m_bModifiedAutoRemediation)
			{
				GlobalMethods.SetAutoRemediationSettings(0u, nGroupID, this.m_AutoRemediationSettingsComputer, compSettings, Recursive);
				this.m_bModifiedAutoRemediation = false;
				this.AutoRemediationChanged = true;
			}
			if (this.m_bModifiedAgentStatus)
			{
				// In group mode, agent status is written after remediation; in
				// SetGeneralDetailsComputer it is written second.
				GlobalMethods.SetAgentStatusDetails(0u, nGroupID, this.m_nAgentCRMIStatus, compSettings, Recursive);
				this.m_bModifiedAgentStatus = false;
				this.AgentStatusChanged = true;
			}
			if (this.AgentProfile != this.cmbProfileGroup.Text)
			{
				this.AgentProfile = this.cmbProfileGroup.Text;
				GlobalMethods.SetComputerSettingsProfile(0u, nGroupID, this.AgentProfile, compSettings, Recursive);
			}
		}

		/// <summary>
		/// Group twin of cmbGCCAuthenticate_SelectedIndexChanged, with the same index rules.
		/// GetGroupCredentials sets SelectedIndex during load, so this handler runs then too and
		/// sets flags that Load clears.
		/// </summary>
		private void cmbGGCAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
		{
			GFILog.LogInfo("cmbGGCAuthenticate_SelectedIndexChanged<<", new object[0]);
			int selectedIndex = this.cmbGGCAuthenticate.SelectedIndex;
			if (selectedIndex != 0)
			{
				if (selectedIndex == 1)
				{
					this.lblPasswordGroup.Text = Resources.IDS_KeyFile;
					this.edGGCUserName.Enabled = true;
					// In key-file mode the password box is hidden but not cleared, so its text
					// stays in the control.
					this.edGGCPassword.Visible = false;
					this.edGGCPrivateKeyFile.Visible = true;
					this.edGGCPrivateKeyFile.Enabled = true;
					this.btnGGCOpenFile.Enabled = true;
				}
			}
			else
			{
				this.lblPasswordGroup.Text = Resources.IDS_Password;
				this.edGGCUserName.Enabled = true;
				this.edGGCPassword.Visible = true;
				this.edGGCPassword.Enabled = true;
				this.edGGCPrivateKeyFile.Visible = false;
				this.btnGGCOpenFile.Enabled = false;
			}
			this.m_bModified = true;
			this.m_bModifiedCredentials = true;
			this.btnApply.Enabled = true;
			GFILog.LogInfo("cmbGGCAuthenticate_SelectedIndexChanged>>", new object[0]);
		}

		private void cmbGCCAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
		{
			GFILog.LogInfo("cmbGCCAuthenticate_SelectedIndexChanged<<", new object[0]);
			int selectedIndex = this.cmbGCCAuthenticate.SelectedIndex;
			// Index 0 shows the password box; index 1 shows the key-file box and enables Browse.
			// Any other index, such as -1, changes no controls but still marks credentials
			// modified.
			if (selectedIndex != 0)
			{
				if (selectedIndex == 1)
				{
					this.lblPasswordComputer.Text = Resources.IDS_KeyFile;
					this.edGCCUserName.Enabled = true;
					this.edGCCPassword.Visible = false;
					this.edGCCPrivateKeyFile.Visible = true;
					this.edGCCPrivateKeyFile.Enabled = true;
					this.btnGCCOpenFile.Enabled = true;
				}
			}
			else
			{
				this.lblPasswordComputer.Text = Resources.IDS_Password;
				this.edGCCUserName.Enabled = true;
				this.edGCCPassword.Visible = true;
				this.edGCCPassword.Enabled = true;
				this.edGCCPrivateKeyFile.Visible = false;
				this.btnGCCOpenFile.Enabled = false;
			}
			this.m_bModified = true;
			this.m_bModifiedCredentials = true;
			this.btnApply.Enabled = true;
			GFILog.LogInfo("cmbGCCAuthenticate_SelectedIndexChanged>>", new object[0]);
		}

		/// <summary>
		/// Edits the group's agent scan schedule, which is held in the same field the computer path
		/// uses.
		/// </summary>
		private void btnASGAASChangeSchedule_Click(object sender, EventArgs e)
		{
			GFILog.LogInfo("btnASCAASChangeSchedule_Click<<", new object[0]);
			// Default used only when no schedule was loaded: daily, period 1, enabled, at
			// "12:00:00".
			if (this.m_ScheduleRecComputer == null)
			{
				this.m_ScheduleRecComputer = new RecurrenceData();
				this.m_ScheduleRecComputer.RecType = RecurrenceType.DAILY;
				this.m_ScheduleRecComputer.Daily.period = 1;
				this.m_ScheduleRecComputer.Enabled = true;
				this.m_ScheduleRecComputer.strRecurrenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss");
			}
			// The dialog starts from the current schedule. Only OK replaces m_ScheduleRecComputer
			// with GetRecurrenceSettings' result, so Cancel leaves the schedule, the flags and
			// Apply unchanged.
			dlgScheduleControlUI scheduleDialog = new dlgScheduleControlUI(this.m_ScheduleRecComputer);
			scheduleDialog.GeneralRecurrence.Init(true, false, Resources.IDS_RunAudit);
			scheduleDialog.Description = string.Format(Resources.IDS_AgentActivityRecurrenceDescription, this.edGGGroupName.Text);
			scheduleDialog.Title = Resources.IDS_AgentActivityRecurrenceTitle;
			if (scheduleDialog.ShowDialog() == DialogResult.OK)
			{
				this.m_ScheduleRecComputer = scheduleDialog.GeneralRecurrence.GetRecurrenceSettings();
				this.m_bModifiedAgentRecurrence = true;
				this.btnApply.Enabled = true;
				// The group label always shows the recurrence text, even for a disabled schedule.
				// The computer handler checks Enabled instead.
				this.lblASGAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecComputer));
			}
			GFILog.LogInfo("btnASCAASChangeSchedule_Click>>", new object[0]);
		}

		/// <summary>
		/// Group twin of cbGCCAuthenticateUsing_CheckedChanged. GetGroupCredentials calls it
		/// directly with null arguments, which works because neither argument is read except to
		/// pass e along.
		/// </summary>
		private void cbGGCAuthenticateUsing_CheckedChanged(object sender, EventArgs e)
		{
			GFILog.LogInfo("cbGGCAuthenticateUsing_CheckedChanged<<", new object[0]);
			if (this.cbGGCAuthenticateUsing.Checked)
			{
				this.cmbGGCAuthenticate.Enabled = true;
				// A combo with no selection (-1) falls back to password, so checking the box
				// always leaves one input mode shown.
				if (this.cmbGGCAuthenticate.SelectedIndex < 0)
				{
					this.cmbGGCAuthenticate.SelectedIndex = 0;
				}
				// Called directly for the same reason as in the computer handler. The unchecked
				// branch below sets the modified flag itself.
				this.cmbGGCAuthenticate_SelectedIndexChanged(this.cmbGGCAuthenticate, e);
			}
			else
			{
				this.cmbGGCAuthenticate.Enabled = false;
				this.edGGCUserName.Enabled = false;
				this.edGGCPassword.Enabled = false;
				this.edGGCPassword.Enabled = false;
				this.edGGCPrivateKeyFile.Enabled = false;
				this.btnGGCOpenFile.Enabled = false;
				this.m_bModifiedCredentials = true;
				this.btnApply.Enabled = true;
			}
			GFILog.LogInfo("cbGGCAuthenticateUsing_CheckedChanged>>", new object[0]);
		}

		private void cbGCCAuthenticateUsing_CheckedChanged(object sender, EventArgs e)
		{
			GFILog.LogInfo("cbGCCAuthenticateUsing_CheckedChanged<<", new object[0]);
			if (this.cbGCCAuthenticateUsing.Checked)
			{
				this.cmbGCCAuthenticate.Enabled = true;
				if (this.cmbGCCAuthenticate.SelectedIndex < 0)
				{
					this.cmbGCCAuthenticate.SelectedIndex = 0;
				}
				// Setting SelectedIndex above raises SelectedIndexChanged only when the index
				// actually changes. This direct call refreshes the password and key-file controls
				// when it did not change.
				this.cmbGCCAuthenticate_SelectedIndexChanged(this.cmbGCCAuthenticate, e);
			}
			else
			{
				this.cmbGCCAuthenticate.Enabled = false;
				this.edGCCUserName.Enabled = false;
				this.edGCCPassword.Enabled = false;
				this.edGCCPassword.Enabled = false;
				this.edGCCPrivateKeyFile.Enabled = false;
				this.btnGCCOpenFile.Enabled = false;
			}
			// Runs for programmatic calls too, such as from GetComputerCredentials. Load clears
			// the flag afterwards.
			this.m_bModifiedCredentials = true;
			this.btnApply.Enabled = true;
			GFILog.LogInfo("cbGCCAuthenticateUsing_CheckedChanged>>", new object[0]);
		}

		/// <summary>
		/// Computer-mode schedule editor. Unlike the group version, it checks Enabled on the result
		/// to pick the label text.
		/// </summary>
		private void btnASCAASChangeSchedule_Click(object sender, EventArgs e)
		{
			GFILog.LogInfo("btnASCAASChangeSchedule_Click<<", new object[0]);
			if (this.m_ScheduleRecComputer == null)
			{
				this.m_ScheduleRecComputer = new RecurrenceData();
				this.m_ScheduleRecComputer.RecType = RecurrenceType.DAILY;
				this.m_ScheduleRecComputer.Daily.period = 1;
				this.m_ScheduleRecComputer.Enabled = true;
				this.m_ScheduleRecComputer.strRecurrenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss");
				this.lblNDGNDCDescription.Text = GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecNetworkDiscovery);
			}
			// Cancel leaves m_ScheduleRecComputer and the modified flag as they were.
			dlgScheduleControlUI scheduleDialog = new dlgScheduleControlUI(this.m_ScheduleRecComputer);
			scheduleDialog.GeneralRecurrence.Init(true, false, Resources.IDS_RunAudit);
			scheduleDialog.Description = string.Format(Resources.IDS_AgentActivityRecurrenceDescription, this.edGCDCComputerName.Text);
			scheduleDialog.Title = Resources.IDS_AgentActivityRecurrenceTitle;
			if (scheduleDialog.ShowDialog() == DialogResult.OK)
			{
				this.m_ScheduleRecComputer = scheduleDialog.GeneralRecurrence.GetRecurrenceSettings();
				this.m_bModifiedAgentRecurrence = true;
				this.btnApply.Enabled = true;
				// A schedule turned off shows the no-recurrence text and hides the notes, as
				// GetComputerAgentActivitySettings does at load.
				if (this.m_ScheduleRecComputer.Enabled)
				{
					this.lblASCAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecComputer));
				}
				else
				{
					this.lblASCAAS.Text = Resources.IDS_SCAN_RECURRENCE_NONE;
					this.lblComputerNotesValue.Visible = false;
					this.lblComputerNotesField.Visible = false;
				}
			}
			GFILog.LogInfo("btnASCAASChangeSchedule_Click>>", new object[0]);
		}

		/// <summary>
		/// The discovery checkbox handler enables this button only while the box is checked, and
		/// checking the box creates a schedule when none exists. After OK, the description,
		/// next-run label and notes are refreshed by the same rules Load uses.
		/// </summary>
		private void btnNDGNDCChangeSchedule_Click(object sender, EventArgs e)
		{
			GFILog.LogInfo("btnASCAASChangeSchedule_Click<<", new object[0]);
			dlgScheduleControlUI scheduleDialog = new dlgScheduleControlUI(this.m_ScheduleRecNetworkDiscovery);
			scheduleDialog.GeneralRecurrence.Init(false, false, Resources.IDS_RunAudit);
			scheduleDialog.Description = string.Format(Resources.IDS_NetworkDiscoveryRecurrenceDescription, this.edGGGroupName.Text);
			scheduleDialog.Title = Resources.IDS_NetworkDiscoveryRecurrenceTitle;
			// Moves the recurrence control 10 pixels up within the schedule dialog before it is
			// shown.
			scheduleDialog.GeneralRecurrence.Top -= 10;
			if (scheduleDialog.ShowDialog() == DialogResult.OK)
			{
				// The result replaces the schedule object, so an earlier default from the checkbox
				// handler is discarded.
				this.m_ScheduleRecNetworkDiscovery = scheduleDialog.GeneralRecurrence.GetRecurrenceSettings();
				this.m_bModifiedNetworkDiscoveryRecurrence = true;
				this.btnApply.Enabled = true;
				this.lblNDGNDCDescription.Text = string.Format(Resources.IDS_NetworkDiscoveryRecurrence, GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecNetworkDiscovery));
				DateTime nextOccurrence = this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence();
				if (nextOccurrence.ToOADate() > 1.0)
				{
					this.lblNextOccurrence.Visible = true;
					this.lblNextOccurrence.Text = string.Format(Resources.IDS_NextOccurrence, this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence().ToString());
				}
				else
				{
					this.lblNextOccurrence.Visible = false;
				}
				// After OK the three notes labels are always shown, even when the next-run label
				// is hidden.
				this.lblNoteNetworkDiscovery.Visible = true;
				this.lblNewlyComputersDiscovery.Visible = true;
				this.lblUseActionCenterDiscovery.Visible = true;
			}
			GFILog.LogInfo("btnASCAASChangeSchedule_Click>>", new object[0]);
		}

		/// <summary>
		/// Wired to the user name, password and key-file boxes, so any edit in them marks the
		/// computer credentials for saving.
		/// </summary>
		private void edGCCUserName_TextChanged(object sender, EventArgs e)
		{
			this.m_bModified = true;
			this.m_bModifiedCredentials = true;
			this.btnApply.Enabled = true;
		}

		/// <summary>
		/// Only the in-memory state changes here. The new setting reaches storage through
		/// SetGeneralDetailsComputer when Apply or OK runs.
		/// </summary>
		private void btnASCADSDeployAgent_Click(object sender, EventArgs e)
		{
			this.m_bModifiedAgentStatus = true;
			this.btnApply.Enabled = true;
			// The value 1 requests deployment. It is stored only at Apply or OK, through
			// SetAgentStatusDetails. An agent the database already reports stays Installed with
			// the uninstall caption; otherwise the label reads Pending install.
			this.m_nAgentCRMIStatus = 1;
			// Deploy and Disallow toggle each other: after either one is pressed, only the other
			// button stays enabled.
			this.btnASCADSDeployAgent.Enabled = false;
			this.btnASADSDisallowAgentInstall.Enabled = true;
			if (this.m_nAgentDatabaseStatus == 1)
			{
				this.lblASCADSValue.Text = Resources.IDS_Installed;
				this.btnASCAASChangeSchedule.Enabled = true;
				this.btnASCAARSChangeSettings.Enabled = true;
				this.btnASADSDisallowAgentInstall.Text = Resources.IDS_UninstallAgent;
			}
			else
			{
				this.lblASCADSValue.Text = Resources.IDS_PendingInstall;
				this.btnASCAASChangeSchedule.Enabled = true;
				this.btnASCAARSChangeSettings.Enabled = true;
			}
			// Requesting deployment always comes with a schedule. When the label shows no
			// recurrence, a daily schedule at 12:00:00 is created if none was loaded, then enabled
			// and marked modified. The test compares label text, so it depends on lblASCAAS
			// holding exactly IDS_SCAN_RECURRENCE_NONE.
			if (this.lblASCAAS.Text == Resources.IDS_SCAN_RECURRENCE_NONE)
			{
				try
				{
					if (this.m_ScheduleRecComputer == null)
					{
						this.m_ScheduleRecComputer = new RecurrenceData();
						this.m_ScheduleRecComputer.RecType = RecurrenceType.DAILY;
						this.m_ScheduleRecComputer.Daily.period = 1;
						// Only the time of day is kept: today at 12:00 formatted with "HH:mm:ss"
						// gives "12:00:00".
						this.m_ScheduleRecComputer.strRecurrenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss");
					}
					this.m_ScheduleRecComputer.Enabled = true;
					this.m_bModifiedAgentRecurrence = true;
					this.lblASCAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecComputer));
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Counterpart of btnASCADSDeployAgent_Click. It changes no schedule, so a schedule built
		/// by Deploy earlier stays marked for saving.
		/// </summary>
		private void btnASADSDisallowAgentInstall_Click(object sender, EventArgs e)
		{
			this.m_bModifiedAgentStatus = true;
			// The value 0 withdraws deployment. With database status 1 the label becomes Pending
			// removal, otherwise Not installed. The schedule and remediation buttons are disabled
			// in both cases.
			this.m_nAgentCRMIStatus = 0;
			this.btnApply.Enabled = true;
			this.btnASCADSDeployAgent.Enabled = true;
			this.btnASADSDisallowAgentInstall.Enabled = false;
			if (this.m_nAgentDatabaseStatus == 1)
			{
				this.lblASCADSValue.Text = Resources.IDS_PendingRemoval;
				this.btnASCAASChangeSchedule.Enabled = false;
				this.btnASCAARSChangeSettings.Enabled = false;
				return;
			}
			this.lblASCADSValue.Text = Resources.IDS_NotInstalled;
			this.btnASCAASChangeSchedule.Enabled = false;
			this.btnASCAARSChangeSettings.Enabled = false;
		}

		/// <summary>
		/// The checks depend only on the selected method, not on the checkbox. Index 0 needs a user
		/// name, and index 1 needs a user name and a key file path. Any other index passes. The
		/// first failure shows a message and returns false.
		/// </summary>
		private bool ValidateComputerCredentials()
		{
			// Example: combo index 1 with user "admin" and an empty key-file box shows
			// IDS_ValidPrivateFile and returns false. The caller then skips the save, and
			// FormClosing keeps the form open.
			bool result = true;
			int selectedIndex = this.cmbGCCAuthenticate.SelectedIndex;
			if (selectedIndex != 0)
			{
				if (selectedIndex == 1)
				{
					if (string.IsNullOrEmpty(this.edGCCUserName.Text))
					{
						MessageBox.Show(Resources.IDS_UserNameError, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						result = false;
					}
					else if (string.IsNullOrEmpty(this.edGCCPrivateKeyFile.Text))
					{
						MessageBox.Show(Resources.IDS_ValidPrivateFile, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						result = false;
					}
				}
			}
			else if (string.IsNullOrEmpty(this.edGCCUserName.Text))
			{
				MessageBox.Show(Resources.IDS_UserNameError, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Group twin of ValidateComputerCredentials, checking the GGC controls with the same index
		/// rules and messages.
		/// </summary>
		private bool ValidateGroupCredentials()
		{
			bool result = true;
			int selectedIndex = this.cmbGGCAuthenticate.SelectedIndex;
			if (selectedIndex != 0)
			{
				if (selectedIndex == 1)
				{
					if (string.IsNullOrEmpty(this.edGGCUserName.Text))
					{
						MessageBox.Show(Resources.IDS_UserNameError, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						result = false;
					}
					else if (string.IsNullOrEmpty(this.edGGCPrivateKeyFile.Text))
					{
						MessageBox.Show(Resources.IDS_ValidPrivateFile, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						result = false;
					}
				}
			}
			else if (string.IsNullOrEmpty(this.edGGCUserName.Text))
			{
				MessageBox.Show(Resources.IDS_UserNameError, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Saves the pending changes without closing. The mode is chosen by the same test
		/// FormClosing uses, so both paths write through the same Set* method.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// A positive m_nComputerID selects computer mode, as in Load. When validation fails
			// the method returns before Apply is disabled, so the pending changes stay marked.
			if (this.m_nComputerID > 0u)
			{
				if (this.ValidateComputerCredentials())
				{
					this.SetGeneralDetailsComputer(this.computerSettings);
				}
				else
				{
					return;
				}
			}
			else if (this.ValidateGroupCredentials())
			{
				bool recursive;
				// Asked on every group Apply. The answer goes to every setter as Recursive.
				if (MessageBox.Show(Resources.IDS_GroupRecurrecurenceQuestion, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					recursive = true;
				}
				else
				{
					recursive = false;
				}
				this.SetGroupDetails(this.m_nGroupID, recursive, this.computerSettings);
			}
			else
			{
				return;
			}
			// Apply is disabled only after a save. Any later edit enables it again through its
			// handler.
			this.btnApply.Enabled = false;
		}

		/// <summary>
		/// Left empty: btnOk has DialogResult.OK, which closes the form, and FormClosing does the
		/// validation and saving.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the remediation dialog for the computer, then copies the settings and the Modified
		/// answer back after OK.
		/// </summary>
		private void btnASCAARSChangeSettings_Click(object sender, EventArgs e)
		{
			// The dialog receives the current settings object. This is null until an earlier
			// remediation dialog returned OK, because Load reads only the on/off state.
			dlgAutoRemediationSettings autoRemediationDialog = new dlgAutoRemediationSettings(this.m_nComputerID, 0u, this.m_AutoRemediationSettingsComputer);
			autoRemediationDialog.framework = this.framework;
			if (autoRemediationDialog.ShowDialog() == DialogResult.OK)
			{
				// Settings are read from the dialog only after SetAutoRemediationSettings has run
				// on it.
				autoRemediationDialog.SetAutoRemediationSettings();
				this.m_AutoRemediationSettingsComputer = autoRemediationDialog.m_AutoremediationSettings;
				// The label below is updated even when Modified is false, so it always matches the
				// settings returned.
				this.m_bModifiedAutoRemediation = autoRemediationDialog.Modified;
				this.m_bModifiedComputerAutoRemediationOptions = autoRemediationDialog.ModifiedAutoremeditationOptions;
				if (this.m_bModifiedAutoRemediation)
				{
					this.btnApply.Enabled = true;
				}
				// ON when any of the three automatic actions is set, OFF otherwise.
				if (this.m_AutoRemediationSettingsComputer.AutoDeployPatches || this.m_AutoRemediationSettingsComputer.AutoDeployServicePacks || this.m_AutoRemediationSettingsComputer.AutoUnistallApps)
				{
					this.lblASCAARSValue.Text = Resources.IDS_ON;
					return;
				}
				this.lblASCAARSValue.Text = Resources.IDS_OFF;
			}
		}

		/// <summary>
		/// Wired to the three group credential boxes. It marks group credentials for saving.
		/// </summary>
		private void edGGCUserName_TextChanged(object sender, EventArgs e)
		{
			// Unlike the computer handler, this one leaves m_bModified unchanged.
			this.m_bModifiedCredentials = true;
			this.btnApply.Enabled = true;
		}

		/// <summary>
		/// Group version of the remediation button. It passes computer ID 0 and the group ID and
		/// updates the group label.
		/// </summary>
		private void btnASGAARSChangeSettings_Click(object sender, EventArgs e)
		{
			dlgAutoRemediationSettings autoRemediationDialog = new dlgAutoRemediationSettings(0u, this.m_nGroupID, this.m_AutoRemediationSettingsComputer);
			autoRemediationDialog.framework = this.framework;
			if (autoRemediationDialog.ShowDialog() == DialogResult.OK)
			{
				autoRemediationDialog.SetAutoRemediationSettings();
				this.m_AutoRemediationSettingsComputer = autoRemediationDialog.m_AutoremediationSettings;
				this.m_bModifiedAutoRemediation = autoRemediationDialog.Modified;
				this.m_bModifiedComputerAutoRemediationOptions = autoRemediationDialog.ModifiedAutoremeditationOptions;
				if (this.m_bModifiedAutoRemediation)
				{
					this.btnApply.Enabled = true;
				}
				// Same ON/OFF rule as the computer button, for the group label.
				if (this.m_AutoRemediationSettingsComputer.AutoDeployPatches || this.m_AutoRemediationSettingsComputer.AutoDeployServicePacks || this.m_AutoRemediationSettingsComputer.AutoUnistallApps)
				{
					this.lblASGAARSValue.Text = Resources.IDS_ON;
					return;
				}
				this.lblASGAARSValue.Text = Resources.IDS_OFF;
			}
		}

		/// <summary>
		/// Group counterpart of Deploy. It sets the stored value to 1 for the whole group and does
		/// not look at any database status.
		/// </summary>
		private void btnGroupEnableAgentsDeployment_Click(object sender, EventArgs e)
		{
			this.m_bModifiedAgentStatus = true;
			this.btnApply.Enabled = true;
			this.m_nAgentCRMIStatus = 1;
			this.btnGroupEnableAgentsDeployment.Enabled = false;
			this.btnGroupRemoveAgents.Enabled = true;
			this.btnGroupRemoveAgents.Text = Resources.IDS_RemoveGroupAgents;
			this.lblASGStatusValue.Text = Resources.IDS_Enabled;
			// Same rule as the computer Deploy button. Enabling deployment while no recurrence is
			// shown creates and enables a daily 12:00:00 schedule.
			if (this.lblASGAAS.Text == Resources.IDS_SCAN_RECURRENCE_NONE)
			{
				try
				{
					if (this.m_ScheduleRecComputer == null)
					{
						this.m_ScheduleRecComputer = new RecurrenceData();
						this.m_ScheduleRecComputer.RecType = RecurrenceType.DAILY;
						this.m_ScheduleRecComputer.Daily.period = 1;
						this.m_ScheduleRecComputer.strRecurrenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss");
					}
					this.m_ScheduleRecComputer.Enabled = true;
					this.m_bModifiedAgentRecurrence = true;
					this.lblASGAAS.Text = string.Format(Resources.IDS_GroupAgentActivityRecurrence, GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecComputer));
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Withdraws deployment for the group. m_nAgentCRMIStatus becomes 0 before the Tag check,
		/// so an exception from Convert.ToInt32 still leaves the value and the flag set.
		/// </summary>
		private void btnGroupRemoveAgents_Click(object sender, EventArgs e)
		{
			try
			{
				this.m_bModifiedAgentStatus = true;
				this.btnApply.Enabled = true;
				this.m_nAgentCRMIStatus = 0;
				// Tag is "1" from the designer, so Convert.ToInt32 gives 1 and the label shows
				// Disallowed. In every case the setting becomes 0, written at Apply or OK.
				if (Convert.ToInt32(this.btnGroupRemoveAgents.Tag) == 1)
				{
					this.btnGroupEnableAgentsDeployment.Enabled = true;
					this.lblASGStatusValue.Text = Resources.IDS_Disallowed;
				}
				else
				{
					this.btnGroupEnableAgentsDeployment.Enabled = true;
					this.lblASGStatusValue.Text = Resources.IDS_Disabled;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError(ex.Message, new object[0]);
			}
		}

		/// <summary>
		/// Handles both user clicks and the Checked assignment made by GetGroupDetails during load.
		/// The flags it sets in that case are cleared at the end of Load.
		/// </summary>
		private void cbNDGNDCCheckAutomatically_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Change Schedule is usable only while automatic discovery is on.
				this.btnNDGNDCChangeSchedule.Enabled = this.cbNDGNDCCheckAutomatically.Checked;
				if (this.cbNDGNDCCheckAutomatically.Checked)
				{
					// A schedule is created only when none exists. Checking the box again keeps an
					// existing schedule and just enables it.
					if (this.m_ScheduleRecNetworkDiscovery == null)
					{
						this.m_ScheduleRecNetworkDiscovery = new RecurrenceData();
						this.m_ScheduleRecNetworkDiscovery.RecType = RecurrenceType.DAILY;
						// Default discovery schedule: daily type, period 5, time "15:00:00".
						this.m_ScheduleRecNetworkDiscovery.Daily.period = 5;
						this.m_ScheduleRecNetworkDiscovery.strRecurrenceTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0, DateTimeKind.Local).ToString("HH:mm:ss");
						this.lblNDGNDCDescription.Text = GlobalMethods.BuildRecurrenceString(this.m_ScheduleRecNetworkDiscovery);
						DateTime nextOccurrence = this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence();
						if (nextOccurrence.ToOADate() > 1.0)
						{
							this.lblNextOccurrence.Visible = true;
							this.lblNextOccurrence.Text = string.Format(Resources.IDS_NextOccurrence, this.m_ScheduleRecNetworkDiscovery.GetNextOccurrence().ToString());
						}
						else
						{
							this.lblNextOccurrence.Visible = false;
						}
						this.lblNoteNetworkDiscovery.Visible = true;
						this.lblNewlyComputersDiscovery.Visible = true;
						this.lblUseActionCenterDiscovery.Visible = true;
					}
					this.m_ScheduleRecNetworkDiscovery.Enabled = true;
					this.m_bModifiedNetworkDiscoveryRecurrence = true;
					this.btnApply.Enabled = true;
				}
				else if (this.m_ScheduleRecNetworkDiscovery != null)
				{
					this.m_ScheduleRecNetworkDiscovery.enabled = false;
					this.m_bModifiedNetworkDiscoveryRecurrence = true;
					this.btnApply.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError(ex.Message, new object[0]);
			}
		}

		/// <summary>
		/// The chosen path fills the key-file box, which raises edGGCUserName_TextChanged and marks
		/// the credentials modified. Cancel leaves the box and the flags unchanged.
		/// </summary>
		private void btnGGCOpenFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.edGGCPrivateKeyFile.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Computer twin of btnGGCOpenFile_Click. Setting the text marks the computer credentials
		/// modified through edGCCUserName_TextChanged.
		/// </summary>
		private void btnGCCOpenFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.edGCCPrivateKeyFile.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Each mode saves only when a section flag is set or the profile text differs from
		/// AgentProfile. A dialog opened and closed with OK and no edits therefore writes nothing
		/// and asks no question.
		/// </summary>
		private void dlgComputerGroupProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only an OK close saves. Cancel closes without writing, and anything already written
			// by Apply stays written.
			if (base.DialogResult == DialogResult.OK)
			{
				if (this.m_nComputerID > 0u)
				{
					// The profile comparison is part of the test because profile changes have no
					// flag of their own.
					if (this.m_bModifiedCredentials || this.m_bModifiedAgentStatus || this.m_bModifiedAgentRecurrence || this.m_bModifiedAutoRemediation || (this.AgentProfile != this.cmbProfileComputer.Text))
					{
						if (this.ValidateComputerCredentials())
						{
							this.SetGeneralDetailsComputer(this.computerSettings);
						}
						else
						{
							// Cancelling the close keeps the dialog open so the user can correct
							// the credentials. Nothing is written in this case.
							e.Cancel = true;
							return;
						}
					}
					else
					{
						// Nothing changed, so the close goes ahead without validation.
						e.Cancel = false;
					}
				}
				else if (this.m_bModifiedCredentials || this.m_bModifiedAgentRecurrence || this.m_bModifiedNetworkDiscoveryRecurrence || this.m_bModifiedAutoRemediation || this.m_bModifiedAgentStatus || (this.AgentProfile != this.cmbProfileGroup.Text))
				{
					if (this.ValidateGroupCredentials())
					{
						bool recursive;
						// The same Yes/No choice as Apply, asked once per OK and only when
						// something changed.
						if (MessageBox.Show(Resources.IDS_ApplyGroupMembersChanges, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							recursive = true;
						}
						else
						{
							recursive = false;
						}
						this.SetGroupDetails(this.m_nGroupID, recursive, this.computerSettings);
					}
					else
					{
						e.Cancel = true;
						return;
					}
				}
				else
				{
					e.Cancel = false;
				}
				// Reached after a save or when nothing changed. Closing continues and FormClosed
				// releases the settings object.
				this.btnApply.Enabled = false;
			}
		}

		private void dlgComputerGroupProperties_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Marshal.ReleaseComObject accepts only COM objects, and computerSettings is the
			// single instance created in the constructor and used by every load and save. It is
			// released here, after FormClosing has written, and must not be touched afterwards.
			Marshal.ReleaseComObject(this.computerSettings);
		}

		/// <summary>
		/// Starts a one-time network discovery for the shown group. The wait cursor and disabled
		/// button cover only the CreateRunOnceSS call. The request also goes through Framework, so
		/// the framework field must be set.
		/// </summary>
		private void btnRunNow_Click(object sender, EventArgs e)
		{
			try
			{
				// Disabling the button during the call keeps a second click from starting another
				// run while it is in progress.
				base.Cursor = Cursors.WaitCursor;
				this.btnRunNow.Enabled = false;
				// The discovery target is "domain:" followed by the group name as shown. The
				// framework request is sent only after the message box is closed.
				GlobalMethods.CreateRunOnceSS("domain:" + this.edGGGroupName.Text, "ApplicationInternalNetworkDiscovery");
				base.Cursor = Cursors.Default;
				this.btnRunNow.Enabled = true;
				MessageBox.Show(Resources.IDS_RunNetworkDiscoveryNow2, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Framework.SendRequest("computergroupproperties", "idOperationsScans", "NetworkDiscovery", false, null);
			}
			catch (Exception ex)
			{
				GFILog.LogError(ex.Message, new object[0]);
			}
		}

		/// <summary>
		/// Runs once, after the constructor and before the form is shown. Every Get* call happens
		/// here, so the state fields are filled before any event handler can run.
		/// </summary>
		private void dlgComputerGroupProperties_Load(object sender, EventArgs e)
		{
			// A computer ID of 0 opens the dialog for group m_nGroupID, and any positive ID opens
			// it for that computer. The tab pages of the other mode are disposed, which removes
			// them from pcProperties and renumbers the remaining pages from 0.
			if (this.m_nComputerID <= 0u)
			{
				this.tcGeneralComputer.Dispose();
				this.tcAgentStatusComputer.Dispose();
				this.GetGroupDetails(this.m_nGroupID, this.computerSettings);
			}
			else
			{
				this.tcGeneralGroup.Dispose();
				this.tcAgentStatusGroup.Dispose();
				this.tcNetworkDiscovery.Dispose();
				this.GetGeneralDetailsComputer(this.computerSettings);
				// From here on computer mode carries group ID 0, so the computer paths never pass
				// the caller's group.
				this.m_nGroupID = 0u;
				// Runs after the agent status is loaded, so for a non-Windows OS it overrides the
				// buttons that GetAgentStatusDetailsComputer enabled.
				this.DisableDeployAgentForNonWinOS(this.m_nComputerID);
			}
			// m_nDefaultTab indexes the pages left after the disposal above. For a group, 0 is
			// general, 1 is agent status and 2 is network discovery. For a computer only 0 and 1
			// exist. Zero or a negative value selects the first page.
			if (this.m_nDefaultTab <= 0)
			{
				this.pcProperties.SelectedIndex = 0;
			}
			else
			{
				this.pcProperties.SelectedIndex = this.m_nDefaultTab;
			}
			// Filling the controls above raises TextChanged, CheckedChanged and
			// SelectedIndexChanged. Those handlers set these flags and enable Apply, so they are
			// cleared last to make a freshly opened dialog count as unchanged. If this reset ran
			// before the loads, every OK would write all sections back.
			this.m_bModified = false;
			this.m_bModifiedCredentials = false;
			this.m_bModifiedAgentRecurrence = false;
			this.m_bModifiedNetworkDiscoveryRecurrence = false;
			this.m_bModifiedAutoRemediation = false;
			this.m_bModifiedAgentStatus = false;
			this.btnApply.Enabled = false;
		}

		/// <summary>
		/// Disposes only the designer's components. The COM settings object is released in
		/// FormClosed, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Pages are added as group general, computer general, group agent status,
		/// computer agent status, then network discovery, and Load removes the pages of the other
		/// mode. Both authentication combos get two items: index 0 is password and index 1 is key
		/// file. btnGroupRemoveAgents.Tag is set to "1" here, and btnGroupRemoveAgents_Click reads
		/// it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dlgComputerGroupProperties));
			this.pcProperties = new TabControl();
			this.tcGeneralGroup = new TabPage();
			this.label17 = new Label();
			this.groupBox1 = new GroupBox();
			this.edGGCPassword = new TextBox();
			this.btnGGCOpenFile = new Button();
			this.edGGCPrivateKeyFile = new TextBox();
			this.lblPasswordGroup = new Label();
			this.edGGCUserName = new TextBox();
			this.label5 = new Label();
			this.cmbGGCAuthenticate = new ComboBox();
			this.cbGGCAuthenticateUsing = new CheckBox();
			this.lblCredentilsGroupStatusValue = new Label();
			this.label7 = new Label();
			this.gbGGGroupDetails = new GroupBox();
			this.edGGGroupType = new TextBox();
			this.edGGGroupName = new TextBox();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			this.pbGG = new PictureBox();
			this.tcGeneralComputer = new TabPage();
			this.label22 = new Label();
			this.gbCredentials = new GroupBox();
			this.edGCCPassword = new TextBox();
			this.btnGCCOpenFile = new Button();
			this.edGCCPrivateKeyFile = new TextBox();
			this.lblPasswordComputer = new Label();
			this.edGCCUserName = new TextBox();
			this.label48 = new Label();
			this.cmbGCCAuthenticate = new ComboBox();
			this.cbGCCAuthenticateUsing = new CheckBox();
			this.lblCredentilsComputerStatusValue = new Label();
			this.label3 = new Label();
			this.gbComputerDetails = new GroupBox();
			this.edGCDCComputerType = new TextBox();
			this.edGCDCComputerName = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.lblDescriptionGeneralComputer = new Label();
			this.pbGeneralComputer = new PictureBox();
			this.tcAgentStatusGroup = new TabPage();
			this.lblAgentStatusGroupNotesValue2 = new Label();
			this.lblAgentStatusGroupNotesField = new Label();
			this.gbAGG3 = new GroupBox();
			this.btnASGAARSChangeSettings = new Button();
			this.lblASGAARSValue = new Label();
			this.label13 = new Label();
			this.gbAGG2 = new GroupBox();
			this.cmbProfileGroup = new ComboBox();
			this.label6 = new Label();
			this.btnASGAASChangeSchedule = new Button();
			this.lblASGAAS = new Label();
			this.gbAGG1 = new GroupBox();
			this.lblASGADSAgentInstalledOnValue = new Label();
			this.btnGroupRemoveAgents = new Button();
			this.label12 = new Label();
			this.btnGroupEnableAgentsDeployment = new Button();
			this.lblASGStatusValue = new Label();
			this.label11 = new Label();
			this.tcAgentStatusComputer = new TabPage();
			this.lblComputerNotesValue = new Label();
			this.lblComputerNotesField = new Label();
			this.groupBox2 = new GroupBox();
			this.btnASCAARSChangeSettings = new Button();
			this.lblASCAARSValue = new Label();
			this.label20 = new Label();
			this.groupBox3 = new GroupBox();
			this.cmbProfileComputer = new ComboBox();
			this.label14 = new Label();
			this.btnASCAASChangeSchedule = new Button();
			this.lblASCAAS = new Label();
			this.groupBox4 = new GroupBox();
			this.btnASADSDisallowAgentInstall = new Button();
			this.btnASCADSDeployAgent = new Button();
			this.lblASCADSValue = new Label();
			this.label25 = new Label();
			this.tcNetworkDiscovery = new TabPage();
			this.tableLayoutPanelNetworkDevices = new TableLayoutPanel();
			this.lblNextOccurrence = new Label();
			this.lblUseActionCenterDiscovery = new Label();
			this.lblNewlyComputersDiscovery = new Label();
			this.lblNoteNetworkDiscovery = new Label();
			this.lblNetworkDiscoveryParentInherited = new Label();
			this.groupBox5 = new GroupBox();
			this.btnRunNow = new Button();
			this.cbNDGNDCCheckAutomatically = new CheckBox();
			this.btnNDGNDCChangeSchedule = new Button();
			this.lblNDGNDCDescription = new Label();
			this.btnApply = new Button();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.pcProperties.SuspendLayout();
			this.tcGeneralGroup.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbGGGroupDetails.SuspendLayout();
			((ISupportInitialize)this.pbGG).BeginInit();
			this.tcGeneralComputer.SuspendLayout();
			this.gbCredentials.SuspendLayout();
			this.gbComputerDetails.SuspendLayout();
			((ISupportInitialize)this.pbGeneralComputer).BeginInit();
			this.tcAgentStatusGroup.SuspendLayout();
			this.gbAGG3.SuspendLayout();
			this.gbAGG2.SuspendLayout();
			this.gbAGG1.SuspendLayout();
			this.tcAgentStatusComputer.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tcNetworkDiscovery.SuspendLayout();
			this.tableLayoutPanelNetworkDevices.SuspendLayout();
			this.groupBox5.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.pcProperties, "pcProperties");
			this.pcProperties.Controls.Add(this.tcGeneralGroup);
			this.pcProperties.Controls.Add(this.tcGeneralComputer);
			this.pcProperties.Controls.Add(this.tcAgentStatusGroup);
			this.pcProperties.Controls.Add(this.tcAgentStatusComputer);
			this.pcProperties.Controls.Add(this.tcNetworkDiscovery);
			this.pcProperties.Name = "pcProperties";
			this.pcProperties.SelectedIndex = 0;
			this.tcGeneralGroup.Controls.Add(this.label17);
			this.tcGeneralGroup.Controls.Add(this.groupBox1);
			this.tcGeneralGroup.Controls.Add(this.gbGGGroupDetails);
			this.tcGeneralGroup.Controls.Add(this.label10);
			this.tcGeneralGroup.Controls.Add(this.pbGG);
			componentResourceManager.ApplyResources(this.tcGeneralGroup, "tcGeneralGroup");
			this.tcGeneralGroup.Name = "tcGeneralGroup";
			this.tcGeneralGroup.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.label17, "label17");
			this.label17.BorderStyle = BorderStyle.Fixed3D;
			this.label17.Name = "label17";
			componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.edGGCPassword);
			this.groupBox1.Controls.Add(this.btnGGCOpenFile);
			this.groupBox1.Controls.Add(this.edGGCPrivateKeyFile);
			this.groupBox1.Controls.Add(this.lblPasswordGroup);
			this.groupBox1.Controls.Add(this.edGGCUserName);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.cmbGGCAuthenticate);
			this.groupBox1.Controls.Add(this.cbGGCAuthenticateUsing);
			this.groupBox1.Controls.Add(this.lblCredentilsGroupStatusValue);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.edGGCPassword, "edGGCPassword");
			this.edGGCPassword.Name = "edGGCPassword";
			this.edGGCPassword.TextChanged += new EventHandler(this.edGGCUserName_TextChanged);
			componentResourceManager.ApplyResources(this.btnGGCOpenFile, "btnGGCOpenFile");
			this.btnGGCOpenFile.BackColor = SystemColors.ButtonFace;
			this.btnGGCOpenFile.Name = "btnGGCOpenFile";
			this.btnGGCOpenFile.UseVisualStyleBackColor = false;
			this.btnGGCOpenFile.Click += new EventHandler(this.btnGGCOpenFile_Click);
			componentResourceManager.ApplyResources(this.edGGCPrivateKeyFile, "edGGCPrivateKeyFile");
			this.edGGCPrivateKeyFile.Name = "edGGCPrivateKeyFile";
			this.edGGCPrivateKeyFile.TextChanged += new EventHandler(this.edGGCUserName_TextChanged);
			componentResourceManager.ApplyResources(this.lblPasswordGroup, "lblPasswordGroup");
			this.lblPasswordGroup.Name = "lblPasswordGroup";
			componentResourceManager.ApplyResources(this.edGGCUserName, "edGGCUserName");
			this.edGGCUserName.Name = "edGGCUserName";
			this.edGGCUserName.TextChanged += new EventHandler(this.edGGCUserName_TextChanged);
			componentResourceManager.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			componentResourceManager.ApplyResources(this.cmbGGCAuthenticate, "cmbGGCAuthenticate");
			this.cmbGGCAuthenticate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGGCAuthenticate.FormattingEnabled = true;
			this.cmbGGCAuthenticate.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("cmbGGCAuthenticate.Items"),
				componentResourceManager.GetString("cmbGGCAuthenticate.Items1")
			});
			this.cmbGGCAuthenticate.Name = "cmbGGCAuthenticate";
			this.cmbGGCAuthenticate.SelectedIndexChanged += new EventHandler(this.cmbGGCAuthenticate_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.cbGGCAuthenticateUsing, "cbGGCAuthenticateUsing");
			this.cbGGCAuthenticateUsing.Name = "cbGGCAuthenticateUsing";
			this.cbGGCAuthenticateUsing.UseVisualStyleBackColor = true;
			this.cbGGCAuthenticateUsing.CheckedChanged += new EventHandler(this.cbGGCAuthenticateUsing_CheckedChanged);
			componentResourceManager.ApplyResources(this.lblCredentilsGroupStatusValue, "lblCredentilsGroupStatusValue");
			this.lblCredentilsGroupStatusValue.Name = "lblCredentilsGroupStatusValue";
			componentResourceManager.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			componentResourceManager.ApplyResources(this.gbGGGroupDetails, "gbGGGroupDetails");
			this.gbGGGroupDetails.Controls.Add(this.edGGGroupType);
			this.gbGGGroupDetails.Controls.Add(this.edGGGroupName);
			this.gbGGGroupDetails.Controls.Add(this.label8);
			this.gbGGGroupDetails.Controls.Add(this.label9);
			this.gbGGGroupDetails.Name = "gbGGGroupDetails";
			this.gbGGGroupDetails.TabStop = false;
			componentResourceManager.ApplyResources(this.edGGGroupType, "edGGGroupType");
			this.edGGGroupType.Name = "edGGGroupType";
			componentResourceManager.ApplyResources(this.edGGGroupName, "edGGGroupName");
			this.edGGGroupName.Name = "edGGGroupName";
			componentResourceManager.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			componentResourceManager.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			componentResourceManager.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			componentResourceManager.ApplyResources(this.pbGG, "pbGG");
			this.pbGG.Name = "pbGG";
			this.pbGG.TabStop = false;
			this.tcGeneralComputer.BackColor = Color.Transparent;
			this.tcGeneralComputer.Controls.Add(this.label22);
			this.tcGeneralComputer.Controls.Add(this.gbCredentials);
			this.tcGeneralComputer.Controls.Add(this.gbComputerDetails);
			this.tcGeneralComputer.Controls.Add(this.lblDescriptionGeneralComputer);
			this.tcGeneralComputer.Controls.Add(this.pbGeneralComputer);
			componentResourceManager.ApplyResources(this.tcGeneralComputer, "tcGeneralComputer");
			this.tcGeneralComputer.Name = "tcGeneralComputer";
			this.tcGeneralComputer.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.label22, "label22");
			this.label22.BorderStyle = BorderStyle.Fixed3D;
			this.label22.Name = "label22";
			componentResourceManager.ApplyResources(this.gbCredentials, "gbCredentials");
			this.gbCredentials.Controls.Add(this.edGCCPassword);
			this.gbCredentials.Controls.Add(this.btnGCCOpenFile);
			this.gbCredentials.Controls.Add(this.edGCCPrivateKeyFile);
			this.gbCredentials.Controls.Add(this.lblPasswordComputer);
			this.gbCredentials.Controls.Add(this.edGCCUserName);
			this.gbCredentials.Controls.Add(this.label48);
			this.gbCredentials.Controls.Add(this.cmbGCCAuthenticate);
			this.gbCredentials.Controls.Add(this.cbGCCAuthenticateUsing);
			this.gbCredentials.Controls.Add(this.lblCredentilsComputerStatusValue);
			this.gbCredentials.Controls.Add(this.label3);
			this.gbCredentials.Name = "gbCredentials";
			this.gbCredentials.TabStop = false;
			componentResourceManager.ApplyResources(this.edGCCPassword, "edGCCPassword");
			this.edGCCPassword.Name = "edGCCPassword";
			this.edGCCPassword.TextChanged += new EventHandler(this.edGCCUserName_TextChanged);
			this.btnGCCOpenFile.BackColor = SystemColors.ButtonFace;
			componentResourceManager.ApplyResources(this.btnGCCOpenFile, "btnGCCOpenFile");
			this.btnGCCOpenFile.Name = "btnGCCOpenFile";
			this.btnGCCOpenFile.UseVisualStyleBackColor = false;
			this.btnGCCOpenFile.Click += new EventHandler(this.btnGCCOpenFile_Click);
			componentResourceManager.ApplyResources(this.edGCCPrivateKeyFile, "edGCCPrivateKeyFile");
			this.edGCCPrivateKeyFile.Name = "edGCCPrivateKeyFile";
			this.edGCCPrivateKeyFile.TextChanged += new EventHandler(this.edGCCUserName_TextChanged);
			componentResourceManager.ApplyResources(this.lblPasswordComputer, "lblPasswordComputer");
			this.lblPasswordComputer.Name = "lblPasswordComputer";
			componentResourceManager.ApplyResources(this.edGCCUserName, "edGCCUserName");
			this.edGCCUserName.Name = "edGCCUserName";
			this.edGCCUserName.TextChanged += new EventHandler(this.edGCCUserName_TextChanged);
			componentResourceManager.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			componentResourceManager.ApplyResources(this.cmbGCCAuthenticate, "cmbGCCAuthenticate");
			this.cmbGCCAuthenticate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGCCAuthenticate.FormattingEnabled = true;
			this.cmbGCCAuthenticate.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("cmbGCCAuthenticate.Items"),
				componentResourceManager.GetString("cmbGCCAuthenticate.Items1")
			});
			this.cmbGCCAuthenticate.Name = "cmbGCCAuthenticate";
			this.cmbGCCAuthenticate.SelectedIndexChanged += new EventHandler(this.cmbGCCAuthenticate_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.cbGCCAuthenticateUsing, "cbGCCAuthenticateUsing");
			this.cbGCCAuthenticateUsing.Name = "cbGCCAuthenticateUsing";
			this.cbGCCAuthenticateUsing.UseVisualStyleBackColor = true;
			this.cbGCCAuthenticateUsing.CheckedChanged += new EventHandler(this.cbGCCAuthenticateUsing_CheckedChanged);
			componentResourceManager.ApplyResources(this.lblCredentilsComputerStatusValue, "lblCredentilsComputerStatusValue");
			this.lblCredentilsComputerStatusValue.Name = "lblCredentilsComputerStatusValue";
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			componentResourceManager.ApplyResources(this.gbComputerDetails, "gbComputerDetails");
			this.gbComputerDetails.Controls.Add(this.edGCDCComputerType);
			this.gbComputerDetails.Controls.Add(this.edGCDCComputerName);
			this.gbComputerDetails.Controls.Add(this.label2);
			this.gbComputerDetails.Controls.Add(this.label1);
			this.gbComputerDetails.Name = "gbComputerDetails";
			this.gbComputerDetails.TabStop = false;
			componentResourceManager.ApplyResources(this.edGCDCComputerType, "edGCDCComputerType");
			this.edGCDCComputerType.Name = "edGCDCComputerType";
			componentResourceManager.ApplyResources(this.edGCDCComputerName, "edGCDCComputerName");
			this.edGCDCComputerName.Name = "edGCDCComputerName";
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.lblDescriptionGeneralComputer, "lblDescriptionGeneralComputer");
			this.lblDescriptionGeneralComputer.Name = "lblDescriptionGeneralComputer";
			componentResourceManager.ApplyResources(this.pbGeneralComputer, "pbGeneralComputer");
			this.pbGeneralComputer.Name = "pbGeneralComputer";
			this.pbGeneralComputer.TabStop = false;
			this.tcAgentStatusGroup.Controls.Add(this.lblAgentStatusGroupNotesValue2);
			this.tcAgentStatusGroup.Controls.Add(this.lblAgentStatusGroupNotesField);
			this.tcAgentStatusGroup.Controls.Add(this.gbAGG3);
			this.tcAgentStatusGroup.Controls.Add(this.gbAGG2);
			this.tcAgentStatusGroup.Controls.Add(this.gbAGG1);
			componentResourceManager.ApplyResources(this.tcAgentStatusGroup, "tcAgentStatusGroup");
			this.tcAgentStatusGroup.Name = "tcAgentStatusGroup";
			this.tcAgentStatusGroup.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.lblAgentStatusGroupNotesValue2, "lblAgentStatusGroupNotesValue2");
			this.lblAgentStatusGroupNotesValue2.Name = "lblAgentStatusGroupNotesValue2";
			componentResourceManager.ApplyResources(this.lblAgentStatusGroupNotesField, "lblAgentStatusGroupNotesField");
			this.lblAgentStatusGroupNotesField.Name = "lblAgentStatusGroupNotesField";
			componentResourceManager.ApplyResources(this.gbAGG3, "gbAGG3");
			this.gbAGG3.Controls.Add(this.btnASGAARSChangeSettings);
			this.gbAGG3.Controls.Add(this.lblASGAARSValue);
			this.gbAGG3.Controls.Add(this.label13);
			this.gbAGG3.Name = "gbAGG3";
			this.gbAGG3.TabStop = false;
			componentResourceManager.ApplyResources(this.btnASGAARSChangeSettings, "btnASGAARSChangeSettings");
			this.btnASGAARSChangeSettings.Name = "btnASGAARSChangeSettings";
			this.btnASGAARSChangeSettings.UseVisualStyleBackColor = true;
			this.btnASGAARSChangeSettings.Click += new EventHandler(this.btnASGAARSChangeSettings_Click);
			componentResourceManager.ApplyResources(this.lblASGAARSValue, "lblASGAARSValue");
			this.lblASGAARSValue.Name = "lblASGAARSValue";
			componentResourceManager.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			componentResourceManager.ApplyResources(this.gbAGG2, "gbAGG2");
			this.gbAGG2.Controls.Add(this.cmbProfileGroup);
			this.gbAGG2.Controls.Add(this.label6);
			this.gbAGG2.Controls.Add(this.btnASGAASChangeSchedule);
			this.gbAGG2.Controls.Add(this.lblASGAAS);
			this.gbAGG2.Name = "gbAGG2";
			this.gbAGG2.TabStop = false;
			componentResourceManager.ApplyResources(this.cmbProfileGroup, "cmbProfileGroup");
			this.cmbProfileGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbProfileGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbProfileGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbProfileGroup.FormattingEnabled = true;
			this.cmbProfileGroup.Name = "cmbProfileGroup";
			this.cmbProfileGroup.Sorted = true;
			componentResourceManager.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			componentResourceManager.ApplyResources(this.btnASGAASChangeSchedule, "btnASGAASChangeSchedule");
			this.btnASGAASChangeSchedule.Name = "btnASGAASChangeSchedule";
			this.btnASGAASChangeSchedule.UseVisualStyleBackColor = true;
			this.btnASGAASChangeSchedule.Click += new EventHandler(this.btnASGAASChangeSchedule_Click);
			componentResourceManager.ApplyResources(this.lblASGAAS, "lblASGAAS");
			this.lblASGAAS.Name = "lblASGAAS";
			componentResourceManager.ApplyResources(this.gbAGG1, "gbAGG1");
			this.gbAGG1.Controls.Add(this.lblASGADSAgentInstalledOnValue);
			this.gbAGG1.Controls.Add(this.btnGroupRemoveAgents);
			this.gbAGG1.Controls.Add(this.label12);
			this.gbAGG1.Controls.Add(this.btnGroupEnableAgentsDeployment);
			this.gbAGG1.Controls.Add(this.lblASGStatusValue);
			this.gbAGG1.Controls.Add(this.label11);
			this.gbAGG1.Name = "gbAGG1";
			this.gbAGG1.TabStop = false;
			componentResourceManager.ApplyResources(this.lblASGADSAgentInstalledOnValue, "lblASGADSAgentInstalledOnValue");
			this.lblASGADSAgentInstalledOnValue.Name = "lblASGADSAgentInstalledOnValue";
			componentResourceManager.ApplyResources(this.btnGroupRemoveAgents, "btnGroupRemoveAgents");
			this.btnGroupRemoveAgents.Name = "btnGroupRemoveAgents";
			this.btnGroupRemoveAgents.Tag = "1";
			this.btnGroupRemoveAgents.UseVisualStyleBackColor = true;
			this.btnGroupRemoveAgents.Click += new EventHandler(this.btnGroupRemoveAgents_Click);
			componentResourceManager.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			componentResourceManager.ApplyResources(this.btnGroupEnableAgentsDeployment, "btnGroupEnableAgentsDeployment");
			this.btnGroupEnableAgentsDeployment.Name = "btnGroupEnableAgentsDeployment";
			this.btnGroupEnableAgentsDeployment.UseVisualStyleBackColor = true;
			this.btnGroupEnableAgentsDeployment.Click += new EventHandler(this.btnGroupEnableAgentsDeployment_Click);
			componentResourceManager.ApplyResources(this.lblASGStatusValue, "lblASGStatusValue");
			this.lblASGStatusValue.Name = "lblASGStatusValue";
			componentResourceManager.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			this.tcAgentStatusComputer.BackColor = Color.Transparent;
			this.tcAgentStatusComputer.Controls.Add(this.lblComputerNotesValue);
			this.tcAgentStatusComputer.Controls.Add(this.lblComputerNotesField);
			this.tcAgentStatusComputer.Controls.Add(this.groupBox2);
			this.tcAgentStatusComputer.Controls.Add(this.groupBox3);
			this.tcAgentStatusComputer.Controls.Add(this.groupBox4);
			componentResourceManager.ApplyResources(this.tcAgentStatusComputer, "tcAgentStatusComputer");
			this.tcAgentStatusComputer.Name = "tcAgentStatusComputer";
			this.tcAgentStatusComputer.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.lblComputerNotesValue, "lblComputerNotesValue");
			this.lblComputerNotesValue.Name = "lblComputerNotesValue";
			componentResourceManager.ApplyResources(this.lblComputerNotesField, "lblComputerNotesField");
			this.lblComputerNotesField.Name = "lblComputerNotesField";
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.btnASCAARSChangeSettings);
			this.groupBox2.Controls.Add(this.lblASCAARSValue);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(this.btnASCAARSChangeSettings, "btnASCAARSChangeSettings");
			this.btnASCAARSChangeSettings.Name = "btnASCAARSChangeSettings";
			this.btnASCAARSChangeSettings.UseVisualStyleBackColor = true;
			this.btnASCAARSChangeSettings.Click += new EventHandler(this.btnASCAARSChangeSettings_Click);
			componentResourceManager.ApplyResources(this.lblASCAARSValue, "lblASCAARSValue");
			this.lblASCAARSValue.Name = "lblASCAARSValue";
			componentResourceManager.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.cmbProfileComputer);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.btnASCAASChangeSchedule);
			this.groupBox3.Controls.Add(this.lblASCAAS);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			componentResourceManager.ApplyResources(this.cmbProfileComputer, "cmbProfileComputer");
			this.cmbProfileComputer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbProfileComputer.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbProfileComputer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbProfileComputer.FormattingEnabled = true;
			this.cmbProfileComputer.Name = "cmbProfileComputer";
			this.cmbProfileComputer.Sorted = true;
			componentResourceManager.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			componentResourceManager.ApplyResources(this.btnASCAASChangeSchedule, "btnASCAASChangeSchedule");
			this.btnASCAASChangeSchedule.Name = "btnASCAASChangeSchedule";
			this.btnASCAASChangeSchedule.UseVisualStyleBackColor = true;
			this.btnASCAASChangeSchedule.Click += new EventHandler(this.btnASCAASChangeSchedule_Click);
			componentResourceManager.ApplyResources(this.lblASCAAS, "lblASCAAS");
			this.lblASCAAS.Name = "lblASCAAS";
			componentResourceManager.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Controls.Add(this.btnASADSDisallowAgentInstall);
			this.groupBox4.Controls.Add(this.btnASCADSDeployAgent);
			this.groupBox4.Controls.Add(this.lblASCADSValue);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			componentResourceManager.ApplyResources(this.btnASADSDisallowAgentInstall, "btnASADSDisallowAgentInstall");
			this.btnASADSDisallowAgentInstall.Name = "btnASADSDisallowAgentInstall";
			this.btnASADSDisallowAgentInstall.UseVisualStyleBackColor = true;
			this.btnASADSDisallowAgentInstall.Click += new EventHandler(this.btnASADSDisallowAgentInstall_Click);
			componentResourceManager.ApplyResources(this.btnASCADSDeployAgent, "btnASCADSDeployAgent");
			this.btnASCADSDeployAgent.Name = "btnASCADSDeployAgent";
			this.btnASCADSDeployAgent.UseVisualStyleBackColor = true;
			this.btnASCADSDeployAgent.Click += new EventHandler(this.btnASCADSDeployAgent_Click);
			componentResourceManager.ApplyResources(this.lblASCADSValue, "lblASCADSValue");
			this.lblASCADSValue.Name = "lblASCADSValue";
			componentResourceManager.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			this.tcNetworkDiscovery.BackColor = Color.Transparent;
			this.tcNetworkDiscovery.Controls.Add(this.tableLayoutPanelNetworkDevices);
			this.tcNetworkDiscovery.Controls.Add(this.groupBox5);
			componentResourceManager.ApplyResources(this.tcNetworkDiscovery, "tcNetworkDiscovery");
			this.tcNetworkDiscovery.Name = "tcNetworkDiscovery";
			this.tcNetworkDiscovery.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
			this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNextOccurrence, 0, 0);
			this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblUseActionCenterDiscovery, 1, 4);
			this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNewlyComputersDiscovery, 1, 3);
			this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNoteNetworkDiscovery, 0, 2);
			this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblNetworkDiscoveryParentInherited, 1, 2);
			this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
			componentResourceManager.ApplyResources(this.lblNextOccurrence, "lblNextOccurrence");
			this.tableLayoutPanelNetworkDevices.SetColumnSpan(this.lblNextOccurrence, 2);
			this.lblNextOccurrence.Name = "lblNextOccurrence";
			componentResourceManager.ApplyResources(this.lblUseActionCenterDiscovery, "lblUseActionCenterDiscovery");
			this.lblUseActionCenterDiscovery.MaximumSize = new Size(334, 0);
			this.lblUseActionCenterDiscovery.Name = "lblUseActionCenterDiscovery";
			componentResourceManager.ApplyResources(this.lblNewlyComputersDiscovery, "lblNewlyComputersDiscovery");
			this.lblNewlyComputersDiscovery.MaximumSize = new Size(334, 0);
			this.lblNewlyComputersDiscovery.Name = "lblNewlyComputersDiscovery";
			componentResourceManager.ApplyResources(this.lblNoteNetworkDiscovery, "lblNoteNetworkDiscovery");
			this.lblNoteNetworkDiscovery.Name = "lblNoteNetworkDiscovery";
			this.tableLayoutPanelNetworkDevices.SetRowSpan(this.lblNoteNetworkDiscovery, 3);
			componentResourceManager.ApplyResources(this.lblNetworkDiscoveryParentInherited, "lblNetworkDiscoveryParentInherited");
			this.lblNetworkDiscoveryParentInherited.MaximumSize = new Size(334, 0);
			this.lblNetworkDiscoveryParentInherited.Name = "lblNetworkDiscoveryParentInherited";
			componentResourceManager.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Controls.Add(this.btnRunNow);
			this.groupBox5.Controls.Add(this.cbNDGNDCCheckAutomatically);
			this.groupBox5.Controls.Add(this.btnNDGNDCChangeSchedule);
			this.groupBox5.Controls.Add(this.lblNDGNDCDescription);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			componentResourceManager.ApplyResources(this.btnRunNow, "btnRunNow");
			this.btnRunNow.Name = "btnRunNow";
			this.btnRunNow.UseVisualStyleBackColor = true;
			this.btnRunNow.Click += new EventHandler(this.btnRunNow_Click);
			componentResourceManager.ApplyResources(this.cbNDGNDCCheckAutomatically, "cbNDGNDCCheckAutomatically");
			this.cbNDGNDCCheckAutomatically.Name = "cbNDGNDCCheckAutomatically";
			this.cbNDGNDCCheckAutomatically.UseVisualStyleBackColor = true;
			this.cbNDGNDCCheckAutomatically.CheckedChanged += new EventHandler(this.cbNDGNDCCheckAutomatically_CheckedChanged);
			componentResourceManager.ApplyResources(this.btnNDGNDCChangeSchedule, "btnNDGNDCChangeSchedule");
			this.btnNDGNDCChangeSchedule.Name = "btnNDGNDCChangeSchedule";
			this.btnNDGNDCChangeSchedule.UseVisualStyleBackColor = true;
			this.btnNDGNDCChangeSchedule.Click += new EventHandler(this.btnNDGNDCChangeSchedule_Click);
			componentResourceManager.ApplyResources(this.lblNDGNDCDescription, "lblNDGNDCDescription");
			this.lblNDGNDCDescription.Name = "lblNDGNDCDescription";
			componentResourceManager.ApplyResources(this.btnApply, "btnApply");
			this.btnApply.Name = "btnApply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new EventHandler(this.btnApply_Click);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.AcceptButton = this.btnOk;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnApply);
			base.Controls.Add(this.pcProperties);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "dlgComputerGroupProperties";
			base.ShowInTaskbar = false;
			base.Load += new EventHandler(this.dlgComputerGroupProperties_Load);
			base.FormClosed += new FormClosedEventHandler(this.dlgComputerGroupProperties_FormClosed);
			base.FormClosing += new FormClosingEventHandler(this.dlgComputerGroupProperties_FormClosing);
			this.pcProperties.ResumeLayout(false);
			this.tcGeneralGroup.ResumeLayout(false);
			this.tcGeneralGroup.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gbGGGroupDetails.ResumeLayout(false);
			this.gbGGGroupDetails.PerformLayout();
			((ISupportInitialize)this.pbGG).EndInit();
			this.tcGeneralComputer.ResumeLayout(false);
			this.tcGeneralComputer.PerformLayout();
			this.gbCredentials.ResumeLayout(false);
			this.gbCredentials.PerformLayout();
			this.gbComputerDetails.ResumeLayout(false);
			this.gbComputerDetails.PerformLayout();
			((ISupportInitialize)this.pbGeneralComputer).EndInit();
			this.tcAgentStatusGroup.ResumeLayout(false);
			this.tcAgentStatusGroup.PerformLayout();
			this.gbAGG3.ResumeLayout(false);
			this.gbAGG3.PerformLayout();
			this.gbAGG2.ResumeLayout(false);
			this.gbAGG2.PerformLayout();
			this.gbAGG1.ResumeLayout(false);
			this.gbAGG1.PerformLayout();
			this.tcAgentStatusComputer.ResumeLayout(false);
			this.tcAgentStatusComputer.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tcNetworkDiscovery.ResumeLayout(false);
			this.tcNetworkDiscovery.PerformLayout();
			this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
			this.tableLayoutPanelNetworkDevices.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
