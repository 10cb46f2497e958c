/*
 * Builds the list of computers affected by one software entry, with one loader per category: web
 * browser, P2P, instant messenger, disk encryption, patch management, virtual machine, data loss
 * prevention, device access control, health agent and URL filtering. Each loader sets up the
 * shared grid columns and combo-box editors its category needs. It then formats a
 * category-specific query with the customer-group branding text and the entry's name, version and
 * publisher, each passed through Deque. The rows are projected into numbered CompEntry objects,
 * stored in the shared compCache field and bound to dgvCompList. The three small helpers turn
 * integer status codes into localized display text for those rows.
 */
using System;
using System.Data;
using CommonUtils;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraEditors;

using GfiLogging;
using CalvaTro;
using CalvaTro.UI;
using AnalyzeCatSoftware.Utils;
using LsapiDotnet;

namespace AnalyzeCatSoftware.Panels
{
    internal partial class Details : EmptyPageControl
    {
        #region LoadAffectedComputers
        /// <summary>
        /// Loads computers affected by a web browser entry. It turns on the certificate-compliance,
        /// up-to-date and expiration columns, runs the web-browser query, fills compCache and shows
        /// the list panel. Any exception is logged and swallowed, so the caller never sees a
        /// failure.
        /// </summary>
        private void LoadAffectedComputersWebBrowser( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                // The branding string for the customer-group node type becomes format argument {0}
                // of the query. It comes before the three software fields, and each loader follows
                // the same pattern.
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );
                // This method only turns these columns on. Hiding them for other categories has to
                // happen before another loader runs.
                colIsCertCompliant.Visible = true;
                colUpToDate.Visible = true;
                colExpirationDate.Visible = true;
                // Also lists the columns in the grid's column customization form, so the user can
                // hide them and bring them back.
                colIsCertCompliant.OptionsColumn.ShowInCustomizationForm = true;
                colUpToDate.OptionsColumn.ShowInCustomizationForm = true;
                colExpirationDate.OptionsColumn.ShowInCustomizationForm = true;

                // The argument order is {0} branding text, {1} display name, {2} version, {3}
                // publisher, so the query template's placeholders must follow this order.
                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByWebBrowserSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                // If the formatted query comes out empty, no query runs. compCache then keeps the
                // list it already held, and that list is bound again below.
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    // The counter is captured by the projection and raised before each CompEntry
                    // is built. ToList runs the query at once, so with three rows the entries get
                    // numbers 1, 2 and 3.
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // Only the first table of the returned DataSet is read. Each column is read
                    // through DBNullCheck, and a missing column name makes the indexer throw,
                    // which ends in the catch below.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      IsCertCompliantText = Properties.Resources.IDS_Unknown,
                                      UpToDate = Properties.Resources.IDS_Unknown,
                                      ExpirationDate = DateTime.FromOADate( item[ "ExpirationDate" ].DBNullCheck<double>( ) )
                                  } ).ToList( );
                }
                // Clearing DataSource first makes the grid drop its old binding, so it binds
                // compCache again even when the same list object is assigned.
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                // The panel is shown only when the query and binding succeed. An exception before
                // this point leaves its visibility as it was.
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                // The error is only logged. Grid contents and column setup stay in whatever state
                // they reached before the failure.
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a P2P entry. It shows the running column and fills compCache
        /// from the P2P query, using the same binding and error handling as the web-browser loader.
        /// </summary>
        private void LoadAffectedComputersP2P( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );
                colIsRunning.Visible = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByP2PSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // Unlike the instant-messenger loader, IsRunningText here is the raw integer
                    // as text. An isRunning value of 1 shows as "1", not as a Yes resource.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      IsRunningText =  item[ "isRunning" ].DBNullCheck<int>( ).ToString( ),
                                  } ).ToList( );
                }
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Maps 0 to the No resource and 1 to the Yes resource. Both -1 and any other value give an
        /// empty string, because retVal starts empty and no case matches them.
        /// </summary>
        private string GetYesNoFieldValue( int value )
        {
            string retVal = "";
            switch ( value)
            {
                case -1:
                    retVal = "";
                    break;
                case 0:
                    retVal = Properties.Resources.IDS_NO;
                    break;
                case 1:
                    retVal = Properties.Resources.IDS_YES;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Loads computers affected by an instant messenger entry. It fills the Yes/No combo
        /// editor, shows the running and connected columns, and converts both status codes through
        /// GetYesNoFieldValue.
        /// </summary>
        private void LoadAffectedComputersInstantMessenger( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                // The combo items are cleared before they are added, so calling this loader again
                // does not stack duplicate Yes, No and N/A entries.
                repositoryItemComboBoxYesNo.Items.Clear( );
                repositoryItemComboBoxYesNo.Items.Add( Properties.Resources.IDS_YES );
                repositoryItemComboBoxYesNo.Items.Add( Properties.Resources.IDS_NO );
                repositoryItemComboBoxYesNo.Items.Add( Properties.Resources.IDS_NA );
                colIsRunning.Visible = true;
                colIsConnected.Visible = true;
                colIsRunning.OptionsColumn.ShowInCustomizationForm = true;
                colIsConnected.OptionsColumn.ShowInCustomizationForm = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByInstantMessengerSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // Both isRunning and isConnected pass through GetYesNoFieldValue. A value of 0
                    // shows as No, 1 as Yes, and -1 as blank rather than the N/A item offered in
                    // the editor.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      IsRunningText = GetYesNoFieldValue( item[ "isRunning" ].DBNullCheck<int>( ) ),
                                      IsConnectedText = GetYesNoFieldValue( item[ "isConnected" ].DBNullCheck<int>( ) ),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a disk encryption entry. It only fills the common fields:
        /// ID, site, name, path and scan time. No category columns or editors are changed.
        /// </summary>
        private void LoadAffectedComputersDiskEncryption( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByDiskEncryptionSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                  } ).ToList( );
                }
                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a patch management entry. It uses the shared agent column as
        /// an Enabled/Disabled column and also shows the last scan time column.
        /// </summary>
        private void LoadAffectedComputersPatchManagement( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                // The health-agent loader fills this same editor with Running/Not running items.
                // Each loader must refill it so that the other category's choices do not remain.
                repositoryItemAgentIsEnabled.Items.Clear( );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_Enabled );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_Disabled );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_NA );

                // colAgentIsEnabled is shared with the health-agent and URL-filtering loaders,
                // which bind it to different properties. The field name is therefore reset on
                // every call before binding.
                colAgentIsEnabled.FieldName = "IsEnabledText";
                colAgentIsEnabled.Visible = true;
                colLastScanTime.Visible = true;
                colAgentIsEnabled.OptionsColumn.ShowInCustomizationForm = true;
                colLastScanTime.OptionsColumn.ShowInCustomizationForm = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByPatchManagementSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // Both IsEnabled and IsEnabledText come from the isRunning column, one as the
                    // raw code and one as text from GetEnabledStatus. For example, 0 gives
                    // IsEnabled 0 and the Disabled text.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      IsEnabled = item[ "isRunning" ].DBNullCheck<int>( ),
                                      IsEnabledText = GetEnabledStatus( item[ "isRunning" ].DBNullCheck<int>( ) ),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a virtual machine entry. Like the disk-encryption loader, it
        /// fills only the common fields and changes no columns.
        /// </summary>
        private void LoadAffectedComputersVirtualMachine( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByVirtualMachineSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a data loss prevention entry. It shows the shared status
        /// column bound to IsEnabledText, with Enabled/Disabled/N/A choices.
        /// </summary>
        private void LoadAffectedComputersDataLossPrevention( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                repositoryItemIsEnabled.Items.Clear( );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_Enabled );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_Disabled );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_NA );

                // colStatus and repositoryItemIsEnabled are also used by the device-access-control
                // loader. Both loaders set the same field name and items, so either one leaves the
                // column set up the same way.
                colStatus.FieldName = "IsEnabledText";
                colStatus.Visible = true;
                colStatus.OptionsColumn.ShowInCustomizationForm = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByDataLossPreventionSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      IsEnabled = item[ "isRunning" ].DBNullCheck<int>( ),
                                      IsEnabledText = GetEnabledStatus( item[ "isRunning" ].DBNullCheck<int>() ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Loads computers affected by a device access control entry. It uses the same status
        /// column setup and the same row projection as the data-loss-prevention loader.
        /// </summary>
        private void LoadAffectedComputersDeviceAccessControl( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByDeviceAccessControlSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());

                // Here the query is formatted before the editor and column are set up. Neither
                // step depends on the other, so the order has no effect.
                repositoryItemIsEnabled.Items.Clear( );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_Enabled );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_Disabled );
                repositoryItemIsEnabled.Items.Add( Properties.Resources.IDS_NA );

                colStatus.FieldName = "IsEnabledText";
                colStatus.Visible = true;
                colStatus.OptionsColumn.ShowInCustomizationForm = true;

                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // The isRunning code feeds both IsEnabled and IsEnabledText. A value of -1
                    // shows as the N/A resource, which matches the third item added to the editor
                    // above.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      IsEnabled = item[ "isRunning" ].DBNullCheck<int>( ),
                                      IsEnabledText = GetEnabledStatus( item[ "isRunning" ].DBNullCheck<int>( ) ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }

        /// <summary>
        /// Maps -1 to N/A, 0 to Not running and 1 to Running. Any other value returns an empty
        /// string.
        /// </summary>
        private string GetAgentRunningStatus(int IsAgentRunning)
        {
            string retVal = "";
            switch ( IsAgentRunning)
            {
                case -1:
                    retVal = Properties.Resources.IDS_NA;
                    break;
                case 0:
                    retVal = Properties.Resources.IDS_NotRunning;
                    break;
                case 1:
                    retVal = Properties.Resources.IDS_Running;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Loads computers affected by a health agent entry. It turns the shared agent column into
        /// a running-state column and shows the system-compliance column.
        /// </summary>
        private void LoadAffectedComputersHealthAgent( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                // These items replace the Enabled/Disabled choices that the patch-management and
                // URL-filtering loaders put into the same editor.
                repositoryItemAgentIsEnabled.Items.Clear( );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_Running );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_NotRunning );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_NA );

                // The column is pointed at IsAgentRunningText so that it shows the text built by
                // GetAgentRunningStatus instead of IsEnabledText.
                colAgentIsEnabled.FieldName = "IsAgentRunningText";
                colAgentIsEnabled.Visible = true;
                colIsSystemInCompliance.Visible = true;
                colAgentIsEnabled.OptionsColumn.ShowInCustomizationForm = true;
                colIsSystemInCompliance.OptionsColumn.ShowInCustomizationForm = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByHealthAgentSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // The isRunning column is read three times: as the raw code, as text from
                    // GetAgentRunningStatus, and as HLAgentStatus. For example, 1 gives 1, the
                    // Running text and "1". IsSystemCompliant is kept as a raw integer.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      IsAgentRunning = item[ "isRunning" ].DBNullCheck<int>( ),
                                      IsAgentRunningText =  GetAgentRunningStatus( item[ "isRunning" ].DBNullCheck<int>( ) ),
                                      HLAgentStatus = item[ "isRunning" ].DBNullCheck<int>().ToString(),
                                      IsSystemCompliant = item[ "IsSystemCompliant" ].DBNullCheck<int>( )
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }

        }

        /// <summary>
        /// Maps -1 to N/A, 0 to Disabled and 1 to Enabled. Any other value returns an empty string.
        /// </summary>
        private string GetEnabledStatus(int IsEnabled)
        {
            string retVal = "";
            switch ( IsEnabled )
            {
                case -1:
                    retVal = Properties.Resources.IDS_NA;
                    break;
                case 0:
                    retVal = Properties.Resources.IDS_Disabled;
                    break;
                case 1:
                    retVal = Properties.Resources.IDS_Enabled;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Loads computers affected by a URL filtering entry. It uses the shared agent column as an
        /// Enabled/Disabled column and shows the last update time column.
        /// </summary>
        private void LoadAffectedComputersURLFiltering( SoftwareInfo software )
        {
            try
            {
                string qryString = null;
                string parentText = BrandingLsapi.LoadBrandingString( (int)LsapiNodeType.NT_CUSTOMER_GROUP );

                repositoryItemAgentIsEnabled.Items.Clear( );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_Enabled );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_Disabled );
                repositoryItemAgentIsEnabled.Items.Add( Properties.Resources.IDS_NA );

                // The field name is reset because the health-agent loader may have pointed this
                // shared column at IsAgentRunningText.
                colAgentIsEnabled.FieldName = "IsEnabledText";
                colAgentIsEnabled.Visible = true;
                colLastUpdateTime.Visible = true;
                colAgentIsEnabled.OptionsColumn.ShowInCustomizationForm = true;
                colLastUpdateTime.OptionsColumn.ShowInCustomizationForm = true;

                qryString = string.Format(Properties.InternalStrings.QRY_GetAffectedByUrlFilteringSoftware,
                                          parentText, software.SoftwareDisplayName.Deque(), software.SoftwareVersion.Deque(), software.SoftwarePublisher.Deque());
                if ( !string.IsNullOrEmpty( qryString ) )
                {
                    DataSet result;
                    int itemIndex = 0;

                    result = DBConnection.GetDataSet( qryString );
                    // Beyond the enabled fields, this projection also reads the lastUpdate column
                    // into LastUpdateTime, which feeds the column made visible above.
                    compCache = ( from DataRow item in result.Tables[ 0 ].AsEnumerable( )
                                  select new CompEntry( ++itemIndex )
                                  {
                                      CompID = item[ "CompID" ].DBNullCheck<int>( ),
                                      SiteName = item[ "customerName" ].DBNullCheck<string>( ),
                                      CompName = item[ "compName" ].DBNullCheck<string>( ),
                                      CompPath = item[ "row_path" ].DBNullCheck<string>( ),
                                      IsEnabled = item[ "isRunning" ].DBNullCheck<int>( ),
                                      IsEnabledText = GetEnabledStatus( item[ "isRunning" ].DBNullCheck<int>( ) ),
                                      ScanTime = item[ "scanTime" ].DBNullCheck<DateTime>( ),
                                      LastUpdateTime = item[ "lastUpdate" ].DBNullCheck<DateTime>(),
                                  } ).ToList( );
                }

                dgvCompList.DataSource = null;
                dgvCompList.DataSource = compCache;
                compListPanel.Visible = true;
            }
            catch ( Exception x )
            {
                GFILog.LogError( "LoadAffectedComputersAntivirus exception: " + x.Message );
            }
        }
        #endregion
    }
}
