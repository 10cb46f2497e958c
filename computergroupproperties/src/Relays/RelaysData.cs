using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using Branding;
using CrmiModuleLib;
using Dependency;
using CalvaTro;
using CalvaTro.ComputerTreeTypes;
using Logging;
using UnmanagedLibraries;
using Resources = computergroupproperties.Properties.Resources;
using InternalStrings = computergroupproperties.Properties.InternalStrings;

namespace computergroupproperties.Relays
{
	/// <summary>
	/// Models the data in the logic of relays. Provides a fast method to load everything at startup.
	/// Provides simple logic of assigning relays and is what links everything together.
	/// IF the user does not touch anything, then NOTHING HAPPENS!
	/// </summary>
	internal class RelaysData
	{
		#region Constants

		/// <summary>
		/// The item name of the relay cache directory.
		/// </summary>
		private const string IDS_RelayManagementConfig_ItemName_CacheDirectory = "CacheDirectory";

		/// <summary>
		/// The registry name of the relay port used for external communication.
		/// </summary>
		private const string IDS_RelayManagementConfig_ItemName_PortWhereToServe = "PortWhereToServe";

		/// <summary>
		/// The registry name of the relay address used to address the relay (DNS name resolution)
		/// </summary>
		private const string IDS_RelayManagementConfig_ItemName_AddressWhereToServe = "AddressWhereToServe";

		/// <summary>
		/// The registry name where we have cached [at start-up] the best possible address where to serve a relay.
		/// </summary>
		private const string IDS_RelayManagementConfig_ItemName_BestAddressWhereToServe = "BestAddressWhereToServe";

		/// <summary>
		/// The default port used when creating a new relay
		/// </summary>
		private const ushort DefaultPort = 1072;

		#endregion

		#region Logging

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region Subclasses

		/// <summary>
		/// Used to load data from database from various "levels".
		/// </summary>
		[Flags]
		public enum LoadLevel
		{
			/// <summary>
			/// Only the current relay status
			/// </summary>
			RelayStatus = 1,

			/// <summary>
			/// Only the relay settings for external use (IP address, port and cache)
			/// </summary>
			RelayAdvancedSettings = 2,

			/// <summary>
			/// Only the relay data (relay state and relay cache location and port)
			/// </summary>
			RelayData = RelayStatus | RelayAdvancedSettings,

			/// <summary>
			/// Only the collection of relays
			/// </summary>
			RelaysList = 4,

			/// <summary>
			/// Only the value for the assigned relay
			/// </summary>
			RelayToUse = 8,

			/// <summary>
			/// All levels.
			/// </summary>
			All = RelayStatus | RelayAdvancedSettings | RelaysList | RelayToUse
		}

		/// <summary>
		/// Used to save the data to database on various "save levels"
		/// </summary>
		[Flags]
		public enum SaveLevel
		{
			/// <summary>
			/// Saves the relay to use
			/// </summary>
			RelayToUse = 1,

			/// <summary>
			/// Saves the advanced section for relays.
			/// </summary>
			AdvancedSection = 2,

			/// <summary>
			/// Saves all levels.
			/// </summary>
			All = RelayToUse | AdvancedSection,
		}

		/// <summary>
		/// Holds information about a relay.
		/// </summary>
		public class Relay
		{
			/// <summary>
			/// The ID of the computer seen as relay.
			/// </summary>
			public long ComputerID { get; set; }

			/// <summary>
			/// The full DNS name
			/// </summary>
			public string DnsName { get; set; }

			/// <summary>
			/// The NetBIOS name of the computer (non DNS computer name)
			/// </summary>
			public string NetBiosName { get; set; }

			/// <summary>
			/// The IP address of the computer
			/// </summary>
			public string IPAddress { get; set; }

			/// <summary>
			/// A dynamically built caption (facility used in the UI.)
			/// </summary>
			public string Caption { get; set; }
		}

		/// <summary>
		/// The relay is in different states. This mimics the structure of the string table mapped to this.
		/// </summary>
		public enum RelayStatus
		{
			/// <summary>
			/// These are the UI states. The numbers differ from the status codes stored in the
			/// database.
			/// </summary>
			NA = 0,
			Inactive = 1,
			PendingActivation = 2,
			Active = 3,
			ActivePendingSettings = 4,
			PendingDeactivation = 5
		};

		#endregion

		#region Fields

		/// <summary>
		/// Stores a connection to the database.
		/// </summary>
		private int _NSSADOConnection = 0;

		/// <summary>
		/// Determines if any of our values have been changed by the user. This is checked before saves and modified
		/// as required by any of our write-methods.
		/// </summary>
		private bool isDirty;

		/// <summary>
		/// Provides access to IBranding.
		/// </summary>
		private readonly IBranding branding;

		/// <summary>
		/// The current relay status. Here we can validate settings as needed.
		/// If we are over any type of localhost, then the status always returns NA.
		/// </summary>
		private RelayStatus _relayAgentStatus;

		/// <summary>
		/// Whether or not the system uses a relay.
		/// </summary>
		private bool _usesARelay;

		/// <summary>
		/// The computer ID of the assigned relay.
		/// </summary>
		private long _assignedRelayComputerID;

		#endregion

		#region Properties

		/// <summary>
		/// Provides access to the framework.
		/// </summary>
		private IFramework Framework { get; set; }

		/// <summary>
		/// An alternate computerID for when we have PE taskpads. 
		/// Only set in constructor
		/// </summary>
		public long ComputerID { get; set; }

		/// <summary>
		/// An alternate groupID for when we have PE taskpads.
		/// Only set in constructor
		/// </summary>
		public uint GroupID { get; set; }

		/// <summary>
		/// Whether or not changes should overwrite when making changes affecting this computer ID or group ID.
		/// </summary>
		public bool ShouldOverwriteWhenSettingItem { get; set; }

		/// <summary>
		/// Convenience function to determine if we are working with a singular computer or a group.
		/// </summary>
		public bool IsSingleComputerSelection
		{
			get
			{
				// A ComputerID of 0 means a group selection. After construction only one of the
				// two IDs is non-zero.
				return ComputerID != 0;
			}
		}

		/// <summary>
		/// The entity to use for the operations logic.
		/// </summary>
		public ITargetEntity EntityToUse { get; set; }

		/// <summary>
		/// The current relay status.
		/// </summary>
		public RelayStatus RelayAgentStatus
		{
			get
			{
				return _relayAgentStatus;
			}
			set
			{
				// The comparison uses the requested value, not the stored one. For localhost or
				// non-Windows entities, any change request ends up as NA.
				if (_relayAgentStatus == value)
				{
					return;
				}

				var oldStatus = _relayAgentStatus;
				// EntityToUse must be set before any status is assigned; otherwise this line
				// throws.
				if (EntityToUse.IsAnyLocalHost || EntityToUse.IsNonWindowsOS)
				{
					// Always go back to NA
					_relayAgentStatus = RelayStatus.NA;
				}
				else
				{
					_relayAgentStatus = value;
				}

				Log.InfoFormat("Relay status changed from '{0}' to '{1}'.", oldStatus, _relayAgentStatus);
			}
		}

		/// <summary>
		/// Provides a string representation of our current relay status.
		/// </summary>
		public string RelayAgentStatusString
		{
			get
			{
				try
				{
					switch (RelayAgentStatus)
					{
						case RelayStatus.NA:
							{
								// For a group, NA is always the result, because status is never
								// loaded for groups.
								if (IsSingleComputerSelection)
								{
									if (EntityToUse.IsAnyLocalHost)
									{
										return string.Format(Resources.IDS_RelaysStatus_NA_Localhost,
											branding.GetString(BrandingID.ProductName_Short));
									}
									else
									{
										// We only have NA for a computer if we don't have a localhost or if we have non windows OS
										return Resources.IDS_RelaysStatus_NA_NonWindows;
									}
								}
								else
								{
									return Resources.IDS_RelaysStatus_NA_Group;
								}
							}
						case RelayStatus.Inactive:
							{
								return Resources.IDS_RelaysStatus_Inactive;
							}
						case RelayStatus.PendingActivation:
							{
								return Resources.IDS_RelaysStatus_ActivationPending;
							}
						case RelayStatus.Active:
							{
								return Resources.IDS_RelaysStatus_Active;
							}
						case RelayStatus.ActivePendingSettings:
							{
								return Resources.IDS_RelaysStatus_ActiveSettingsPending;
							}
						case RelayStatus.PendingDeactivation:
							{
								return Resources.IDS_RelaysStatus_DeactivationPending;
							}
					}
				}
				catch (Exception ex)
				{
					Log.Error(ex);
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// A collection of applicable relays to use for this computer or group.
		/// If empty then we'll show a message explaining there are no applicable relays.
		/// </summary>
		public List<Relay> ApplicableRelays { get; set; }

		/// <summary>
		/// Determines whether or not the given entity is using a relay agent.
		/// </summary>
		public bool UsesARelay
		{
			get
			{
				return _usesARelay;
			}
			set
			{
				if (_usesARelay == value)
				{
					return;
				}

				_usesARelay = value;
				// The first applicable relay is auto-selected only when no relay is assigned yet
				// and the list is non-empty. With an empty list, UsesARelay becomes true while the
				// assigned ID stays 0, and saving then deletes the attribute.
				if (_usesARelay && AssignedRelayComputerID == 0 && ApplicableRelays.Count > 0)
				{
					// By default we use the first relay in our list
					Log.Info("Selecting by default the first relay agent in list.");
					AssignedRelayComputerID = ApplicableRelays.First().ComputerID;
				}

				isDirty = true;
			}
		}

		/// <summary>
		/// The ID of the relay for which we use.
		/// </summary>
		public long AssignedRelayComputerID
		{

			get
			{
				return _assignedRelayComputerID;
			}
			set
			{
				if (value == _assignedRelayComputerID)
				{
					return;
				}

				// Only relays in the loaded list can be assigned, so 0 and unknown IDs are
				// silently ignored. This means the list must be loaded first.
				if (!ApplicableRelays.Exists(x => x.ComputerID == value))
				{
					return;
				}

				Log.InfoFormat("Assigned relay for computer with ID '{0}' was changed from '{1}' to '{2}'",
					ComputerID, _assignedRelayComputerID, value);

				_assignedRelayComputerID = value;
				// Choosing a relay implies using one. UsesARelay does not auto-pick here, because
				// the assigned ID is already non-zero.
				UsesARelay = true;
				isDirty = true;
			}
		}

		/// <summary>
		/// Access to the assigned relay's computer caption.
		/// </summary>
		public string AssignedRelayCaption
		{
			get
			{
				// If the assigned ID is not in the list, the first relay is shown. This matches
				// the relay that UsesARelay would auto-select.
				if (ApplicableRelays.Exists(x => x.ComputerID == AssignedRelayComputerID))
				{
					return ApplicableRelays.Find(x => x.ComputerID == AssignedRelayComputerID).Caption;
				}
				else if (ApplicableRelays.Count > 0)
				{
					return ApplicableRelays.First().Caption;
				}
				else if (EntityToUse.IsAnyLocalHost)
				{
					return string.Format(Resources.IDS_RelaysStatus_NA_Localhost,
						branding.GetString(BrandingID.ProductName_Short));
				}
				else
				{
					return Resources.IDS_RelayTxt_NoActiveRelays;
				}
			}
		}

		/// <summary>
		/// Provides the directory which we use for caching.
		/// </summary>
		public string CacheDirectory
		{
			get
			{
				return _cacheDirectory;
			}
			set
			{
				// Null is ignored, so these string settings never become null. An empty string is
				// accepted and stored.
				if (value == null)
				{
					return;
				}

				if (_cacheDirectory == value)
				{
					return;
				}

				_cacheDirectory = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Determines what port we use for this computer or group.
		/// </summary>
		public ushort PortToUse
		{
			get
			{
				return _portToUse;
			}
			set
			{
				// Port 0 is never stored, so the port is always between 1 and 65535.
				if (value == 0)
				{
					return;
				}

				if (_portToUse == value)
				{
					return;
				}

				_portToUse = value;
				isDirty = true;
			}
		}
		private string _cacheDirectory = string.Empty;
		private ushort _portToUse = DefaultPort;

		/// <summary>
		/// Determines the address to serve. If empty we serve the automatically determined address.
		/// </summary>
		public string AddressWhereToServe
		{
			get
			{
				return _addressWhereToServe;
			}
			set
			{
				if (value == null)
				{
					return;
				}

				if (_addressWhereToServe == value)
				{
					return;
				}

				_addressWhereToServe = value;
				isDirty = true;
			}
		}
		private string _addressWhereToServe = string.Empty;

		/// <summary>
		/// Only valid immediately after loading. If we have a valid value, then we inherited our attribute from a parent.
		/// </summary>
		public string ParentFromWhomTheRelayWasInherited
		{
			get
			{
				return _parentFromWhomTheRelayWasInherited;
			}
			set
			{
				if (value == null)
				{
					return;
				}

				if (_parentFromWhomTheRelayWasInherited == value)
				{
					return;
				}

				_parentFromWhomTheRelayWasInherited = value;
				isDirty = true;
			}
		}
		private string _parentFromWhomTheRelayWasInherited = string.Empty;


		/// <summary>
		/// The address the client will be able to connect to the relay to serve (based on DNS name and NIC side determination).
		/// </summary>
		public string BestAddressWhereToServe { get; private set; }

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Constructor that can take a computerID or groupID.
		/// </summary>
		/// <param name="computerID">The computer id the taskpad is currently pointing toward.</param>
		/// <param name="groupID">The group id the taskpad is currently pointing toward.</param>
		public RelaysData(long computerID, uint groupID, IFramework framework)
		{
			BestAddressWhereToServe = string.Empty;
			ShouldOverwriteWhenSettingItem = false;
			GroupID = 0;
			ComputerID = 0;

			Log.Debug(">>");

			try
			{
				// On construction we retrieve the branding. Construction is not on each application startup.
				branding = BrandingFactory.Make();

				// Our lifecycle is limited to the framework's, so store off:
				this.Framework = framework;

				// We don't want this ever to be null after construction:
				ApplicableRelays = new List<Relay>();

				ComputerID = computerID;

				// If legacy computerID was not 0 then we don't need to set a groupID:
				GroupID = ComputerID != 0 ? 0 : groupID;
				Log.InfoFormat("Input params: ComputerID={0}, GroupID={1}.", ComputerID, GroupID);

				// The order matters here. The entity may rewrite ComputerID and GroupID, the
				// connection must exist before the CRMI objects are opened, and only then can
				// loading start.
				InitializeEntityToUse();
				IntializeCRMI();

				LoadFromDB(LoadLevel.All);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// On destruction clean up our resources.
		/// </summary>
		~RelaysData()
		{
			try
			{
				// The native connection handle is released only by the finalizer, so it lives as
				// long as this object does.
				DBProcessorOPLibrary.FreeNssa(_NSSADOConnection);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Manages the initialization of the entity we use.
		/// </summary>
		private void InitializeEntityToUse()
		{
			Log.Debug(">>");

			try
			{
				Log.Info("Loading selected entity....");

				// If we are in the mode of relay grouping, and we selected a relay within that relay grouping 
				// Then treat ourselves as if this is a single computer selection instead of group selection
				if (Framework.ComputersTree.IsRelayGrouping && GroupID > 0)
				{
					Log.InfoFormat("We have a relay container selected in relay grouping mode (GroupID={0}). Act as single computer selection.", GroupID);
					GetComputerIDRelayContainer(GroupID);
				}

				EntityToUse = Framework.ComputersTree.GetOneSelected();
				Log.InfoFormat("Selected entity is: '{0}'", EntityToUse.Caption);

				// The trick with GROUP VS ONE COMPUTERS:
				if (ComputerID != 0)
				{
					// We open relays by computer:
					if (EntityToUse.ComputerID != ComputerID)
					{
						// The selected entity is not the one we must use:
						Log.InfoFormat("The selected entity is not the same with one for which we must use. That is the entity with computer id: '{0}'", ComputerID);
						EntityToUse = Framework.ComputersTree.GetTargetEntityForComputerID(ComputerID);
						Log.InfoFormat("Collected entity data directly from framework. The new entity is: {0}", EntityToUse.Caption);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Gets a new computer attribute config.
		/// </summary>
		/// <returns></returns>
		private ComputerAttributeConfig GetNewCrmiCompAttribute()
		{
			var cac = new ComputerAttributeConfig();
			// Every config object shares the single connection created in IntializeCRMI. Calling
			// this before that point passes a handle of 0.
			cac.NssAdoConnection = _NSSADOConnection;

			// Our preferred method:
			if (ComputerID != 0)
			{
				Log.InfoFormat("ComputerAttributeConfig initialized for comptuer ID: {0}", ComputerID);
				cac.OpenByComputerID(ComputerID);
			}
			else
				// The backup method:
			{
				Log.InfoFormat("ComputerAttributeConfig initialized for computer group ID: {0}", GroupID);
				cac.OpenByComputerGroupID(GroupID);
			}
			return cac;
		}


		/// <summary>
		/// Gets a new relay management connection.
		/// </summary>
		/// <returns></returns>
		private RelayManagementConfig GetNewCrmiRelayManagement()
		{
			var rmc = new RelayManagementConfig();
			rmc.NssAdoConnection = _NSSADOConnection;

			// Our preferred method:
			if (ComputerID != 0)
			{
				Log.InfoFormat("RelayManagementConfig initialized for comptuer ID: {0}", ComputerID);
				rmc.OpenByComputerID(ComputerID);
			}
			else
				// The backup method:
			{
				Log.InfoFormat("RelayManagementConfig initialized for computer group ID: {0}", GroupID);
				rmc.OpenByComputerGroupID(GroupID);
			}
			return rmc;
		}

		/// <summary>
		/// Handles the initialization of our CRMI system.
		/// </summary>
		private void IntializeCRMI()
		{
			Log.Debug(">>");

			try
			{
				// The connection is created only once. Later calls keep the handle that already
				// exists. A failed creation is logged and leaves the value as it was.
				if (_NSSADOConnection <= 0)
				{
					_NSSADOConnection = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Gets the computerID for a given relay container.
		/// </summary>
		/// <param name="groupID"></param>
		/// <returns></returns>
		private void GetComputerIDRelayContainer(uint groupID)
		{
			Log.Debug(">>");

			try
			{
				// Get the relay DNS name
				var param = Framework.DBConnection.CreateOleDBParameter("@paramGroupID", DbType.Int32, groupID, 0);
				string res = Framework.DBConnection.GetDataSet(InternalStrings.SQL_GetRelayGroupName, param).Tables[0].Rows.Cast<DataRow>().Select(r => r[0] as string).FirstOrDefault();

				uint TmpValue;
				// The query result is a name that holds the relay's computer ID as text. If it
				// does not parse, ComputerID is reset to 0 and GroupID is left unchanged, so the
				// group path is used.
				if (uint.TryParse(res, out TmpValue))
				{
					Log.InfoFormat("Computer ID for relay collected as: '{0}'", TmpValue);
					ComputerID = TmpValue;
					GroupID = 0;
				}
				else
				{
					ComputerID = 0;
					Log.WarnFormat("Failed to collect Computer ID for relay. Raw value is: '{0}'", res);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		#endregion


		#region Loading

		/// <summary>
		/// Loads all data from database to our in-memory model. We can load from database at any time if we want to reset our
		/// in-memory model.
		/// </summary>
		/// <param name="loadLevel">A specific loading level.</param>
		public void LoadFromDB(LoadLevel loadLevel)
		{
			Log.Debug(">>");

			try
			{
				// The relay list must be loaded before the relay to use. The
				// AssignedRelayComputerID setter ignores any ID that is not in ApplicableRelays,
				// so the reverse order would drop the stored assignment.
				if ((loadLevel & LoadLevel.RelayAdvancedSettings) == LoadLevel.RelayAdvancedSettings)
				{
					LoadRelayAdvancedSettings();
				}

				if ((loadLevel & LoadLevel.RelayStatus) == LoadLevel.RelayStatus)
				{
					LoadRelayStatus();
				}

				if ((loadLevel & LoadLevel.RelaysList) == LoadLevel.RelaysList)
				{
					LoadApplicabaleRelaysList();
				}

				if ((loadLevel & LoadLevel.RelayToUse) == LoadLevel.RelayToUse)
				{
					LoadRelayToUse();
				}

				// Loading goes through the public setters, which mark the data as dirty. The flag
				// is cleared here so that a plain load is never saved back. A load that throws
				// skips this reset.
				isDirty = false;
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Loads the relay's current status.
		/// </summary>
		private void LoadRelayStatus()
		{
			Log.Debug(">>");

			try
			{
				// Status is stored per computer row, so for a group the status stays at its
				// current value, which is NA on a new object.
				if (IsSingleComputerSelection)
				{
					DateTime timestamp = DateTime.MinValue;
					int statusFromDB = 0;

					var param = new OleDbParameter("@paramComputerID", ComputerID);
					var ds = Framework.DBConnection.GetDataSet(InternalStrings.SQL_RelayGetDbSettings, param);

					if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
					{
						var drw = ds.Tables[0].Rows[0];

						Log.InfoFormat("Successfully found computer with ID {0} in db.", ComputerID);

						statusFromDB = drw.Field<int?>("RelayStatus") ?? 0;
						timestamp = drw.Field<DateTime?>("TimestampOfLastConfigurationUpdate") ?? DateTime.MinValue;
					}

					Log.InfoFormat("Loaded relay status is: '{0}'", statusFromDB);

					// Pending settings are judged by timestamps alone. If the settings object was
					// written after the relay last took its configuration, an active relay is
					// shown as awaiting settings. If no row was found, the timestamp stays at
					// DateTime.MinValue, so any real settings timestamp counts as pending.
					bool settingsArePending = (new DateTime(GetNewCrmiRelayManagement().SettingsTimestamp) > timestamp);

					// The database codes do not match the RelayStatus enum values. For example,
					// database 2 becomes Active (3) or ActivePendingSettings (4); see
					// ConvertToRelayStatus.
					RelayAgentStatus = ConvertToRelayStatus(statusFromDB, settingsArePending);
				}
				else
				{
					Log.Info("Relay status can only be loaded for single computer selection!");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}


			Log.Debug("<<");
		}

		/// <summary>
		/// Loads user editable advanced settings for a given relay from database.
		/// </summary>
		private void LoadRelayAdvancedSettings()
		{
			Log.Debug(">>");

			try
			{
				if (IsSingleComputerSelection) // Not possible to load this for entire relays. Must also have singular selection!
				{
					var rmc = GetNewCrmiRelayManagement();

					string tmpCacheDir;
					rmc.GetItem(IDS_RelayManagementConfig_ItemName_CacheDirectory, out tmpCacheDir);

					string tmpPort;
					rmc.GetItem(IDS_RelayManagementConfig_ItemName_PortWhereToServe, out tmpPort);

					string tmpAddress;
					rmc.GetItem(IDS_RelayManagementConfig_ItemName_AddressWhereToServe, out tmpAddress);

					string TmpBestAddressWhereToServe;
					rmc.GetItem(IDS_RelayManagementConfig_ItemName_BestAddressWhereToServe, out TmpBestAddressWhereToServe);

					Log.InfoFormat(
						"Loaded values are: CacheDir='{0}' PortToUse='{1}' AddressWhereToServe='{2}' BestAddressWhereToServe='{3}'.",
						tmpCacheDir, tmpPort, tmpAddress, TmpBestAddressWhereToServe);

					CacheDirectory = tmpCacheDir;
					PortToUse = ConvertToValidPort(tmpPort);
					AddressWhereToServe = tmpAddress;
					BestAddressWhereToServe = TmpBestAddressWhereToServe;
				}
				else
				{
					Log.Info("Advanced settings can only be loaded for single computer selection!");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Loads the relay that should be used for the current selection.
		/// </summary>
		private void LoadRelayToUse()
		{
			Log.Debug(">>");

			try
			{
				var cac = GetNewCrmiCompAttribute();
				var value = cac.GetAttribute("RelayToUseAttribute");
				Log.InfoFormat("Loaded relay to use value is: '{0}'", value);

				string inheritedFrom = string.Empty;
				uint inheritedFromGroupID = 0;
				cac.GetParentFromWhomTheLastItemWasInherited(out inheritedFromGroupID, out inheritedFrom);

				// This writes the field directly instead of using the setter, so recording the
				// inheritance source does not mark the data as dirty.
				_parentFromWhomTheRelayWasInherited = inheritedFrom;
				// If the stored value does not parse or is not among the applicable relays, the
				// setter ignores it and the previous assignment stays. A valid value also switches
				// UsesARelay on.
				AssignedRelayComputerID = ConvertToComputerID(value);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Given a computer ID, return a list of applicable relay computer names.
		/// </summary>
		/// <returns></returns>
		private void LoadApplicabaleRelaysList()
		{
			Log.Debug(">>");

			try
			{
				// Localhost and non-Windows entities never get relays, which leaves the list
				// empty.
				if (EntityToUse.IsAnyLocalHost || EntityToUse.IsNonWindowsOS)
				{
					// never for any kind of localhost
					Log.Info("There are never applicable relays for localhost or non-Windows operating systems.");
				}
				else
				{
					var param = new OleDbParameter("@paramComputerID", ComputerID);
					// The same computer ID is also passed as text for the group name parameter
					// that the query compares against.
					var param2 = new OleDbParameter("@paramGroupName", ComputerID.ToString());
					var ds = Framework.DBConnection.GetDataSet(InternalStrings.SQL_RelayGetApplicableRelays, param, param2);

					if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
					{
						// The list is replaced only when rows come back. If there are no rows, the
						// previous list is kept, and it is empty after construction.
						ApplicableRelays = ds.Tables[0].AsEnumerable().Select(dr => new Relay
						{
							ComputerID = dr.GetField<long>("ComputerID"),
							DnsName = dr.Field<string>("DnsName"),
							NetBiosName = dr.Field<string>("Name"),
							IPAddress = dr.Field<string>("IP"),
						}).ToList();
					}

					foreach (var relay in ApplicableRelays)
					{
						// A caption falls back in this order: NetBIOS name, then DNS name, then IP
						// address, then computer ID. For example, two relays both named "SRV" with
						// DNS names "a.x" and "b.x" are shown as "a.x" and "b.x".
						var caption = relay.NetBiosName;
						if (string.IsNullOrEmpty(caption))
						{
							caption = relay.DnsName;
						}
						else if (ApplicableRelays.FindAll(x => (x.NetBiosName == relay.NetBiosName) && (x.ComputerID != relay.ComputerID)).Count > 0 && !string.IsNullOrEmpty(relay.DnsName))
						{
							// If multiple items exist for the same netbios name, we use the DNS name instead of the net bios name.
							caption = relay.DnsName;
						}

						if (string.IsNullOrEmpty(caption))
						{
							caption = relay.IPAddress;
						}

						if (string.IsNullOrEmpty(caption))
						{
							caption = relay.ComputerID.ToString();
						}

						relay.Caption = caption;
					}

					Log.InfoFormat("{0} applicable relays loaded for '{1}'", ApplicableRelays.Count, EntityToUse.Caption);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		#endregion

		#region Saving

		/// <summary>
		/// Saves data from our in-memory model to database.
		/// </summary>
		/// <param name="saveLevel"></param>
		/// <returns>Whether or not the save actually happened.</returns>
		public bool SaveToDB(SaveLevel saveLevel)
		{
			Log.Debug(">>");

			bool result = false;
			try
			{
				// Nothing is written unless a setter recorded a change. The return value tells the
				// caller whether a save ran.
				if (isDirty)
				{
					Log.Info("The data is dirty.");

					if ((saveLevel & SaveLevel.RelayToUse) == SaveLevel.RelayToUse)
					{
						SaveRelayToUse();
					}

					if ((saveLevel & SaveLevel.AdvancedSection) == SaveLevel.AdvancedSection)
					{
						SaveAdvancedSettings();
					}

					// The flag is cleared even when a sub-save only logged an error, because each
					// sub-save catches its own exceptions.
					isDirty = false;
					result = true;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");

			return result;
		}

		/// <summary>
		/// Saves the currently selected relay to use to database.
		/// </summary>
		private void SaveRelayToUse()
		{
			Log.Debug(">>");

			try
			{
				var cac = GetNewCrmiCompAttribute();
				// This passes the caller's overwrite choice down to the attribute store for this
				// write only.
				cac.ShouldOverwriteWhenSettingItem = ShouldOverwriteWhenSettingItem;
				// Both conditions are required. UsesARelay being true with ID 0 is treated the
				// same as not using a relay, and the attribute is deleted.
				if (UsesARelay && AssignedRelayComputerID != 0)
				{
					Log.InfoFormat("A relay agent with ComputerID {0} is now assigned.", AssignedRelayComputerID);
					cac.SetAttribute("RelayToUseAttribute", AssignedRelayComputerID.ToString(), 0);
				}
				else
				{
					// If we are also in the mode of relay grouping and if we are assigned to a relay,
					// we must also remove ourselves from that relay container.
					Log.Info("No longer using a Relay Agent.");
					// In relay grouping mode the computer also sits inside a relay container. It
					// must be moved back to direct connection before the attribute is removed.
					if (Framework.ComputersTree.IsRelayGrouping)
					{
						GetNewCrmiRelayManagement().ConnectDirectlyToMain();
					}

					cac.DeleteAttribute("RelayToUseAttribute", 0);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Saves the user configurable advanced settings to database.
		/// </summary>
		private void SaveAdvancedSettings()
		{
			Log.Debug(">>");

			try
			{
				// Advanced settings exist per relay computer, so saving them for a group selection
				// is skipped.
				if (IsSingleComputerSelection) // Not possible to save this for entire relays. Must also have singular selection!
				{
					Log.InfoFormat("Values to save are: CacheDir='{0}', PortToUse='{1}', AddressWhereToServer='{2}'", CacheDirectory, PortToUse, AddressWhereToServe);
					var RMC = GetNewCrmiRelayManagement();
					RMC.SetItem(IDS_RelayManagementConfig_ItemName_CacheDirectory, CacheDirectory);
					RMC.SetItem(IDS_RelayManagementConfig_ItemName_PortWhereToServe, PortToUse.ToString());
					RMC.SetItem(IDS_RelayManagementConfig_ItemName_AddressWhereToServe, AddressWhereToServe);
				}
				else
				{
					Log.Info("Advanced settings can only be saved for single computer selection!");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			Log.Debug("<<");
		}

		#endregion

		#region Actions

		/// <summary>
		/// Tells the relay data to assign a new assigned relay, looked up by its caption among the applicable relays.
		/// </summary>
		/// <param name="newRelayCaption"></param>
		public void AssignNewRelay(string newRelayCaption)
		{
			Log.Debug(">>");

			// Captions are made to differ, but if two ever match, Find takes the first one. An
			// unknown caption leaves the assignment unchanged.
			if (ApplicableRelays.Exists(x => x.Caption == newRelayCaption))
			{
				AssignedRelayComputerID = ApplicableRelays.Find(x => x.Caption == newRelayCaption).ComputerID;
			}
			else
			{
				Log.WarnFormat("Failed to locate the relay with caption '{0}' among the applicable relays.", newRelayCaption);
			}

			Log.Debug("<<");
		}

		/// <summary>
		/// Deactivates the current relay. This requires that we set a state in the model and we must save.
		/// </summary>
		public void DeactivateRelay()
		{
			Log.Debug(">>");

			// The status is set locally before the deactivation request is sent, so the UI shows
			// the pending state right away. RelayAgentStatus may still force NA for localhost.
			RelayAgentStatus = RelayStatus.PendingDeactivation;
			GetNewCrmiRelayManagement().DeactivateRelayFunctionality();

			Log.Debug("<<");
		}

		#endregion

		#region Utility

		/// <summary>
		/// Converts a string to a computer ID
		/// </summary>
		/// <param name="computerIDAsString"></param>
		/// <returns></returns>
		private long ConvertToComputerID(string computerIDAsString)
		{
			long value;
			// Unparsable or missing text gives 0, which means no relay is assigned.
			if (!long.TryParse(computerIDAsString, out value))
			{
				value = 0;
			}
			return value;
		}

		/// <summary>
		/// Checks that a string store a valid port number. If not returns the valid default port number.
		/// </summary>
		/// <param name="portAsString"></param>
		/// <returns></returns>
		private ushort ConvertToValidPort(string portAsString)
		{
			ushort port;
			// Text that is not a number, or that is outside 0 to 65535, falls back to 1072. For
			// example, "70000" gives 1072. "0" parses to 0, but the PortToUse setter then ignores
			// it and the current port is kept.
			if (!ushort.TryParse(portAsString, out port))
			{
				port = DefaultPort;
			}

			return port;
		}

		/// <summary>
		/// Converts a database-reported relay status to its machine equivalent.
		/// </summary>
		/// <param name="dbStatus"></param>
		/// <param name="settingsArePending"></param>
		/// <returns></returns>
		private RelayStatus ConvertToRelayStatus(int dbStatus, bool settingsArePending)
		{
			RelayStatus status = RelayStatus.NA;
			// This maps database codes to the enum: 0 gives Inactive, 1 gives PendingActivation, 2
			// gives Active or ActivePendingSettings, and 3 gives PendingDeactivation. Any other
			// code falls through to NA.
			switch (dbStatus)
			{
				// NA, the starting value, is kept for any code that is not known.
				case 0:
					{
						status = RelayStatus.Inactive;
						break;
					}
				case 1:
					{
						status = RelayStatus.PendingActivation;
						break;
					}
				case 2:
					{
						if (settingsArePending)
						{
							status = RelayStatus.ActivePendingSettings;
						}
						else
						{
							status = RelayStatus.Active;
						}
						break;
					}
				case 3:
					{
						status = RelayStatus.PendingDeactivation;
						break;
					}
			}
			return status;
		}

		#endregion
	}
}
