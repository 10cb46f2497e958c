/*
 * Shows the stored details and backup schedules of one backup-client software item in a WinForms
 * control built from table layouts and a DevExpress grid. Assigning Software stores the item and
 * calls UpdateUI. UpdateUI queries one software row through DBConnection, fills the version and
 * publisher labels, and appends optional rows to tableLayoutPanelDetails. It then runs a second
 * query for that row's schedules and binds them to the grid. DBConnection has to be set before a
 * non-null Software is assigned. The SizeChanged handler keeps the minimum height large enough for
 * whichever of the grid or the details table is the lowest visible part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using CommonUtils;

using NorveRio;

using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    class BackupAppSingle : UserControl
    {



        #region Private Members
        private BackupClientScheduleColumn sortThreatCriteria;

        /// <summary>
        /// Bound as the grid's data source. UpdateUI replaces it with a new list on every refresh
        /// rather than editing it in place.
        /// </summary>
        List<BackupClientSchedule> listSchedules = new List<BackupClientSchedule>();

        SoftwareInfo software;
        bool sortAscending = true;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Label lblVersionField;
        private System.Windows.Forms.Label lblPublisherField;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblPublisherValue;
        private System.Windows.Forms.Label lblAuthorizedField;
        private System.Windows.Forms.Label lblAuthorizedValue;
        private System.Windows.Forms.ImageList imageListComps;
        private DevExpress.XtraGrid.GridControl dgvBackupSchedules;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemList;
        private DevExpress.XtraGrid.Columns.GridColumn colScheduleName;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationType;
        private DevExpress.XtraGrid.Columns.GridColumn colLastBackup;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateTimeField;
        private DevExpress.XtraGrid.Columns.GridColumn colNextBackup;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;

        #endregion Private Members


        #region Public Members

        /// <summary>
        /// Used by both queries in UpdateUI; a null value makes the first query throw, and that
        /// exception is caught and logged.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Software to display
        /// </summary>
        public SoftwareInfo Software
        {
            get { return software; }
            set
            {
                // The setter always refreshes, so assigning the same item again re-runs both
                // database queries; assigning null only clears the header.
                software = value;
                UpdateUI();
            }
        }

        #endregion Public Members




        //CTOR
        public BackupAppSingle()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Clear out the UI.
        /// </summary>
        void ClearUI()
        {
            // Resets only the header picture and the two header labels. The details rows and the
            // grid are reset at the start of the next non-null UpdateUI.
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps null or empty text to the localized N/A string and returns any other text
        /// unchanged, e.g. "" gives IDS_NA and "2.1" gives "2.1".
        /// </summary>
        string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
                return Resources.IDS_NA;
            else
                return strValue;
        }


        /// <summary>
        /// User switched the item being displayed.
        /// </summary>
        void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }


            try
            {
                string productName = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                // The branded product name fills the template's first placeholder and the display
                // name its second; each value passes through UtilMethods.Deque before it is placed
                // into the query text.
                string queryString = String.Format(InternalStrings.QRY_GetBackupClientSoftwareSingleData, productName, UtilMethods.Deque(software.SoftwareDisplayName));
                // The version and publisher filters are appended only when present, so an item
                // with no version matches rows of any version. Only the first returned row is used
                // below.
                if (!String.IsNullOrEmpty(software.SoftwareVersion))
                {
                    queryString += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    queryString += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                DataSet dsSoftware = DBConnection.GetDataSet(queryString);

                // Update software name
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                // Reset details left over from the previously displayed software
                lblVersionValue.Text = Resources.IDS_NA;
                lblPublisherValue.Text = Resources.IDS_NA;
                // Three matches the designer rows 0 to 2 of tableLayoutPanelDetails (version,
                // publisher, authorized), so only rows added by an earlier refresh are affected.
                UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);
                listSchedules = new List<BackupClientSchedule>();
                dgvBackupSchedules.DataSource = null;
                // The grid stays hidden when no software row is found, because only the branch
                // below can show it again.
                dgvBackupSchedules.Visible = false;


                // All detail values come from row 0 of the first table.
                if (dsSoftware.Tables[0].Rows.Count > 0)
                {
                    //Populate table
                    lblVersionValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["Version"].ToString());
                    lblPublisherValue.Text = GetFieldValue(dsSoftware.Tables[0].Rows[0]["VendorName"].ToString());

                    UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, 3);

                    // check Antivirus version

                    int engineUpToDate = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsEngineLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsEngineLatest"];
                    // DBNull maps to -1 for both flags. The unboxing casts require Int32 column
                    // values; any other type throws and is handled by the catch below.
                    int signatureUpToDate = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsUpdateLatest"];


                    // Yes needs both flags equal to 1, and No needs either flag equal to 2. Any
                    // other mix, such as 1 and -1, adds no row.
                    if (signatureUpToDate == 1 && engineUpToDate == 1)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else if (signatureUpToDate == 2 || engineUpToDate == 2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AntivirusColumnUpToDate, Resources.IDS_NO, tableLayoutPanelDetails);
                    }


                    // DBNull.ToString() returns an empty string, so a null InstallDir adds no row,
                    // the same as an empty one.
                    if (!String.IsNullOrEmpty(dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_InstallFolderField, dsSoftware.Tables[0].Rows[0]["InstallDir"].ToString(), tableLayoutPanelDetails);
                    }

                    int licenseType = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["LicenseType"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["LicenseType"];
                    // Only positive codes add a row. Codes 1 to 5 map to resource strings, and any
                    // other positive code adds a row with an empty value.
                    if (licenseType > 0)
                    {
                        string strLicenseType = "";
                        switch (licenseType)
                        {
                            case -1:
                                strLicenseType = Resources.IDS_NA;
                                break;
                            case 1:
                                strLicenseType = Resources.IDS_Trial;
                                break;
                            case 2:
                                strLicenseType = Resources.IDS_MonthlySubscription;
                                break;
                            case 3:
                                strLicenseType = Resources.IDS_Annual;
                                break;
                            case 4:
                                strLicenseType = Resources.IDS_Perpetual;
                                break;
                            case 5:
                                strLicenseType = Resources.IDS_NotLicensed;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_LicenseTypeField, strLicenseType, tableLayoutPanelDetails);
                    }

                    int isExpired = Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["IsExpired"]) ? -1 : (int)dsSoftware.Tables[0].Rows[0]["IsExpired"];
                    // A row is added for any non-null value: 0 shows No, 1 shows Yes, and any
                    // other number keeps N/A.
                    if (isExpired != -1)
                    {
                        string strIsExpired = Resources.IDS_NA;
                        switch (isExpired)
                        {
                            case -1:
                                strIsExpired = Resources.IDS_NA;
                                break;
                            case 0:
                                strIsExpired = Resources.IDS_NO;
                                break;
                            case 1:
                                strIsExpired = Resources.IDS_YES;
                                break;
                        }
                        UtilMethods.AddTableRow(Resources.IDS_ExpiredField, strIsExpired, tableLayoutPanelDetails);
                    }

                    if (!Convert.IsDBNull(dsSoftware.Tables[0].Rows[0]["ExpirationDate"]))
                    {
                        // ToOADate counts days from 30 Dec 1899, so only dates after midnight on
                        // 31 Dec 1899 are shown. DateTime.MinValue converts to 0 and is skipped.
                        if (((DateTime)dsSoftware.Tables[0].Rows[0]["ExpirationDate"]).ToOADate() > 1)
                        {
                            UtilMethods.AddTableRow(Resources.IDS_ExpirationDateField, dsSoftware.Tables[0].Rows[0]["ExpirationDate"].ToString(), tableLayoutPanelDetails);
                        }
                    }


                    // The BackupClientSoftwareID from the first software row is turned into text
                    // and inserted into the schedule query.
                    DataSet dsSchedules = DBConnection.GetDataSet(String.Format("SELECT * FROM [BackupClientSchedule] WHERE [BackupClientSoftwareID]={0}", dsSoftware.Tables[0].Rows[0]["BackupClientSoftwareID"].ToString()));
                    // A null backup time becomes DateTime.MinValue, so every grid row holds a real
                    // date value.
                    listSchedules = dsSchedules.Tables[0].AsEnumerable().Select(dr => 
                        new BackupClientSchedule
                        {
                            ScheduleName = dr.Field<string>("ScheduleName"),
                            DestinationType = dr.Field<string>("DestinationType"),
                            Destination = dr.Field<string>("Destination"),
                            LastBackupTime = dr.Field<DateTime?>("LastBackupTime") ?? DateTime.MinValue,
                            NextBackupTime = dr.Field<DateTime?>("NextBackupTime") ?? DateTime.MinValue
                        }
                    ).ToList();

                    gridViewItemList.ClearColumnsFilter();
                    gridViewItemList.ClearGrouping();
                    // Filters, grouping and sorting left from the previous item are cleared so
                    // they don't hide or reorder the new schedules.
                    gridViewItemList.ClearSorting();

                    // Assigning null first detaches the previous list before the new one is bound.
                    dgvBackupSchedules.DataSource = null;
                    dgvBackupSchedules.DataSource = listSchedules;

                    // The grid is shown only when the item has at least one schedule.
                    dgvBackupSchedules.Visible = (listSchedules.Count > 0);

                     
                }


                // Set the default value to be displayed. Get this from the resources file
                lblParentCatName.Text = Resources.IDS_CategoryBackup;
                // The category label and icon are set only after every earlier step succeeds; an
                // exception leaves the previous ones in place.
                pictureBoxDetail.Image = global::AnalyzeCatSoftware.Properties.Resources.Backup_32x32;
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the control keeps whatever was filled in before
                // the failure.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void BackupAppSingle_SizeChanged(object sender, EventArgs e)
        {
            if (dgvBackupSchedules.Visible)
            {
                // The height covers the grid's bottom edge plus 10 pixels, e.g. Top 200 and Height
                // 150 give a minimum of 360. The width stays 100.
                this.MinimumSize = new System.Drawing.Size(100, dgvBackupSchedules.Top + dgvBackupSchedules.Height + 10);
            }
            else
            {
                // Without the grid, the details table's bottom edge sets the minimum height.
                this.MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list, which is created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each grid column's FieldName matches a BackupClientSchedule property. Both backup-time
        /// columns use repositoryItemDateTimeField with the long-date "D" format, and the schedule
        /// name column shows a count summary in the footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupAppSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvBackupSchedules = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colScheduleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastBackup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateTimeField = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colNextBackup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.lblAuthorizedField = new System.Windows.Forms.Label();
            this.lblAuthorizedValue = new System.Windows.Forms.Label();
            this.imageListComps = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dgvBackupSchedules, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dgvBackupSchedules
            // 
            resources.ApplyResources(this.dgvBackupSchedules, "dgvBackupSchedules");
            this.tableLayoutPanel1.SetColumnSpan(this.dgvBackupSchedules, 5);
            this.dgvBackupSchedules.LookAndFeel.SkinName = "iMaginary";
            this.dgvBackupSchedules.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgvBackupSchedules.MainView = this.gridViewItemList;
            this.dgvBackupSchedules.Name = "dgvBackupSchedules";
            this.dgvBackupSchedules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateTimeField});
            this.dgvBackupSchedules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemList});
            // 
            // gridViewItemList
            // 
            this.gridViewItemList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FilterPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.gridViewItemList.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.gridViewItemList.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Preview.BorderColor = System.Drawing.Color.White;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseBorderColor = true;
            this.gridViewItemList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridViewItemList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewItemList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colScheduleName,
            this.colDestinationType,
            this.colLastBackup,
            this.colNextBackup,
            this.colDestination});
            this.gridViewItemList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItemList.GridControl = this.dgvBackupSchedules;
            this.gridViewItemList.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewItemList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewItemList.GroupSummary"))), resources.GetString("gridViewItemList.GroupSummary1"), this.colScheduleName, resources.GetString("gridViewItemList.GroupSummary2"))});
            this.gridViewItemList.Name = "gridViewItemList";
            this.gridViewItemList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewItemList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewItemList.OptionsBehavior.Editable = false;
            this.gridViewItemList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewItemList.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridViewItemList.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItemList.OptionsPrint.PrintDetails = true;
            this.gridViewItemList.OptionsPrint.PrintFilterInfo = true;
            this.gridViewItemList.OptionsPrint.PrintHorzLines = false;
            this.gridViewItemList.OptionsPrint.PrintVertLines = false;
            this.gridViewItemList.OptionsPrint.UsePrintStyles = true;
            this.gridViewItemList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItemList.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemList.OptionsView.RowAutoHeight = true;
            this.gridViewItemList.OptionsView.ShowFooter = true;
            this.gridViewItemList.OptionsView.ShowHorzLines = false;
            this.gridViewItemList.OptionsView.ShowIndicator = false;
            this.gridViewItemList.OptionsView.ShowVertLines = false;
            // 
            // colScheduleName
            // 
            this.colScheduleName.AppearanceCell.Options.UseTextOptions = true;
            this.colScheduleName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colScheduleName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colScheduleName.AppearanceHeader.Options.UseTextOptions = true;
            this.colScheduleName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colScheduleName, "colScheduleName");
            this.colScheduleName.FieldName = "ScheduleName";
            this.colScheduleName.Name = "colScheduleName";
            this.colScheduleName.OptionsColumn.AllowEdit = false;
            this.colScheduleName.OptionsColumn.AllowIncrementalSearch = false;
            this.colScheduleName.OptionsColumn.AllowShowHide = false;
            this.colScheduleName.OptionsColumn.ReadOnly = true;
            this.colScheduleName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.colScheduleName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colScheduleName.SummaryItem.DisplayFormat = resources.GetString("colScheduleName.SummaryItem.DisplayFormat");
            this.colScheduleName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colScheduleName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDestinationType
            // 
            this.colDestinationType.AppearanceCell.Options.UseTextOptions = true;
            this.colDestinationType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDestinationType.AppearanceHeader.Options.UseTextOptions = true;
            this.colDestinationType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colDestinationType, "colDestinationType");
            this.colDestinationType.FieldName = "DestinationType";
            this.colDestinationType.Name = "colDestinationType";
            this.colDestinationType.OptionsColumn.AllowEdit = false;
            this.colDestinationType.OptionsColumn.AllowIncrementalSearch = false;
            this.colDestinationType.OptionsColumn.AllowShowHide = false;
            this.colDestinationType.OptionsColumn.ShowInCustomizationForm = false;
            this.colDestinationType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colLastBackup
            // 
            this.colLastBackup.AppearanceCell.Options.UseTextOptions = true;
            this.colLastBackup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLastBackup.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastBackup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colLastBackup, "colLastBackup");
            this.colLastBackup.ColumnEdit = this.repositoryItemDateTimeField;
            this.colLastBackup.FieldName = "LastBackupTime";
            this.colLastBackup.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colLastBackup.Name = "colLastBackup";
            this.colLastBackup.OptionsColumn.AllowEdit = false;
            this.colLastBackup.OptionsColumn.AllowShowHide = false;
            this.colLastBackup.OptionsColumn.ReadOnly = true;
            this.colLastBackup.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateTimeField
            // 
            resources.ApplyResources(this.repositoryItemDateTimeField, "repositoryItemDateTimeField");
            this.repositoryItemDateTimeField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateTimeField.Buttons"))))});
            this.repositoryItemDateTimeField.DisplayFormat.FormatString = "D";
            this.repositoryItemDateTimeField.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateTimeField.EditFormat.FormatString = "D";
            this.repositoryItemDateTimeField.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateTimeField.Name = "repositoryItemDateTimeField";
            this.repositoryItemDateTimeField.NullDate = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.repositoryItemDateTimeField.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colNextBackup
            // 
            resources.ApplyResources(this.colNextBackup, "colNextBackup");
            this.colNextBackup.ColumnEdit = this.repositoryItemDateTimeField;
            this.colNextBackup.FieldName = "NextBackupTime";
            this.colNextBackup.Name = "colNextBackup";
            this.colNextBackup.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDestination
            // 
            resources.ApplyResources(this.colDestination, "colDestination");
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.AllowEdit = false;
            this.colDestination.OptionsColumn.AllowShowHide = false;
            // 
            // pictureBoxDetail
            // 
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblParentCatName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSoftwareName, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblSoftwareName
            // 
            resources.ApplyResources(this.lblSoftwareName, "lblSoftwareName");
            this.lblSoftwareName.Name = "lblSoftwareName";
            // 
            // tableLayoutPanelDetails
            // 
            resources.ApplyResources(this.tableLayoutPanelDetails, "tableLayoutPanelDetails");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelDetails, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblPublisherValue, 1, 1);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedField, 0, 2);
            this.tableLayoutPanelDetails.Controls.Add(this.lblAuthorizedValue, 1, 2);
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            // 
            // lblVersionField
            // 
            resources.ApplyResources(this.lblVersionField, "lblVersionField");
            this.lblVersionField.Name = "lblVersionField";
            // 
            // lblPublisherField
            // 
            resources.ApplyResources(this.lblPublisherField, "lblPublisherField");
            this.lblPublisherField.Name = "lblPublisherField";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblPublisherValue
            // 
            resources.ApplyResources(this.lblPublisherValue, "lblPublisherValue");
            this.lblPublisherValue.Name = "lblPublisherValue";
            // 
            // lblAuthorizedField
            // 
            resources.ApplyResources(this.lblAuthorizedField, "lblAuthorizedField");
            this.lblAuthorizedField.Name = "lblAuthorizedField";
            // 
            // lblAuthorizedValue
            // 
            resources.ApplyResources(this.lblAuthorizedValue, "lblAuthorizedValue");
            this.lblAuthorizedValue.Name = "lblAuthorizedValue";
            // 
            // imageListComps
            // 
            this.imageListComps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListComps.ImageStream")));
            this.imageListComps.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListComps.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
            this.imageListComps.Images.SetKeyName(1, "downArrow.ico");
            this.imageListComps.Images.SetKeyName(2, "upArrow.ico");
            // 
            // BackupAppSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BackupAppSingle";
            this.SizeChanged += new System.EventHandler(this.BackupAppSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackupSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
