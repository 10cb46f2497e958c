/*
 * Shows the details of one firewall product. Assigning Software fills a header with the category
 * name, an icon and the product name, then the version and publisher labels. It also fills a list
 * of remediation actions read from the CAPABILITIES column of the SOFTWARE rows that match the
 * name, and the version and vendor when they are given. Two link labels raise OnViewAffected and
 * OnViewNotAffected for the host; their wording and visibility are set through write-only
 * properties. Any exception while filling is logged, and the panel keeps whatever it had already
 * updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatSoftware.Utils;
using NorveRio;
using System.Data;
using CommonUtils;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// PURPOSE: View Firewall detail from DB record
    /// NOTES: detail panel - single row result
    /// </summary>
    internal class FirewallAppMultiple : UserControl
    {
        SoftwareInfo software;     // software details
        /// <summary>
        /// UpdateUI reads this when it runs the query. If it is null, the exception is caught and
        /// logged, and the panel is left partly filled.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }
        /// <summary>
        /// Setting Software reloads at once, so DBConnection must be set first. Null clears only
        /// the image and header labels.
        /// </summary>
        public SoftwareInfo Software { get { return software; } set { software = value; UpdateUI(); } }

        /// <summary>
        /// Raised when the affected link is clicked. The sender is this panel, and the args are
        /// empty.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBoxDetail;
        private Label lblParentCatName;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewAffected;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewNotAffected;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblSoftwareName;
        private TableLayoutPanel tableLayoutPanelNetworkDevices;
        private Label lblPublisherValue;
        private Label lblVersionField;
        private Label lblVersionValue;
        private Label lblPublisherField;
        private TableLayoutPanel tableLayoutRemediationActions;
        private Label lblRemediationActions;

        // user may change link text
        public string ViewAffectedText { set { lblLinkViewAffected.Text = value; lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value); } }
        /// <summary>
        /// Text and TaggedText are set together so both carry the same wording.
        /// </summary>
        public string ViewUnaffectedText { set { lblLinkViewNotAffected.Text = value; lblLinkViewNotAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value); } }
        /// <summary>
        /// Both links are shown or hidden together. There is no getter, so callers cannot read the
        /// current state back.
        /// </summary>
        public bool ViewCompsLinksVisible { set { lblLinkViewAffected.Visible = value; lblLinkViewNotAffected.Visible = value; } }

        public FirewallAppMultiple() { InitializeComponent(); }

        // clear and cancel out all controls
        private void ClearUI()
        {
            // Only the exception message is logged; the stack trace is dropped.
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception e)
            {
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        /// <summary>
        /// Returns the NA resource for null or empty input, and the input unchanged otherwise. For
        /// example, "" gives NA and "12.0" gives "12.0".
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return AnalyzeCatSoftware.Properties.Resources.IDS_NA;
            }
            return strValue;
        }

        // update UI details
        private void UpdateUI()
        {
            // This reads the property, which returns the field the setter has just assigned.
            if (Software == null)
            {
                ClearUI();
                return;
            }
            
            try
            {
                // reset image and remediation actions
                pictureBoxDetail.Image = null;
                // Removes the actions added for the previous record before they are re-added
                // below.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);

                // common to all
                String domain = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                // remediation actions
                String qry = String.Format("SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", UtilMethods.Deque(Software.SoftwareDisplayName));
                // The version and vendor conditions are appended only when present, so a missing
                // value matches any version or vendor. With only a name, the query filters on NAME
                // alone. Each value passes through UtilMethods.Deque before it is placed between
                // quotes.
                if (!String.IsNullOrEmpty(Software.SoftwareVersion))
                {
                    qry += String.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(Software.SoftwareVersion));
                }
                if (!String.IsNullOrEmpty(Software.SoftwarePublisher))
                {
                    qry += String.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(Software.SoftwarePublisher));
                }

                // Only the first table, and within it only the first row, is read. Any other
                // matching rows are ignored.
                DataSet ds = DBConnection.GetDataSet(qry);

                lblSoftwareName.Text = Software.SoftwareDisplayName;
                // With no row the capabilities are empty, so no remediation action is listed.
                string val_Capabilities = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["Capabilities"].ToString() : "";
                // This stays false unless a known capability is found, and that hides the
                // remediation heading further down.
                bool isRemediationActions = false;

                // remediaton specific
                if (val_Capabilities.Contains("IFirewall::EnableFirewall"))
                {
                    // The check is a substring match, so the marker anywhere in the capabilities
                    // text counts.
                    isRemediationActions = true;
                    // The label column is left empty and the text is prefixed with "- ". The row
                    // goes into the table that was emptied at the start of the update.
                    UtilMethods.AddTableRow("", "- " + AnalyzeCatSoftware.Properties.Resources.IDS_ActionFirewallEnableFirewall, tableLayoutRemediationActions);
                };

                lblSoftwareName.Text = Software.SoftwareDisplayName;
                // hide remediations section if not applicable
                lblRemediationActions.Visible = isRemediationActions;

                // These come from Software rather than the query, so they show NA whenever the
                // caller left them empty.
                lblVersionValue.Text = GetFieldValue(Software.SoftwareVersion);
                // Publisher uses the same NA fallback as version.
                lblPublisherValue.Text = GetFieldValue(Software.SoftwarePublisher);

                // common to all
                lblParentCatName.Text = Properties.Resources.IDS_CategoryFirewall;
                pictureBoxDetail.Image = AnalyzeCatSoftware.Properties.Resources.Firewall_32x32;
                // This uses the link's layout position at this moment, giving 30 px below the top
                // of the last link.
                MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception e)
            {
                // After a failure, rows removed at the start stay removed, and labels not yet
                // reached keep their previous record's values.
                GFILog.LogError("Exception caught: {0}", e.Message);
            }
        }

        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (OnViewAffected != null)
            {
                // The handler receives this panel as the sender, not the link label.
                OnViewAffected(this, new EventArgs());
            }
        }

        private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
            {
                OnViewNotAffected(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table puts the icon at column 0, row 0 and the header at column 1, row 0. The
        /// version and publisher table sits in row 1, the remediation heading and list in rows 3
        /// and 4, and the links in rows 10 and 11 spanning six columns. Sizes and texts come from
        /// the resource file through ApplyResources. Layout is suspended while the controls are
        /// added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirewallAppMultiple));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutRemediationActions = new TableLayoutPanel();
            this.lblRemediationActions = new Label();
            this.tableLayoutPanelNetworkDevices = new TableLayoutPanel();
            this.lblPublisherValue = new Label();
            this.lblVersionField = new Label();
            this.lblVersionValue = new Label();
            this.lblPublisherField = new Label();
            this.lblLinkViewNotAffected = new ManagedCoreUI.AutoLinkLabel();
            this.lblLinkViewAffected = new ManagedCoreUI.AutoLinkLabel();
            this.pictureBoxDetail = new PictureBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblParentCatName = new Label();
            this.lblSoftwareName = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutRemediationActions, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRemediationActions, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelNetworkDevices, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLinkViewNotAffected, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblLinkViewAffected, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutRemediationActions
            // 
            resources.ApplyResources(this.tableLayoutRemediationActions, "tableLayoutRemediationActions");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutRemediationActions, 5);
            this.tableLayoutRemediationActions.Name = "tableLayoutRemediationActions";
            // 
            // lblRemediationActions
            // 
            resources.ApplyResources(this.lblRemediationActions, "lblRemediationActions");
            this.tableLayoutPanel1.SetColumnSpan(this.lblRemediationActions, 4);
            this.lblRemediationActions.Name = "lblRemediationActions";
            // 
            // tableLayoutPanelNetworkDevices
            // 
            resources.ApplyResources(this.tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelNetworkDevices, 5);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPublisherValue, 1, 1);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblVersionField, 0, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblVersionValue, 1, 0);
            this.tableLayoutPanelNetworkDevices.Controls.Add(this.lblPublisherField, 0, 1);
            this.tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
            // 
            // lblPublisherValue
            // 
            resources.ApplyResources(this.lblPublisherValue, "lblPublisherValue");
            this.lblPublisherValue.Name = "lblPublisherValue";
            // 
            // lblVersionField
            // 
            resources.ApplyResources(this.lblVersionField, "lblVersionField");
            this.lblVersionField.Name = "lblVersionField";
            // 
            // lblVersionValue
            // 
            resources.ApplyResources(this.lblVersionValue, "lblVersionValue");
            this.lblVersionValue.Name = "lblVersionValue";
            // 
            // lblPublisherField
            // 
            resources.ApplyResources(this.lblPublisherField, "lblPublisherField");
            this.lblPublisherField.Name = "lblPublisherField";
            // 
            // lblLinkViewNotAffected
            // 
            resources.ApplyResources(this.lblLinkViewNotAffected, "lblLinkViewNotAffected");
            this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewNotAffected, 6);
            this.lblLinkViewNotAffected.Name = "lblLinkViewNotAffected";
            this.lblLinkViewNotAffected.TabStop = true;
            this.lblLinkViewNotAffected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkViewNotAffected_LinkClicked);
            // 
            // lblLinkViewAffected
            // 
            resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
            this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewAffected, 6);
            this.lblLinkViewAffected.Name = "lblLinkViewAffected";
            this.lblLinkViewAffected.TabStop = true;
            this.lblLinkViewAffected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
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
            // FirewallAppMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FirewallAppMultiple";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
