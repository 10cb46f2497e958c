/*
 * Shows the details of one share: a header, its remark, path and password flag, and a list of its
 * permissions. Assigning Item runs UpdateUI. UpdateUI reads the share row through DBConnection,
 * then reads that share's permission rows and adds one label for each into tableLayoutPermissions.
 * Any exception during the update is caught and logged, so the panel may be left half filled. The
 * SizeChanged handler keeps the control's minimum height at the bottom of the details table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatSystemInformation.Properties;
using AnalyzeCatSystemInformation.Utils;
using CommonUtils;
using LsapiDotnet;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    internal partial class ShareSingle : UserControl
    {
        private SystemInformationInfo item;
        public SystemInformationInfo Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
                // Setting Item reloads the panel at once, so DBConnection must be assigned
                // before it; otherwise the update fails inside its try block and is only logged.
                UpdateUI();
            }
        }

        public GenericDbConnection DBConnection { get; set; }

        public ShareSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear controls on the main panel
        /// </summary>
        private void ClearUI()
        {
            // Resets only the icon and the two header labels.
            try
            {
                this.pictureBoxDetail.Image = null;
                this.lblParentCatName.Text = "";
                this.lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private string GetFieldValue(string strValue)
        {
            // Null or empty database text is shown as the localized not-available string rather
            // than as a blank label.
            if (string.IsNullOrEmpty(strValue))
                return Resources.IDS_NA;

            return strValue;
        }

        private int AddTableRow()
        {
            // The table grows by one row, and the returned index is that new last row. For
            // example, a RowCount of 0 becomes 1 and the method returns 0. Each row gets a fixed
            // height of 20 pixels.
            tableLayoutPermissions.RowCount++;
            int iRow = tableLayoutPermissions.RowCount - 1;
            RowStyle rStyle = new RowStyle(SizeType.Absolute, 20.0F);
            tableLayoutPermissions.RowStyles.Add(rStyle);
            return iRow;
        }

        private void UpdateUI()
        {
            // With no item, the panel is cleared instead of queried.
            if (item == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // Get machine branding string
                string strMachine = BrandingLsapi.LoadBrandingString(BrandedStringIDs.Machine);

                // Load Data Set
                DataSet ds = DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetSharesSingleData, strMachine, item.DatabaseID));

                // Copy data in to objects
                List<ShareInfo> shareInfo = null;
                // Field<Int32> throws on a DBNull value, which lands in the catch below. Null
                // strings pass through and GetFieldValue later shows them as not available.
                shareInfo = (from dr in ds.Tables[0].AsEnumerable()
                             select new ShareInfo
                             {
                                 DatabaseID = dr.Field<Int32>("SharesID"),
                                 Name = dr.Field<String>("Name"),
                                 Passworded = dr.Field<Int32>("Passworded"),
                                 Path = dr.Field<String>("Path"),
                                 PrinterShare = dr.Field<Int32>("PrinterShare"),
                                 Remark = dr.Field<String>("Remark"),
                                 SDIncluded = dr.Field<Int32>("SDIncluded"),
                             }).ToList();

                    
                // The icon is cleared first and set again only after every step succeeds, so a
                // failed load shows no icon.
                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = GetFieldValue(item.SystemInformationDisplayName);              
                lblParentCatName.Text = Resources.IDS_Shares; 

                // Only the first returned row is used. If the query returns no rows, this index
                // throws and the update stops here.
                lblShareRemarkValue.Text = GetFieldValue(shareInfo[0].Remark);
                lblSharePathValue.Text = GetFieldValue(shareInfo[0].Path);
                // Any nonzero value counts as password protected.
                lblPasswordedValue.Text = shareInfo[0].Passworded != 0 ? Resources.IDS_YES : Resources.IDS_NO;

                // Permissions are matched on the share's SharesID from the first query.
                DataSet dsPermissions = DBConnection.GetDataSet(string.Format("SELECT * FROM PERMISSIONS WHERE SHAREID={0}", shareInfo[0].DatabaseID));

                int iRow = 1;

                // Removing the old controls and row styles keeps a reload from adding rows after
                // the previous item's permissions.
                tableLayoutPermissions.Controls.Clear();
                tableLayoutPermissions.RowStyles.Clear();
                tableLayoutPermissions.RowCount = 0;

                // The permissions title is shown only when at least one permission row exists.
                if (dsPermissions.Tables[0].Rows.Count == 0)
                {
                    lblShareTitle.Visible = false;
                }
                else
                {
                    lblShareTitle.Visible = true;
                }

                for (int i=0;i < dsPermissions.Tables[0].Rows.Count;i++)
                {
                    iRow = AddTableRow();

                    Label label = new Label();
                    label.AutoSize = true;

                    // The label text reads "UserName: Verb; Flags", with the raw column values
                    // filled in.
                    label.Text = string.Format("{0}: {1}; {2}",
                        dsPermissions.Tables[0].Rows[i]["UserName"], dsPermissions.Tables[0].Rows[i]["Verb"], dsPermissions.Tables[0].Rows[i]["Flags"]);

                    label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                    // Labels go in column 1 of the row that AddTableRow has just created.
                    tableLayoutPermissions.Controls.Add(label, 1, iRow);
                }
                
                // Reaching this line means every database step above succeeded.
                pictureBoxDetail.Image = Resources.Shares32x32;
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ShareSingle_SizeChanged(object sender, EventArgs e)
        {
            // Only the height is limited, and it is set to the bottom edge of the details table.
            // For example, Top 40 and Height 200 give a minimum size of 100 by 240.
            this.MinimumSize = new Size(100, tableLayoutPanelNetworkDevices.Top + tableLayoutPanelNetworkDevices.Height);
        }
    }
}
