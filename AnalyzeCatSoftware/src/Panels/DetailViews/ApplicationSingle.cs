/*
 * Shows one application's details by querying DBConnection each time Software is assigned. The
 * query starts from InternalStrings.QRY_GetAllApplicationsSingleData filled with the display name
 * and is narrowed by version and publisher when those are present. The first returned row then
 * fills label and value rows added to tableLayoutPanelDetails through UtilMethods. A SizeChanged
 * handler keeps the control's minimum height at the bottom edge of that details panel. Errors,
 * including a missing connection, are logged and swallowed.
 */
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using CommonUtils;
using NorveRio;
using System;
using System.Drawing;
using System.Data;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Application Single detail view
    /// </summary>
    internal partial class ApplicationSingle : UserControl
    {
        #region Properties

        /// <summary>
        /// Must be set before a non-null Software is assigned; UpdateUI calls GetDataSet on it
        /// without a null check, and the resulting exception is only logged.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        private SoftwareInfo software;

        /// <summary>
        /// Software
        /// </summary>
        public SoftwareInfo Software
        {
            get
            {
                return software;
            }
            set
            {
                software = value;
                // Every assignment re-runs the query, even for the same object.
                UpdateUI();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationSingle()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clear UI
        /// </summary>
        private void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
                return;
            }
        }

        /// <summary>
        /// Update UI fields
        /// </summary>
        /// <param name="strValue">Value string</param>
        /// <returns>Updated string</returns>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            return strValue;
        }

        /// <summary>
        /// Update UI
        /// </summary>
        private void UpdateUI()
        {
            if (software == null)
            {
                ClearUI();
                return;
            }
            try
            {
                // The display name, version and publisher all pass through UtilMethods.Deque
                // before being placed in the query text.
                string strQuery= string.Format(InternalStrings.QRY_GetAllApplicationsSingleData, UtilMethods.Deque(software.SoftwareDisplayName)); 

                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    // A null or empty version adds no clause, so every version of that name
                    // matches; otherwise the clause compares AppVersion with the value inside
                    // single quotes.
                    strQuery += string.Format(" and [AppsInstalled].[AppVersion]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }

                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    strQuery += string.Format(" and [AppsInstalled].[AppPublisher]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }

                DataSet ds = DBConnection.GetDataSet(strQuery);

                // Unlike the header in ApplicationMultiple, an empty name here shows IDS_NA.
                lblSoftwareName.Text = GetFieldValue(software.SoftwareDisplayName);

                // Called before any rows are added, so each refresh starts from the table as
                // RemoveAdditionalRows leaves it.
                UtilMethods.RemoveAdditionalRows(tableLayoutPanelDetails, -1);

                // With zero rows nothing is added, and the category caption and icon are left as
                // they were.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used. DBNull.ToString() returns an empty string, so
                    // NULL columns are skipped just like empty ones.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AppVersion"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_VersionField, ds.Tables[0].Rows[0]["AppVersion"].ToString(),tableLayoutPanelDetails);
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AppPublisher"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_PublisherField, ds.Tables[0].Rows[0]["AppPublisher"].ToString(), tableLayoutPanelDetails);
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SerialNumber"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_ProductIDField, ds.Tables[0].Rows[0]["SerialNumber"].ToString(), tableLayoutPanelDetails);
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["ProductKey"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_ProductKeyField, ds.Tables[0].Rows[0]["ProductKey"].ToString(), tableLayoutPanelDetails);
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["UserName"].ToString()))
                    {
                        UtilMethods.AddTableRow(Resources.IDS_UserNameField, ds.Tables[0].Rows[0]["UserName"].ToString(), tableLayoutPanelDetails);
                    }
                    // The Authorized row is always added: only the value 2 gives YES and any other
                    // integer gives NO. A DBNull or non-int value makes the cast throw, which is
                    // caught below and leaves the caption and icon unset.
                    if ((int)ds.Tables[0].Rows[0]["Unauthorized"] == 2)
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AuthorizedField, Resources.IDS_YES, tableLayoutPanelDetails);
                    }
                    else
                    {
                        UtilMethods.AddTableRow(Resources.IDS_AuthorizedField, Resources.IDS_NO, tableLayoutPanelDetails);
                    }

                    // Only two types are handled here; any other type leaves the caption and
                    // picture unchanged.
                    switch (software.SoftwareType)
                    {
                        case SoftwareType.AllApplications:
                            lblParentCatName.Text = Resources.IDS_CategoryGeneralApplication;
                            pictureBoxDetail.Image = Resources.General_Application_32x32;
                            break;
                        case SoftwareType.UnauthorizedApp:
                            lblParentCatName.Text = Resources.IDS_UnauthorizedApp;
                            pictureBoxDetail.Image = Resources.Unauthorized_32x32;
                            break;
                    }

                }
            }
            catch (Exception exception)
            {
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
                return;
            }
        }

        /// <summary>
        /// Handle size changed
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Arguments</param>
        private void ApplicationSingle_SizeChanged(object sender, EventArgs e)
        {
            // The minimum height follows the details panel's current bottom edge; for example Top
            // 40 and Height 150 give a MinimumSize of 100 by 190.
            this.MinimumSize = new Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }
        #endregion

       
    }
}
