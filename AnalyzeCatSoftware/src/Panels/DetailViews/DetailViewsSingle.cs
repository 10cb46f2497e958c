using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    using System.Reflection;

    using DetailViewXMLGenerator;

    using HubBetweenProducts.Interfaces;

    using Logging;

    using ManagedCoreUI;

    using DataTableExtensions = System.Data.DataTableExtensions;
    using EnumerableRowCollectionExtensions = System.Data.EnumerableRowCollectionExtensions;
    using IDS = Properties.Resources;
    using StringComparison = System.StringComparison;

    /// <summary>
    /// Shows one SoftwareInfo as a generated page in DetailViewWebBrowser. For types that have a
    /// list (threats, backup schedules, disk encryption locations, virtual machines) it also fills
    /// dgvCompSingleE and reveals the extra-details tab. Integer status columns use MinusOne to
    /// stand for DBNull throughout.
    /// </summary>
    internal class DetailViewsSingle : UserControl
    {
        #region Application Constants

        /// <summary>
        ///     The action taken column
        /// </summary>
        private const string ActionTakenColumn = "ActionTaken";

        /// <summary>
        ///     The threat name column
        /// </summary>
        private const string ThreatNameColumn = "ThreatName";

        /// <summary>
        ///     The threat location column
        /// </summary>
        private const string ThreatLocationColumn = "ThreatLocation";

        /// <summary>
        ///     The threat type column
        /// </summary>
        private const string ThreatTypeColumn = "ThreatType";

        /// <summary>
        ///     The time found column
        /// </summary>
        private const string TimeFoundColumn = "TimeFound";

        /// <summary>
        ///     The last full system scan time column
        /// </summary>
        private const string LastFullSystemScanTimeColumn = "LastFullSystemScanTime";

        /// <summary>
        ///     The is real time protection enabled column
        /// </summary>
        private const string IsRealTimeProtectionEnabledColumn = "IsRealTimeProtectionEnabled";

        /// <summary>
        ///     The DB definition files directory
        /// </summary>
        private const string DefinitionFilesDirectoriesColumn = "DefinitionFilesDirectories";

        /// <summary>
        ///     The DB definition files signature
        /// </summary>
        private const string DefinitionFilesSignaturesColumn = "DefinitionFilesSignatures";

        /// <summary>
        ///     The DB definition files file timestamp
        /// </summary>
        private const string DefinitionFilesFileTimestampColumn = "DefinitionFilesFileTimestamp";

        /// <summary>
        ///     The DB definition files version
        /// </summary>
        private const string DefinitionFilesVersionColumn = "DefinitionFilesVersion";

        /// <summary>
        ///     The engine version
        /// </summary>
        private const string EngineVersionColumn = "EngineVersion";

        /// <summary>
        ///     The SQL agent enabledText
        /// </summary>
        private const string AgentIsEnabled = "AgentIsEnabled";

        /// <summary>
        ///     The automatic update status
        /// </summary>
        private const string AutomaticUpdateStatus = "AutomaticUpdatesStatus";

        /// <summary>
        ///     The type of the update server
        /// </summary>
        private const string UpdateServerType = "UpdateServerType";

        /// <summary>
        ///     The update server path
        /// </summary>
        private const string UpdateServerPath = "UpdateServerPath";

        /// <summary>
        ///     The last scan time
        /// </summary>
        private const string LastScanTime = "LastScanTime";

        /// <summary>
        ///     The minus one
        /// </summary>
        private const int MinusOne = -1;

        /// <summary>
        ///     The version
        /// </summary>
        private const string Version = "Version";

        /// <summary>
        ///     The vendor name
        /// </summary>
        private const string VendorName = "VendorName";

        /// <summary>
        ///     The is engine latest
        /// </summary>
        private const string IsEngineLatest = "IsEngineLatest";

        /// <summary>
        ///     The is update latest
        /// </summary>
        private const string IsUpdateLatest = "IsUpdateLatest";

        /// <summary>
        ///     The installation directory
        /// </summary>
        private const string InstallDir = "InstallDir";

        /// <summary>
        ///     The license type
        /// </summary>
        private const string LicenseType = "LicenseType";

        /// <summary>
        ///     The is expired
        /// </summary>
        private const string IsExpired = "IsExpired";

        /// <summary>
        ///     The expiration date
        /// </summary>
        private const string ExpirationDate = "ExpirationDate";

        /// <summary>
        ///     The antivirus software identifier
        /// </summary>
        private const string AntivirusSoftwareID = "AntivirusSoftwareID";

        /// <summary>
        ///     The antispyware software identifier
        /// </summary>
        private const string AntispywareSoftwareID = "AntispywareSoftwareID";

        /// <summary>
        /// The parameter application name text
        /// </summary>
        private const string ParamAppNameText = "@paramAppName";

        /// <summary>
        /// The parameter application version
        /// </summary>
        private const string ParamAppVersion = "@paramAppVersion";

        /// <summary>
        /// The parameter application publisher
        /// </summary>
        private const string ParamAppPublisher = "@paramAppPublisher";

        /// <summary>
        /// The other conditions
        /// </summary>
        private const string OtherConditions = "%%OTHER_CONDITIONS%%";

        /// <summary>
        ///     The application version
        /// </summary>
        private const string AppVersion = "AppVersion";

        /// <summary>
        ///     The application publisher
        /// </summary>
        private const string AppPublisher = "AppPublisher";

        /// <summary>
        ///     The serial number
        /// </summary>
        private const string SerialNumber = "SerialNumber";

        /// <summary>
        ///     The product key
        /// </summary>
        private const string ProductKey = "ProductKey";

        /// <summary>
        ///     The user name
        /// </summary>
        private const string UserName = "UserName";

        /// <summary>
        /// The unauthorized
        /// </summary>
        private const string Unauthorized = "Unauthorized";

        /// <summary>
        /// The is enabledText
        /// </summary>
        private const string IsEnabledText = "IsEnabled";

        /// <summary>
        /// The last update time
        /// </summary>
        private const string LastUpdateTimeText = "LastUpdateTime";

        /// <summary>
        /// The parameter name text
        /// </summary>
        private const string ParamNameText = "@paramName";

        /// <summary>
        /// The parameter version text
        /// </summary>
        private const string ParamVersionText = "@paramVersion";

        /// <summary>
        /// The parameter vendor name text
        /// </summary>
        private const string ParamVendorNameText = "@paramVendorName";

        /// <summary>
        /// The enabled for applications
        /// </summary>
        private const string EnabledForApplications = "EnabledForApplications";

        /// <summary>
        /// The installed for applications
        /// </summary>
        private const string InstalledForApplications = "InstalledForApplications";

        /// <summary>
        /// The supported applications
        /// </summary>
        private const string SupportedApplications = "SupportedApplications";

        /// <summary>
        /// The active connections
        /// </summary>
        private const string ActiveConnections = "ActiveConnections";

        /// <summary>
        /// The profiles
        /// </summary>
        private const string Profiles = "Profiles";

        /// <summary>
        /// The is running
        /// </summary>
        private const string IsRunning = "IsRunning";

        /// <summary>
        /// The supported networks
        /// </summary>
        private const string SupportedNetworks = "SupportedNetworks";

        /// <summary>
        /// The connected
        /// </summary>
        private const string IsConnected = "IsConnected";

        /// <summary>
        /// The is message archiving enabled
        /// </summary>
        private const string IsMessageArchivingEnabled = "IsMessageArchivingEnabled";

        /// <summary>
        /// The archives directory
        /// </summary>
        private const string ArchivesDirectory = "ArchivesDirectory";

        /// <summary>
        /// The account name of signed in user
        /// </summary>
        private const string AccountNameOfSignedInUser = "AccountNameOfSignedInUser";

        /// <summary>
        /// The supported encryption types
        /// </summary>
        private const string SupportedEncryptionTypes = "SupportedEncryptionTypes";

        /// <summary>
        /// The disk encryption software identifier
        /// </summary>
        private const string DiskEncryptionSoftwareID = "DiskEncryptionSoftwareID";

        /// <summary>
        /// The name of the location
        /// </summary>
        private const string LocationName = "LocationName";

        /// <summary>
        /// The encryption algorithm
        /// </summary>
        private const string EncryptionAlgorithm = "EncryptionAlgorithm";

        /// <summary>
        /// The length of the encryption key
        /// </summary>
        private const string EncryptionKeyLength = "EncryptionKeyLength";

        /// <summary>
        /// The encryption mode of operation
        /// </summary>
        private const string EncryptionModeOfOperation = "EncryptionModeOfOperation";

        /// <summary>
        /// The state of the encryption
        /// </summary>
        private const string EncryptionState = "EncryptionState";

        /// <summary>
        /// The hypervisor type
        /// </summary>
        private const string HypervisorType = "HypervisorType";

        /// <summary>
        /// The virtual machine software identifier
        /// </summary>
        private const string VirtualMachineSoftwareID = "VirtualMachineSoftwareID";

        /// <summary>
        /// The name text
        /// </summary>
        private const string NameText = "Name";

        /// <summary>
        /// The current state
        /// </summary>
        private const string CurrentState = "CurrentState";

        /// <summary>
        /// The os distribution
        /// </summary>
        private const string OsDistribution = "OSDistribution";

        /// <summary>
        /// The os type
        /// </summary>
        private const string OsType = "OSType";

        /// <summary>
        /// The os version
        /// </summary>
        private const string OsVersion = "OSVersion";

        /// <summary>
        /// The user friendly name
        /// </summary>
        private const string UserFriendlyName = "UserFriendlyName";

        /// <summary>
        /// The is device control enabled
        /// </summary>
        private const string IsDeviceControlEnabled = "IsDeviceControlEnabled";

        /// <summary>
        /// The protected devices
        /// </summary>
        private const string ProtectedDevices = "ProtectedDevices";

        /// <summary>
        /// The supported devices
        /// </summary>
        private const string SupportedDevices = "SupportedDevices";

        /// <summary>
        /// The is agent running
        /// </summary>
        private const string IsAgentRunning = "IsAgentRunning";

        /// <summary>
        /// The is system in compliance
        /// </summary>
        private const string IsSystemInCompliance = "IsSystemInCompliance";

        /// <summary>
        /// The is cert compliant
        /// </summary>
        private const string IsCertCompliant = "IsCertCompliant";

        /// <summary>
        /// The type of the vpn
        /// </summary>
        private const string VpnType = "VPNType";

        /// <summary>
        /// The backup client software identifier
        /// </summary>
        private const string BackupClientSoftwareID = "BackupClientSoftwareID";

        /// <summary>
        /// The name of the schedule
        /// </summary>
        private const string ScheduleName = "ScheduleName";

        /// <summary>
        /// The type of the destination
        /// </summary>
        private const string DestinationType = "DestinationType";

        /// <summary>
        /// The destination
        /// </summary>
        private const string Destination = "Destination";

        /// <summary>
        /// The last backup time
        /// </summary>
        private const string LastBackupTime = "LastBackupTime";

        /// <summary>
        /// The next backup time
        /// </summary>
        private const string NextBackupTime = "NextBackupTime";

        #endregion Application Constants

        /// <summary>
        ///     Build the app single for Web Browser
        /// </summary>
        private void BuildWebBrowserApp()
        {
            xmlItems.Clear();
            
            AddXmlItem("Icon", string.Empty, Resources.WebBrowsersPNG);
            AddXmlItem("Title", IDS.IDS_CategoryWebBrowser, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetWebBrowserSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsCertCompliant, IDS.IDS_CertCompliantField, Tuple.Create(IDS.IDS_NotCertCompliantValue, IDS.IDS_CertCompliantValue, IDS.IDS_NA));
            }
        }

        /// <summary>
        ///     Builds the P2P application view.
        /// </summary>
        private void BuildPeerToPeerApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.PeerToPeerPNG);
            AddXmlItem("Title", IDS.IDS_CategoryPeerToPeer, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetP2PSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsRunning, IDS.IDS_IsRunningField, Tuple.Create(IDS.IDS_NO, IDS.IDS_YES, IDS.IDS_NA));
                AddNotNullXmlItem(IDS.IDS_SupportedNetworksField, dataRow[SupportedNetworks]);
            }
        }

        /// <summary>
        ///     Builds the IM application view.
        /// </summary>
        private void BuildInstantMessengerApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.InstantMessengerPNG);
            AddXmlItem("Title", IDS.IDS_CategoryInstantMessenger, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetInstantMessengerSoftwareSingleData, out dataRow))
            {
                // IsConnected and IsRunning use the same 0/1 mapping. Null hides the line, and
                // other values show N/A.
                AddDbValue(dataRow, IsConnected, IDS.IDS_ConnectedField, Tuple.Create(IDS.IDS_NO, IDS.IDS_YES, IDS.IDS_NA));
                AddDbValue(dataRow, IsRunning, IDS.IDS_IsRunningField, Tuple.Create(IDS.IDS_NO, IDS.IDS_YES, IDS.IDS_NA));
                // An unknown archiving value adds no line, because Item3 is empty.
                AddDbValue(dataRow, IsMessageArchivingEnabled, IDS.IDS_MessageArchivingEnabledField, Tuple.Create(IDS.IDS_Disabled, IDS.IDS_Enabled, String.Empty));
                AddNotNullXmlItem(IDS.IDS_ArchivesDirectoryField, dataRow[ArchivesDirectory]);
                AddNotNullXmlItem(IDS.IDS_AccountNameOfSignedInUserField, dataRow[AccountNameOfSignedInUser]);
            }
        }

        /// <summary>
        ///     Builds the Disk Encryption software view.
        /// </summary>
        private void BuildDiskEncryptionApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.DiskEncryptionPNG);
            AddXmlItem("Title", IDS.IDS_CategoryDiskEncryption, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetDiskEncryptionSoftwareSingleData, out dataRow))
            {
                AddNotNullXmlItem(IDS.IDS_SupportedEncryptionTypesField, dataRow[SupportedEncryptionTypes]);

                // A null key length becomes 0, and a null mode or state becomes -1, so nulls in
                // those columns do not stop the projection.
                var listDiskEncryptionLocations = DBConnection.
                    GetDataSet("SELECT * FROM [DiskEncryptionLocations] WHERE [DiskEncryptionSoftwareID]=@paramSoftwareID", new[] { new OleDbParameter("@paramSoftwareID", dataRow[DiskEncryptionSoftwareID]) }).Tables[0]
                    .AsEnumerable().Select(
                    dataRow_ => new DiskEncryptionLocations
                    {
                        LocationName = dataRow_.Field<string>(LocationName),
                        EncryptionAlgorithm = dataRow_.Field<string>(EncryptionAlgorithm),
                        EncryptionKeyLength = dataRow_.Field<int?>(EncryptionKeyLength) ?? 0,
                        EncryptionModeOfOperation = dataRow_.Field<int?>(EncryptionModeOfOperation) ?? -1,
                        EncryptionState = dataRow_.Field<int?>(EncryptionState) ?? -1 
                    }).ToList();

                // The extra grid and its link appear only when at least one location exists.
                if (listDiskEncryptionLocations.Count > 0)
                {
                    TopParent.panelsLayout.ShowAllExtraTabs();
                    TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWith);
                    TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWithout);
                    TopParent.panelsLayout.UpdateExtraTabDescription(CommonUtils.TABPAGE_ID.Grid_ExtraDetails, IDS.IDS_SoftwareTypeDiskEncryption);

                    dgvCompSingleE.DataSource = listDiskEncryptionLocations;
                    if (OnPrepareExtraDetails != null)
                    {
                        OnPrepareExtraDetails(this, EventArgs.Empty);
                    }

                    AddXmlItem("ViewComputersLink", string.Empty, DetailViewXMLDocument.GetCustomHTML_URL(
                        "#Action_ViewExtraDetails", IDS.IDS_ViewDiskEncryption));
                }
            }
        }

        /// <summary>
        ///     Builds the Patch Management software view.
        /// </summary>
        private void BuildPatchManagementApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.PatchManagementPNG);
            AddXmlItem("Title", IDS.IDS_CategoryPatchManagement, GetFieldValue(software.SoftwareDisplayName));

            // Patch management reads the dataset itself instead of through GetFirstRow.
            var sqlString = InternalStrings.QRY_GetPatchManagementSoftwareSingleData;
            sqlString = AddVersionAndVendorToSql(sqlString);

            var dsComputerSingle = DBConnection.GetDataSet(sqlString, GetSqlParameters(sqlString));
            // A null dataset, or one without tables, leaves only the icon and title; unlike
            // GetFirstRow, nothing is thrown.
            if (dsComputerSingle != null
                && dsComputerSingle.Tables.Count > 0)
            {
                ProcessPatchManagementData(dsComputerSingle);
            }
        }

        /// <summary>
        ///     Builds the virtual machine software view.
        /// </summary>
        /// <exception cref="InvalidOperationException">Invalid dataset: dsSoftware</exception>
        private void BuildVirtualMachineApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.VirtualMachinePNG);
            AddXmlItem("Title", IDS.IDS_CategoryVirtualMachine, GetFieldValue(software.SoftwareDisplayName));

            DataRow firstRow;
            if (GetFirstRow(InternalStrings.QRY_GetVirtualMachineSoftwareSingleData, out firstRow))
            {
                AddHypervisor(firstRow);

                // Rows are selected by the VirtualMachineSoftwareID of the first row, bound as a
                // single parameter.
                listVirtualMachine = DBConnection.
                    GetDataSet("SELECT * FROM [VirtualMachine] WHERE [VirtualMachineSoftwareID]=@paramSoftwareID", new[] { new OleDbParameter("@paramSoftwareID", firstRow[VirtualMachineSoftwareID]) }).Tables[0]
                    .AsEnumerable().Select(
                    dataRow => new VirtualMachine
                    {
                        Name = dataRow.Field<string>(NameText),
                        CurrentState = dataRow.Field<int>(CurrentState),
                        OSDistribution = dataRow.Field<string>(OsDistribution),
                        OSType = dataRow.Field<int>(OsType),
                        OSVersion = dataRow.Field<string>(OsVersion),
                        UserFriendlyName = dataRow.Field<string>(UserFriendlyName)
                    }).ToList();

                if (listVirtualMachine.Count > 0)
                {
                    TopParent.panelsLayout.ShowAllExtraTabs();
                    TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWith);
                    TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWithout);
                    TopParent.panelsLayout.UpdateExtraTabDescription(CommonUtils.TABPAGE_ID.Grid_ExtraDetails, IDS.IDS_VirtualMachines);

                    dgvCompSingleE.DataSource = listVirtualMachine;
                    if (OnPrepareExtraDetails != null)
                    {
                        OnPrepareExtraDetails(this, new EventArgs());
                    }

                    AddXmlItem("ViewComputersLink", string.Empty, DetailViewXMLDocument.GetCustomHTML_URL(
                        "#Action_ViewExtraDetails", IDS.IDS_ViewDetectedVirtualMachines));
                }
            }
        }

        /// <summary>
        ///     Builds the Data loss prevention software view.
        /// </summary>
        private void BuildDataLossPreventionApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.DataLossPreventionPNG);
            AddXmlItem("Title", IDS.IDS_CategoryDataLossPrevention, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetDataLossPreventionSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsEnabledText, IDS.IDS_StatusField, Tuple.Create(IDS.IDS_Disabled, IDS.IDS_Enabled, IDS.IDS_NA));
            }
        }

        /// <summary>
        ///     Builds the device access control app.
        /// </summary>
        private void BuildDeviceAccessControlApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.DeviceAccessControlSoftwarePNG);
            AddXmlItem("Title", IDS.IDS_CategoryDeviceAccessControl, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetDataDeviceAccessControlSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsDeviceControlEnabled, IDS.IDS_StatusField, Tuple.Create(IDS.IDS_Disabled, IDS.IDS_Enabled, IDS.IDS_NA));
                AddNotNullXmlItem(IDS.IDS_ProtectedDevicesField, dataRow[ProtectedDevices]);
                AddNotNullXmlItem(IDS.IDS_SupportedDevicesField, dataRow[SupportedDevices]);
            }
        }

        /// <summary>
        ///     Builds the health agent application.
        /// </summary>
        private void BuildHealthAgentApp()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.HealthCarePNG);
            AddXmlItem("Title", IDS.IDS_CategoryHealthAgent, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetHealthAgentSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsAgentRunning, IDS.IDS_AgentStatusField, Tuple.Create(IDS.IDS_NotRunning, IDS.IDS_Running, IDS.IDS_NA));
                AddDbValue(dataRow, IsSystemInCompliance, IDS.IDS_SystemComplianceField, Tuple.Create(IDS.IDS_NO, IDS.IDS_YES, IDS.IDS_NA));
            }
        }

        /// <summary>
        /// Builds the unknown custom software.
        /// </summary>
        private void BuildCustomSoftware()
        {
            xmlItems.Clear();

            // Custom entries categorised as operating systems get the OS icon and title; all
            // others get the general application ones.
            if (software.CategoryName != IDS.IDS_SoftwareTypeOperatingSystem)
            {
                AddXmlItem("Icon", string.Empty, Resources.GeneralApplicationPNG);
                AddXmlItem("Title", IDS.IDS_CategoryCustomSoftware, GetFieldValue(software.SoftwareDisplayName));
            }
            else
            {
                AddXmlItem("Icon", string.Empty, Resources.OperatingSystemPNG);
                AddXmlItem("Title", IDS.IDS_CategoryOperatingSystem, GetFieldValue(software.SoftwareDisplayName));                    
            }

            // Version and publisher always appear, as N/A when blank. These come from the
            // SoftwareInfo, not from the database.
            AddXmlItem(IDS.Version, GetFieldValue(software.SoftwareVersion));
            AddXmlItem(IDS.Publisher, GetFieldValue(software.SoftwarePublisher));

            // Product ID and key appear only when set.
            if (!string.IsNullOrWhiteSpace(software.SoftwareId))
            {
                AddXmlItem(IDS.IDS_ProductIDField, GetFieldValue(software.SoftwareId));
            }
            if (!string.IsNullOrWhiteSpace(software.SoftwareKey))
            {
                AddXmlItem(IDS.IDS_ProductKeyField, GetFieldValue(software.SoftwareKey));
            }
        }

        /// <summary>
        /// Builds the antiphishing app.
        /// </summary>
        private void BuildAntiphishingAppSingle()
        {
            xmlItems.Clear();
            AddXmlItem("Icon", string.Empty, Resources.AntipishingPNG);
            AddXmlItem("Title", IDS.IDS_CategoryAntiphishing, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetAntiphishingSoftwareSingleData, out dataRow))
            {
                AddNotNullXmlItem(IDS.IDS_EnabledForApplicationsField, dataRow[EnabledForApplications]);
                AddNotNullXmlItem(IDS.IDS_InstalledForApplicationsField, dataRow[InstalledForApplications]);
                AddNotNullXmlItem(IDS.IDS_SupportedApplicationsField, dataRow[SupportedApplications]);
                // Capabilities are looked up by display name, version and publisher, not by the
                // row read above.
                AddXmlItem("MultiLineItem", IDS.RemediationActions, UtilMethods.GetSoftwareCapabilities(DBConnection, software.SoftwareDisplayName, software.SoftwareVersion, software.SoftwarePublisher));
            }
        }

        /// <summary>
        /// Builds the software application.
        /// </summary>
        /// <param name="iconName">Name of the icon.</param>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="querySingleData">The query single data.</param>
        /// <param name="querySoftwareInfo">The query software information.</param>
        /// <param name="softwareID">The software identifier.</param>
        private void BuildSoftwareAppSingle(string iconName, string categoryName, string querySingleData, string querySoftwareInfo, string softwareID)
        {
            xmlItems.Clear();
            AddXmlItem("Icon", string.Empty, iconName);
            AddXmlItem("Title", categoryName, GetFieldValue(software.SoftwareDisplayName));

            string sqlString = querySingleData;
            sqlString = AddVersionAndVendorToSql(sqlString);

            // Without a connection only the icon and title are rendered.
            if (DBConnection != null)
            {
                var ds = DBConnection.GetDataSet(sqlString, GetSqlParameters(sqlString));

                // Only the first matching row is used; later rows are ignored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow firstRow = ds.Tables[0].Rows[0];
                    // Called directly because this path does not go through GetFirstRow.
                    AddCommonDataToXmlItems(firstRow);

                    AddNotNullXmlItem(IDS.IDS_EngineVersionField, firstRow[EngineVersionColumn]);
                    AddNotNullXmlItem(IDS.IDS_DatabaseVersionField, firstRow[DefinitionFilesVersionColumn]);

                    if (!Convert.IsDBNull(firstRow[DefinitionFilesFileTimestampColumn]))
                    {
                        // Same placeholder rule as the expiration date: OA values of 1.0 or below
                        // are not shown.
                        if (((DateTime)firstRow[DefinitionFilesFileTimestampColumn]).ToOADate() > 1.0)
                        {
                            AddXmlItem(IDS.IDS_DatabaseTimeField, firstRow[DefinitionFilesFileTimestampColumn]);
                        }
                    }

                    AddNotNullXmlItem(IDS.IDS_SignaturesCountField, firstRow[DefinitionFilesSignaturesColumn]);
                    
                    AddNotNullXmlItem(IDS.IDS_DefinitionFilesDirectoriesField, firstRow[DefinitionFilesDirectoriesColumn]);
                    // Find real-time protection enabled
                    AddRealTimeProtectionField(firstRow);
                    if (!Convert.IsDBNull(firstRow[LastFullSystemScanTimeColumn]))
                    {
                        // Same placeholder rule: a scan time whose OA value is 1.0 or below is not
                        // shown.
                        if (((DateTime)firstRow[LastFullSystemScanTimeColumn]).ToOADate() > 1.0)
                        {
                            AddXmlItem(IDS.IDS_LastScanField, firstRow[LastFullSystemScanTimeColumn]);
                        }
                    }

                    AddXmlItem("MultiLineItem", IDS.RemediationActions, UtilMethods.GetSoftwareCapabilities(DBConnection, software.SoftwareDisplayName, software.SoftwareVersion, software.SoftwarePublisher));
                   
                    // The threat list and its link are prepared last, so the "ViewComputersLink"
                    // item follows the remediation actions on the page.
                    AddCustomActions(querySoftwareInfo, softwareID, firstRow);
                }
            }
        }

        /// <summary>
        ///     Builds the firewall application view.
        /// </summary>
        private void BuildFirewallAppSingle()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.FirewallPNG);
            AddXmlItem("Title", IDS.IDS_CategoryFirewall, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetFirewallSoftwareSingleData, out dataRow))
            {
                AddDbValue(dataRow, IsEnabledText, IDS.IDS_StatusField, Tuple.Create(IDS.IDS_Disabled, IDS.IDS_Enabled, IDS.IDS_NA));
                AddXmlItem("MultiLineItem", IDS.RemediationActions, UtilMethods.GetSoftwareCapabilities(DBConnection, software.SoftwareDisplayName, software.SoftwareVersion, software.SoftwarePublisher));
            }
        }

        /// <summary>
        ///     Builds the VPN application view.
        /// </summary>
        private void BuildVpnClientSingle()
        {
            xmlItems.Clear();
            AddXmlItem("Icon", string.Empty, Resources.VPNClientPNG);
            AddXmlItem("Title", IDS.IDS_CategoryVPNClient, GetFieldValue(software.SoftwareDisplayName));

            DataRow dataRow;
            if (GetFirstRow(InternalStrings.QRY_GetVPNClientSoftwareSingleData, out dataRow))
            {
                int vpnType = (int)dataRow[VpnType];
                // Only 1, 2 and 4 have names. Any other value, including 0 and 3, adds no VPN type
                // line.
                switch (vpnType)
                {
                    case 1:
                        AddXmlItem(IDS.IDS_VpnTypeField, IDS.IDS_VPNType_IPSEC);
                        break;
                    case 2:
                        AddXmlItem(IDS.IDS_VpnTypeField, IDS.IDS_VPNType_SSL);
                        break;
                    case 4:
                        AddXmlItem(IDS.IDS_VpnTypeField, IDS.IDS_VPNType_MobileVPN);
                        break;
                }

                AddNotNullXmlItem(IDS.IDS_ActiveConnectionsField, dataRow[ActiveConnections]);
                AddNotNullXmlItem(IDS.IDS_ProfilesField, dataRow[Profiles]);
            }
        }

        /// <summary>
        /// Builds the backup application view.
        /// </summary>
        /// <exception cref="InvalidOperationException">Invalid dataset: dsSoftware</exception>
        private void BuildBackupAppSingle()
        {
            xmlItems.Clear();

            AddXmlItem("Icon", string.Empty, Resources.BackupPNG);
            AddXmlItem("Title", IDS.IDS_CategoryBackup, GetFieldValue(software.SoftwareDisplayName));

            DataRow firstRow;
            listSchedules = new List<BackupClientSchedule>();
            if (GetFirstRow(InternalStrings.QRY_GetBackupClientSoftwareSingleData, out firstRow))
            {
                // Schedules are selected by the BackupClientSoftwareID of the first row. A null
                // last or next backup time becomes DateTime.MinValue.
                listSchedules = DBConnection.
                    GetDataSet("SELECT * FROM [BackupClientSchedule] WHERE [BackupClientSoftwareID]=@paramSoftwareID", new[] { new OleDbParameter("@paramSoftwareID", firstRow[BackupClientSoftwareID]) }).Tables[0]
                    .AsEnumerable().Select(
                    dataRow => new BackupClientSchedule
                    {
                        ScheduleName = dataRow.Field<string>(ScheduleName),
                        DestinationType = dataRow.Field<string>(DestinationType),
                        Destination = dataRow.Field<string>(Destination),
                        LastBackupTime = dataRow.Field<DateTime?>(LastBackupTime) ?? DateTime.MinValue,
                        NextBackupTime = dataRow.Field<DateTime?>(NextBackupTime) ?? DateTime.MinValue
                    }).ToList();
            }

            if (listSchedules.Count > 0)
            {
                TopParent.panelsLayout.ShowAllExtraTabs();
                TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWith);
                TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWithout);
                TopParent.panelsLayout.UpdateExtraTabDescription(CommonUtils.TABPAGE_ID.Grid_ExtraDetails, IDS.IDS_BackupSchedule);

                dgvCompSingleE.DataSource = listSchedules;
                if (OnPrepareExtraDetails != null)
                {
                    OnPrepareExtraDetails(this, new EventArgs());
                }

                AddXmlItem("ViewComputersLink", string.Empty, DetailViewXMLDocument.GetCustomHTML_URL(
                    "#Action_ViewExtraDetails", IDS.IDS_ViewBackupSchedules));
            }
        }

        /// <summary>
        ///     Gets the parameters for SQL statement: @paramName, @paramVersion, @paramVendorName .
        /// </summary>
        /// <param name="query">The SQL query statement.</param>
        /// <returns>The array of parameters to use.</returns>
        private OleDbParameter[] GetSqlParameters(string query)
        {
            // OLE DB binds parameters by position, not by name, so the order added here (name,
            // version, vendor) must match the order the placeholders appear in the query.
            // AddVersionAndVendorToSql appends version before vendor at the end, so a base query
            // must place @paramName ahead of that point.
            var paramArray = new List<OleDbParameter>();

            // A placeholder is found by a case-insensitive substring search of the query text, so
            // a parameter is bound only when the query mentions it. "@paramVendorName" does not
            // contain "@paramName", so these searches never match each other.
            if (query.IndexOf(ParamNameText, StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                paramArray.Add(new OleDbParameter(ParamNameText, software.SoftwareDisplayName));
            }

            if (query.IndexOf(ParamVersionText, StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                // A blank version is bound as an empty string rather than null. This only happens
                // when the base query itself names @paramVersion, since AddVersionAndVendorToSql
                // adds the filter only for a non-blank version.
                paramArray.Add(
                    new OleDbParameter(
                        ParamVersionText,
                        string.IsNullOrWhiteSpace(software.SoftwareVersion) ? string.Empty : software.SoftwareVersion));
            }

            if (query.IndexOf(ParamVendorNameText, StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                paramArray.Add(
                    new OleDbParameter(
                        ParamVendorNameText,
                        string.IsNullOrWhiteSpace(software.SoftwarePublisher) ? string.Empty : software.SoftwarePublisher));
            }

            return paramArray.ToArray();
        }

        /// <summary>
        /// Processes the patch management data.
        /// </summary>
        /// <param name="patchManagementData">The patch management data.</param>
        private void ProcessPatchManagementData(DataSet patchManagementData)
        {
            if (patchManagementData == null)
            {
                throw new ArgumentNullException("patchManagementData");
            }

            DataTable currentTable = patchManagementData.Tables[0];
            if (currentTable.Rows.Count == 0)
            {
                return;
            }

            AddAgentStatusFieldForPatchManagement(patchManagementData, currentTable);
            AddAutomaticUpdatesForPatchManagement(currentTable);
            if (!Convert.IsDBNull(currentTable.Rows[0][LastScanTime]))
            {
                // Same placeholder rule as the other dates, but the shown value is the DateTime's
                // own ToString.
                if (((DateTime)currentTable.Rows[0][LastScanTime]).ToOADate() > 1.0)
                {
                    AddXmlItem(IDS.IDS_LastScanTimeField, currentTable.Rows[0][LastScanTime].ToString());
                }
            }
        }

        /// <summary>
        ///     Adds the automatic updates for PatchManagement.
        /// </summary>
        /// <param name="currentTable">The current table.</param>
        /// <exception cref="ArgumentNullException">currentTable</exception>
        private void AddAutomaticUpdatesForPatchManagement(DataTable currentTable)
        {
            if (currentTable == null)
            {
                throw new ArgumentNullException("currentTable");
            }

            // A null column becomes MinusOne and adds no automatic update line; the same holds for
            // the server type below.
            var automaticUpdatesStatus = Convert.IsDBNull(currentTable.Rows[0][AutomaticUpdateStatus]) ? MinusOne : (int)currentTable.Rows[0][AutomaticUpdateStatus];
            if (automaticUpdatesStatus != MinusOne)
            {
                ProcessAutomaticUpdateStatus(automaticUpdatesStatus);
            }

            var updateServerType = Convert.IsDBNull(currentTable.Rows[0][UpdateServerType]) ? MinusOne : (int)currentTable.Rows[0][UpdateServerType];
            if (updateServerType != MinusOne)
            {
                ProcessUpdateServerType(updateServerType);
            }

            AddNotNullXmlItem(IDS.IDS_UpdateServerPathField, currentTable.Rows[0][UpdateServerPath]);
        }

        /// <summary>
        ///     Adds the agent status field for patch management.
        /// </summary>
        /// <param name="patchManagementData">The patch management data.</param>
        /// <param name="currentTable">The current table.</param>
        private void AddAgentStatusFieldForPatchManagement(DataSet patchManagementData, DataTable currentTable)
        {
            if (currentTable == null)
            {
                throw new ArgumentNullException("currentTable");
            }

            if (currentTable.Rows.Count > 0)
            {
                AddCommonDataToXmlItems(patchManagementData.Tables[0].Rows[0]);
                // skipDBNullCheck is set, so a null agent state still shows a line with N/A
                // instead of hiding it.
                AddDbValue(currentTable.Rows[0], AgentIsEnabled, IDS.IDS_AgentStatusField, Tuple.Create(IDS.IDS_Disabled, IDS.IDS_Enabled, IDS.IDS_NA), true);
            }
        }

        /// <summary>
        ///     Processes the type of the update server.
        /// </summary>
        /// <param name="updateServerType">Type of the update server.</param>
        private void ProcessUpdateServerType(int updateServerType)
        {
            string updateServerTypeString;
            switch (updateServerType)
            {
                case MinusOne:
                    updateServerTypeString = IDS.IDS_NA;
                    break;
                case 0:
                    // Stored values 0 to 3 map to the four server type texts, value n to text n+1.
                    // Any other value shows N/A.
                    updateServerTypeString = IDS.IDS_UpdateServerType_1;
                    break;
                case 1:
                    updateServerTypeString = IDS.IDS_UpdateServerType_2;
                    break;
                case 2:
                    updateServerTypeString = IDS.IDS_UpdateServerType_3;
                    break;
                case 3:
                    updateServerTypeString = IDS.IDS_UpdateServerType_4;
                    break;
                default:
                    updateServerTypeString = IDS.IDS_NA;
                    break;
            }

            AddXmlItem(IDS.IDS_UpdateServerTypeField, updateServerTypeString);
        }

        /// <summary>
        ///     Processes the STDAutomaticUpdateStatus.
        /// </summary>
        /// <param name="automaticUpdatesStatus">Status of the automatic updates.</param>
        private void ProcessAutomaticUpdateStatus(int automaticUpdatesStatus)
        {
            string automaticUpdatesStatusString;
            switch (automaticUpdatesStatus)
            {
                case MinusOne:
                    automaticUpdatesStatusString = IDS.IDS_NA;
                    break;
                // 0 is shown as Disabled. Values 1 to 3 have their own text; other values show
                // N/A.
                case 0:
                    automaticUpdatesStatusString = IDS.IDS_Disabled;
                    break;
                case 1:
                    automaticUpdatesStatusString = IDS.IDS_AutomaticUpdateStatusValue_1;
                    break;
                case 2:
                    automaticUpdatesStatusString = IDS.IDS_AutomaticUpdateStatusValue_2;
                    break;
                case 3:
                    automaticUpdatesStatusString = IDS.IDS_AutomaticUpdateStatusValue_3;
                    break;
                default:
                    automaticUpdatesStatusString = IDS.IDS_NA;
                    break;
            }

            AddXmlItem(IDS.IDS_AutomaticUpdatesStatusField, automaticUpdatesStatusString);
        }

        /// <summary>
        ///     Adds the hypervisor.
        /// </summary>
        /// <param name="firstRow">The first row.</param>
        private void AddHypervisor(DataRow firstRow)
        {
            // Null hides the hypervisor line. 0 shows Unknown, 1 and 2 have names, and any other
            // value shows N/A.
            var hypervisorType = Convert.IsDBNull(firstRow[HypervisorType]) ? MinusOne : (int)firstRow[HypervisorType];
            if (hypervisorType != MinusOne)
            {
                string hypervisorString;
                switch (hypervisorType)
                {
                    case 0:
                        hypervisorString = IDS.IDS_Unknown;
                        break;
                    case 1:
                        hypervisorString = IDS.IDS_HypervisorType_1;
                        break;
                    case 2:
                        hypervisorString = IDS.IDS_HypervisorType_2;
                        break;
                    default:
                        hypervisorString = IDS.IDS_NA;
                        break;
                }

                AddXmlItem(IDS.IDS_HypervisorTypeField, hypervisorString);
            }
        }

        /// <summary>
        ///     Handles the SizeChanged event of the AntivirusAppSingle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void AntivirusAppSingle_SizeChanged(object sender, EventArgs e)
        {
            // Refresh control
            DetailViewWebBrowser.Refresh();
        }

        /// <summary>
        ///     Handles the Navigating event of the DetailViewWebBrowser control.
        /// </summary>
        /// <param name="webBrowserNavigatingEventArgs">The
        ///     <see cref="WebBrowserNavigatingEventArgs" />
        ///     instance containing the event data.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "webBrowserNavigatingEventArgs cannot be null")]
        private void DetailViewWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs webBrowserNavigatingEventArgs)
        {
            // Only URLs ending in the fragment of the "ViewComputersLink" items raise
            // OnViewExtraDetails. The navigation itself is neither cancelled nor changed here.
            if (webBrowserNavigatingEventArgs.Url.ToString().EndsWith("#Action_ViewExtraDetails") && OnViewExtraDetails != null)
            {
                OnViewExtraDetails(this, new EventArgs());
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(DetailViewsSingle));
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.DetailViewWebBrowser = new LanguardWebBrowser();
            this.SuspendLayout();
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
            this.imageListComps.Images.SetKeyName(1, "downArrow.ico");
            this.imageListComps.Images.SetKeyName(2, "upArrow.ico");
            // 
            // DetailViewWebBrowser
            // 
            resources.ApplyResources(this.DetailViewWebBrowser, "DetailViewWebBrowser");
            this.DetailViewWebBrowser.Name = "DetailViewWebBrowser";
            this.DetailViewWebBrowser.Navigating +=
                new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.DetailViewWebBrowser_Navigating);
            // 
            // DetailViewsSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DetailViewWebBrowser);
            this.Name = "DetailViewsSingle";
            this.SizeChanged += new System.EventHandler(this.AntivirusAppSingle_SizeChanged);
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Updates the ui.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Disable DotNet compile warning avoid crash")]
        private void UpdateUI()
        {
            // With no software selected, no query runs and the page stays as it was.
            if (software == null)
            {
                return;
            }

            // Any exception from building or rendering is logged and not rethrown. The page is
            // then not navigated, so the previous content stays visible.
            try
            {
                // Each builder clears xmlItems and refills it. Items go into the document in the
                // order they were added, so the order of Add calls is the order of lines on the
                // page.
                this.BuildDetailViewsSingle();

                var xmlDocument = new DetailViewXMLDocument(IDS.IDS_TabName);
                foreach (var item in xmlItems)
                {
                    xmlDocument.Add(item);
                }

                // Display the XML document on webBrowser. 
                xmlDocument.SaveAndNavigateIn(DetailViewWebBrowser);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Maps each software type to its builder. AllApplications and UnauthorizedApp share
        /// BuildAllAppSingle, which chooses icon and caption again by type. An unlisted type is
        /// only written to the trace output.
        /// </summary>
        private void BuildDetailViewsSingle()
        {
            switch (software.SoftwareType)
            {
                case SoftwareType.AllApplications:
                case SoftwareType.UnauthorizedApp:
                    this.BuildAllAppSingle();
                    break;
                case SoftwareType.AntivirusApp:
                    this.BuildSoftwareAppSingle(Resources.SecurityApplicationsPNG, IDS.IDS_CategoryAntivirus, InternalStrings.QRY_GetAntivirusSoftwareSingleData, InternalStrings.QRY_GetAntivirusSoftwareInfo, AntivirusSoftwareID);
                    break;
                case SoftwareType.AntispywareApp:                    
                    this.BuildSoftwareAppSingle(Resources.AntispywarePNG, IDS.IDS_CategoryAntispyware, InternalStrings.QRY_GetAntispywareSoftwareSingleData, InternalStrings.QRY_GetAntispywareSoftwareInfo, AntispywareSoftwareID);
                    break;
                case SoftwareType.FirewallApp:
                    this.BuildFirewallAppSingle();
                    break;
                case SoftwareType.AntiphishingApp:
                    this.BuildAntiphishingAppSingle();
                    break;
                case SoftwareType.VPNClient:
                    this.BuildVpnClientSingle();
                    break;
                case SoftwareType.BackupApp:
                    this.BuildBackupAppSingle();
                    break;
                case SoftwareType.WebBrowserApp:
                    this.BuildWebBrowserApp();
                    break;
                case SoftwareType.PeerToPeerApp:
                    this.BuildPeerToPeerApp();
                    break;
                case SoftwareType.InstantMessengerApp:
                    this.BuildInstantMessengerApp();
                    break;
                case SoftwareType.DiskEncryptionApp:
                    this.BuildDiskEncryptionApp();
                    break;
                case SoftwareType.PatchManagementApp:
                    this.BuildPatchManagementApp();
                    break;
                case SoftwareType.VirtualMachineApp:
                    this.BuildVirtualMachineApp();
                    break;
                case SoftwareType.DataLossPreventionApp:
                    this.BuildDataLossPreventionApp();
                    break;
                case SoftwareType.DeviceAccessControlApp:
                    this.BuildDeviceAccessControlApp();
                    break;
                case SoftwareType.HealthAgentApp:
                    this.BuildHealthAgentApp();
                    break;
                case SoftwareType.UrlFilteringApp:
                    this.BuildUrlFilteringApp();
                    break;
                case SoftwareType.CustomSoftware:
                    this.BuildCustomSoftware();
                    break;
                default:
                    Trace.WriteLine(string.Format("Unexpected value {0}", software.SoftwareType));
                    break;
            }
        }

        /// <summary>
        ///     Builds the application view.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Disable DotNet compile warning avoid crash")]
        private void BuildAllAppSingle()
        {
            // Icon and caption come from the software type. Any type other than the two routed
            // here gets empty strings.
            xmlItems.Clear();

            string caption;
            string picture;
            switch (this.software.SoftwareType)
            {
                case SoftwareType.AllApplications:
                    caption = IDS.IDS_CategoryGeneralApplication;
                    picture = Resources.GeneralApplicationPNG;
                    break;
                case SoftwareType.UnauthorizedApp:
                    caption = IDS.IDS_SoftwareTypeUnauthorizedApp;
                    picture = Resources.UnauthorizedPNG;
                    break;
                default:
                    caption = string.Empty;
                    picture = string.Empty;
                    break;
            }

            var xmlItem = new XmlGeneratorItem("Icon", string.Empty, picture);
            this.xmlItems.Add(xmlItem);

            xmlItem = new XmlGeneratorItem("Title", caption, GetFieldValue(this.software.SoftwareDisplayName));
            this.xmlItems.Add(xmlItem);

            // --------------------------------------
            // General application

            var sqlParameters = new List<OleDbParameter> { DBConnection.CreateOleDBParameter(ParamAppNameText, DbType.String, this.software.SoftwareDisplayName) };

            // Extra conditions are collected here and replace the %%OTHER_CONDITIONS%% token of
            // the query. An empty string removes the token, leaving the query filtered on the name
            // only.
            string sqlString = string.Empty;
            if (!string.IsNullOrWhiteSpace(this.software.SoftwareVersion))
            {
                // Each condition starts with " and ", so version and publisher together give " and
                // (...AppVersion...)  and (...AppPublisher...) ". Parameters are added in the same
                // order as the conditions, which positional OLE DB binding requires.
                sqlString = string.Format("{0} and ([AppInstalled].[AppVersion]= @paramAppVersion) ", sqlString);
                sqlParameters.Add(DBConnection.CreateOleDBParameter(ParamAppVersion, DbType.String, this.software.SoftwareVersion));
            }

            if (!string.IsNullOrWhiteSpace(this.software.SoftwarePublisher))
            {
                sqlString = string.Format("{0} and ([AppInstalled].[AppPublisher]= @paramAppPublisher) ", sqlString);
                sqlParameters.Add(DBConnection.CreateOleDBParameter(ParamAppPublisher, DbType.String, this.software.SoftwarePublisher));
            }

            var ds = DBConnection.GetDataSet(
                InternalStrings.QRY_GetAllApplicationsSingleData.Replace(OtherConditions, sqlString), sqlParameters.ToArray());
            
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                // Each optional line is added only when the column text is not blank. DBNull
                // converts to an empty string, so null columns are skipped rather than shown as
                // N/A.
                if (!string.IsNullOrWhiteSpace(dr[AppVersion].ToString()))
                {
                    xmlItem = new XmlGeneratorItem("Item", IDS.IDS_AppVersion, GetFieldValue(dr[AppVersion].ToString()));
                    this.xmlItems.Add(xmlItem);
                }

                if (!string.IsNullOrWhiteSpace(dr[AppPublisher].ToString()))
                {
                    xmlItem = new XmlGeneratorItem("Item", IDS.Publisher, GetFieldValue(dr[AppPublisher].ToString()));
                    this.xmlItems.Add(xmlItem);
                }

                if (!string.IsNullOrWhiteSpace(dr[SerialNumber].ToString()))
                {
                    xmlItem = new XmlGeneratorItem("Item", IDS.IDS_ProductIDField, GetFieldValue(dr[SerialNumber].ToString()));
                    this.xmlItems.Add(xmlItem);
                }

                if (!string.IsNullOrWhiteSpace(dr[ProductKey].ToString()))
                {
                    xmlItem = new XmlGeneratorItem("Item", IDS.IDS_ProductKeyField, GetFieldValue(dr[ProductKey].ToString()));
                    this.xmlItems.Add(xmlItem);
                }

                if (!string.IsNullOrWhiteSpace(dr[UserName].ToString()))
                {
                    xmlItem = new XmlGeneratorItem("Item", IDS.IDS_UserNameField, GetFieldValue(dr[UserName].ToString()));
                    this.xmlItems.Add(xmlItem);
                }

                // Only a stored value of 1 shows the application as not authorized; 0 or any other
                // number shows Yes.
                string strValue = (int)dr[Unauthorized] == 1 ? IDS.IDS_NO : IDS.IDS_YES;
                xmlItem = new XmlGeneratorItem("Item", IDS.IDS_AuthorizedField, strValue);
                this.xmlItems.Add(xmlItem);
            }
        }

        /// <summary>
        ///     Adds the URL filtering.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Disable DotNet compile warning avoid crash")]
        private void BuildUrlFilteringApp()
        {
            xmlItems.Clear();

            XmlGeneratorItem xmlItem = new XmlGeneratorItem("Icon", string.Empty, Resources.UrlFilteringPNG);
            xmlItems.Add(xmlItem);
            xmlItem = new XmlGeneratorItem("Title", IDS.IDS_CategoryURLFiltering, GetFieldValue(software.SoftwareDisplayName));
            xmlItems.Add(xmlItem);

            var sqlString = InternalStrings.QRY_GetUrlFilteringSoftwareSingleData;
            sqlString = AddVersionAndVendorToSql(sqlString);

            var strApps = DBConnection.GetDataSet(
                sqlString, GetSqlParameters(sqlString));

            // Holds only the column names read below.
            var strCnt = new
                             {
                                 IsEnabled = IsEnabledText,
                                 LastUpdateTime = LastUpdateTimeText
                             };

            if (strApps != null && strApps.Tables.Count > 0)
            {
                var dt = strApps.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    AddCommonDataToXmlItems(dt.Rows[0]);

                    // Unlike AddDbValue, any non-zero value counts as enabled here, and only null
                    // shows N/A.
                    var enabled = Convert.IsDBNull(dt.Rows[0][strCnt.IsEnabled]) ? MinusOne : (int)dt.Rows[0][strCnt.IsEnabled];
                    string enabledText;
                    switch (enabled)
                    {
                        case MinusOne:
                            enabledText = IDS.IDS_NA;
                            break;
                        case 0:
                            enabledText = IDS.IDS_Disabled;
                            break;
                        default:
                            enabledText = IDS.IDS_Enabled;
                            break;
                    }

                    xmlItem = new XmlGeneratorItem("Item", IDS.IDS_StatusField, enabledText);
                    xmlItems.Add(xmlItem);

                    // The last update time is shown as the column's ToString text, and only when
                    // that text is not blank.
                    if (!string.IsNullOrWhiteSpace(dt.Rows[0][strCnt.LastUpdateTime].ToString()))
                    {
                        xmlItem = new XmlGeneratorItem("Item", IDS.IDS_LastUpdateTimeField, GetFieldValue(dt.Rows[0][strCnt.LastUpdateTime].ToString()));
                        xmlItems.Add(xmlItem);
                    }
                }
            }
        }

        /// <summary>
        ///     Gets the field value.
        /// </summary>
        /// <param name="strValue">The string value.</param>
        /// <returns>The field's value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings", Justification = "Non need to use Uri")]
        private static string GetFieldValue(string strValue)
        {
            // Blank or whitespace-only input is shown as N/A; any other text passes through
            // unchanged.
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                return strValue;
            }

            return IDS.IDS_NA;
        }

        /// <summary>
        ///     Adds the version and vendor to SQL.
        /// </summary>
        /// <param name="strSql">The string SQL.</param>
        /// <returns>The new string sql</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "strSql cannot be null")]
        private string AddVersionAndVendorToSql(string strSql)
        {
            // Each filter is appended with a leading "and", so every query passed here must end in
            // a condition that can take another conjunct. For example, version "5.1" with a blank
            // publisher adds only " and [Software].[Version]= @paramVersion ", and
            // GetSqlParameters then binds @paramName (if present) and @paramVersion.
            if (!string.IsNullOrWhiteSpace(software.SoftwareVersion))
            {
                strSql = string.Format("{0} and [Software].[Version]= @paramVersion ", strSql);
            }

            if (!string.IsNullOrWhiteSpace(software.SoftwarePublisher))
            {
                strSql = string.Format("{0} and [Software].[VendorName]= @paramVendorName ", strSql);
            }
            return strSql;
        }

        /// <summary>
        /// Gets the first row.
        /// </summary>
        /// <param name="sqlString">The SQL string.</param>
        /// <param name="dataRow">The data row.</param>
        /// <returns>True if found</returns>
        /// <exception cref="InvalidOperationException">Invalid dataset: dsSoftware</exception>
        private bool GetFirstRow(string sqlString, out DataRow dataRow)
        {
            // The version and publisher filters are appended before the parameters are built,
            // because GetSqlParameters chooses what to bind by searching the final text. Building
            // them from the unextended query would leave @paramVersion and @paramVendorName
            // unbound.
            var sqlStringEx = AddVersionAndVendorToSql(sqlString);

            var dsSoftware = DBConnection.GetDataSet(sqlStringEx, GetSqlParameters(sqlStringEx));

            if (dsSoftware == null
                || dsSoftware.Tables.Count <= 0)
            {
                // Only a missing dataset, or one with no tables, throws. A query that returns zero
                // rows is a normal "not found" and returns false with a null row. UpdateUI catches
                // and logs the exception and skips navigation, so the page is not updated.
                throw new InvalidOperationException("Invalid dataset: dsSoftware");
            }
            var dataRows = dsSoftware.Tables[0].Rows;
            if (dataRows.Count > 0)
            {
                dataRow = dataRows[0];
                // A found row also writes the shared fields (version, publisher, up-to-date state,
                // install folder, licence, expiry) into xmlItems. Callers add Icon and Title
                // before calling, so these lines follow the title. Callers must not call
                // AddCommonDataToXmlItems again for the same row, or the fields appear twice.
                AddCommonDataToXmlItems(dataRow);
                
                return true;
            }
     
            dataRow = null;
            return false;
        }

        /// <summary>
        ///     Adds the XML item.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="name">The name.</param>
        /// <param name="xmlValue">The XML value.</param>
        private void AddXmlItem(string category, string name, string xmlValue)
        {
            XmlGeneratorItem item = new XmlGeneratorItem(category, name, xmlValue);
            xmlItems.Add(item);
        }

        /// <summary>
        ///     Adds the XML item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="xmlValue">The XML value.</param>
        private void AddXmlItem(string name, object xmlValue)
        {
            // A DateTime read from a DataRow arrives here boxed, so dates are rendered by ToString
            // in the current culture.
            AddXmlItem(name, xmlValue.ToString());
        }

        /// <summary>
        ///     Adds the XML item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="xmlValue">The XML value.</param>
        private void AddXmlItem(string name, string xmlValue)
        {
            AddXmlItem("Item", name, xmlValue);
        }

        /// <summary>
        ///     Adds the not null value to XML item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="xmlValue">The XML value.</param>
        private void AddNotNullXmlItem(string name, object xmlValue)
        {
            // DBNull.ToString() returns an empty string, so a null column passed here adds no
            // line. The object itself must be non-null, since ToString is called on it.
            AddNotNullXmlItem(name, xmlValue.ToString());
        }

        /// <summary>
        ///     Adds the not null value to XML item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="xmlValue">The XML value.</param>
        private void AddNotNullXmlItem(string name, string xmlValue)
        {
            if (!string.IsNullOrWhiteSpace(xmlValue))
            {
                AddXmlItem(name, xmlValue);
            }
        }

        /// <summary>
        ///     Adds the common data to XML items.
        /// </summary>
        /// <param name="firstRow">The first row.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "firstRow cannot be null")]
        private void AddCommonDataToXmlItems(DataRow firstRow)
        {
            AddXmlItem(IDS.Version, GetFieldValue(firstRow[Version].ToString()));
            AddXmlItem(IDS.Publisher, GetFieldValue(firstRow[VendorName].ToString()));

            var engineLatest = Convert.IsDBNull(firstRow[IsEngineLatest]) ? MinusOne : (int)firstRow[IsEngineLatest];
            var updateLatest = Convert.IsDBNull(firstRow[IsUpdateLatest]) ? MinusOne : (int)firstRow[IsUpdateLatest];
            // Up-to-date shows Yes only when both engine and definitions are 1, and No when either
            // is 2. Any other mix, for example 1 and null, or 0 and 1, adds no line.
            if (updateLatest == 1 && engineLatest == 1)
            {
                AddXmlItem(IDS.IDS_AntivirusColumnUpToDate, IDS.IDS_YES);
            }
            else if(updateLatest == 2 || engineLatest == 2)
            {
                AddXmlItem(IDS.IDS_AntivirusColumnUpToDate, IDS.IDS_NO);
            }

            AddNotNullXmlItem(IDS.IDS_InstallFolderField, firstRow[InstallDir]);

            var licenseType = Convert.IsDBNull(firstRow[LicenseType]) ? MinusOne : (int)firstRow[LicenseType];
            // Null and 0 hide the licence line. Values 1 to 5 have names; any larger value shows
            // N/A.
            if (licenseType > 0)
            {
                string licenseTypeString;
                switch (licenseType)
                {
                    case 1:
                        licenseTypeString = IDS.IDS_Trial;
                        break;
                    case 2:
                        licenseTypeString = IDS.IDS_MonthlySubscription;
                        break;
                    case 3:
                        licenseTypeString = IDS.IDS_Annual;
                        break;
                    case 4:
                        licenseTypeString = IDS.IDS_Perpetual;
                        break;
                    case 5:
                        licenseTypeString = IDS.IDS_NotLicensed;
                        break;
                    default:
                        licenseTypeString = IDS.IDS_NA;
                        break;
                }

                AddXmlItem(IDS.IDS_LicenseTypeField, licenseTypeString);
            }

            var isExpired = Convert.IsDBNull(firstRow[IsExpired]) ? MinusOne : (int)firstRow[IsExpired];
            // Null hides the expired line. 0 and 1 map to No and Yes; any other value maps to N/A.
            if (isExpired != MinusOne)
            {
                string isExpiredString;
                switch (isExpired)
                {
                    case 0:
                        isExpiredString = IDS.IDS_NO;
                        break;
                    case 1:
                        isExpiredString = IDS.IDS_YES;
                        break;
                    default:
                        isExpiredString = IDS.IDS_NA;
                        break;
                }

                AddXmlItem(IDS.IDS_ExpiredField, isExpiredString);
            }

            if (!Convert.IsDBNull(firstRow[ExpirationDate]))
            {
                // An OLE Automation value of 1.0 or less is treated as no date recorded. An unset
                // DateTime (DateTime.MinValue) converts to 0.0, so such placeholder dates are
                // hidden.
                if (((DateTime)firstRow[ExpirationDate]).ToOADate() > 1.0)
                {
                    AddXmlItem(IDS.IDS_ExpirationDateField, firstRow[ExpirationDate]);
                }
            }
        }

        /// <summary>
        /// Adds the database value.
        /// </summary>
        /// <param name="firstRow">The first row.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="xmlName">Name of the XML.</param>
        /// <param name="xmlValue">The XML value.</param>
        /// <param name="skipDBNullCheck">if set to <c>true</c> [skip database null check].</param>
        private void AddDbValue(DataRow firstRow, string columnName, string xmlName, Tuple<string, string, string> xmlValue, bool skipDBNullCheck = false)
        {
            // DBNull is mapped to MinusOne and, unless skipDBNullCheck is set, adds no line. With
            // skipDBNullCheck the -1 falls to the default branch and shows Item3. Any number other
            // than 0 and 1 also shows Item3.
            var field = Convert.IsDBNull(firstRow[columnName]) ? MinusOne : (int)firstRow[columnName];
            if (skipDBNullCheck || field != MinusOne)
            {
                string fieldString;
                switch (field)
                {
                    case 0:
                        fieldString = xmlValue.Item1;
                        break;
                    case 1:
                        fieldString = xmlValue.Item2;
                        break;
                    default:
                        fieldString = xmlValue.Item3;
                        break;
                }

                // This goes through AddNotNullXmlItem, so an empty Item3 (as the message archiving
                // field passes) hides unknown values instead of showing N/A.
                AddNotNullXmlItem(xmlName, fieldString);
            }
        }

        /// <summary>
        /// Adds the custom actions.
        /// </summary>
        /// <param name="querySoftwareInfo">The query software information.</param>
        /// <param name="softwareID">The software identifier.</param>
        /// <param name="firstRow">The first row.</param>
        /// <exception cref="System.ArgumentNullException">querySoftwareInfo</exception>
        private void AddCustomActions(string querySoftwareInfo, string softwareID, DataRow firstRow)
        {
            if (firstRow != null
                && DBConnection != null)
            {
                // querySoftwareInfo is a composite format string. {0} receives the softwareID
                // column of the first row, and any literal braces in it must be doubled for
                // string.Format. No parameters are bound for this query.
                var dsSoftwareThreatCorrelations = DBConnection
                    .GetDataSet(string.Format(querySoftwareInfo, firstRow[softwareID]));

                // A null TimeFound becomes DateTime.MinValue, so the item property never holds
                // null.
                this.listAntivirusThreads = dsSoftwareThreatCorrelations.Tables[0]
                    .AsEnumerable().Select(
                    dataRow => new AntivirusThreadInfo
                    {
                        ActionTaken = dataRow.Field<int>(ActionTakenColumn),
                        ThreatName = dataRow.Field<string>(ThreatNameColumn),
                        ThreatLocation = dataRow.Field<string>(ThreatLocationColumn),
                        ThreatType = dataRow.Field<int>(ThreatTypeColumn),
                        TimeFound = dataRow.Field<DateTime?>(TimeFoundColumn) ?? DateTime.MinValue
                    }).ToList();
            }

            if (this.listAntivirusThreads.Any())
            {
                // All extra tabs are shown first and then the two computer grids are hidden, so
                // only the extra-details tab remains shown whatever the previous view left. The
                // backup, disk encryption and virtual machine views repeat this sequence.
                TopParent.panelsLayout.ShowAllExtraTabs();
                TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWith);
                TopParent.panelsLayout.HideExtraTab(CommonUtils.TABPAGE_ID.Grid_ComputersWithout);
                TopParent.panelsLayout.UpdateExtraTabDescription(CommonUtils.TABPAGE_ID.Grid_ExtraDetails, IDS.IDS_DetectedTreats);

                // The data source is set before OnPrepareExtraDetails is raised, so handlers see
                // the new list.
                this.dgvCompSingleE.DataSource = this.listAntivirusThreads;
                if (OnPrepareExtraDetails != null)
                {
                    OnPrepareExtraDetails(this, EventArgs.Empty);
                }

                // The link target ends in "#Action_ViewExtraDetails", which
                // DetailViewWebBrowser_Navigating matches by suffix to raise OnViewExtraDetails.
                // Changing the text in one place means changing it in the other.
                this.AddXmlItem("ViewComputersLink", string.Empty, DetailViewXMLDocument
                    .GetCustomHTML_URL("#Action_ViewExtraDetails", IDS.IDS_ViewDetectedThreats));
            }
        }

        private void AddRealTimeProtectionField(DataRow firstRow)
        {
            // Find real-time protection enabled
            int isRtpEnabled = Convert.IsDBNull(firstRow[IsRealTimeProtectionEnabledColumn]) ? MinusOne : (int)firstRow[IsRealTimeProtectionEnabledColumn];
            // Any negative value, not just the null marker, hides the line. 0 and 1 map to
            // Disabled and Enabled; larger values map to N/A.
            if (isRtpEnabled > -1)
            {
                string isRtpEnabledString;
                switch (isRtpEnabled)
                {
                    case 0:
                        isRtpEnabledString = IDS.IDS_Disabled;
                        break;
                    case 1:
                        isRtpEnabledString = IDS.IDS_Enabled;
                        break;
                    default:
                        isRtpEnabledString = IDS.IDS_NA;
                        break;
                }

                AddXmlItem(IDS.IDS_RealTimeProtectionField, isRtpEnabledString);       
            }
        }

        /// <summary>
        /// Builders call this connection without a null check, except BuildSoftwareAppSingle and
        /// AddCustomActions, so it must be set before Software is assigned.
        /// </summary>
        public IGenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Refilled on every build. The field itself always refers to the same list.
        /// </summary>
        private readonly List<XmlGeneratorItem> xmlItems = new List<XmlGeneratorItem>();

        /// <summary>
        /// These lists persist between builds. The threat and virtual machine lists are replaced
        /// only when their view reads rows for them; the schedule list is replaced on each backup build.
        /// </summary>
        private List<AntivirusThreadInfo> listAntivirusThreads = new List<AntivirusThreadInfo>();

        private List<BackupClientSchedule> listSchedules = new List<BackupClientSchedule>();

        private List<VirtualMachine> listVirtualMachine = new List<VirtualMachine>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailViewsSingle" /> class.
        /// </summary>
        public DetailViewsSingle()
        {
            InitializeComponent();
        }

        public event EventHandler OnPrepareExtraDetails;

        public event EventHandler OnViewExtraDetails;

        /// <summary>
        /// Its panelsLayout is used whenever a list view has rows, so it must be set before such a
        /// software is shown.
        /// </summary>
        public Software TopParent { get; set; }

        #region Local Variables

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components;

        private ImageList imageListComps;

        /// <summary>
        /// The software
        /// </summary>
        private SoftwareInfo software;

        private WebBrowser DetailViewWebBrowser;

        /// <summary>
        /// Gets or sets the DataGridView object.
        /// </summary>
        public DevExpress.XtraGrid.GridControl dgvCompSingleE { get; set; }
        
        /// <summary>
        /// Gets or sets the software.
        /// </summary>
        /// <value>
        /// The software.
        /// </value>
        public SoftwareInfo Software
        {
            get
            {
                return software;
            }

            set
            {
                // Setting the property rebuilds and renders at once, running the database queries
                // synchronously on the calling thread. DBConnection and TopParent are used during
                // that build.
                software = value;
                UpdateUI();
            }
        }

        #endregion
    }
}
