/*
 * Shows one software item of the patch management category. Assigning Software stores the item and
 * calls UpdateUI. UpdateUI empties the remediation rows, queries the SOFTWARE table through
 * DBConnection by name, and by version and publisher when they are present. It then fills the
 * name, version and publisher labels, sets the fixed category text and icon, and derives
 * MinimumSize from the lower link. A null item goes to ClearUI instead and never touches the
 * connection. The host sets the two link labels' text and visibility; a click on either raises
 * OnViewAffected or OnViewNotAffected with the panel as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUtils;
using System.Data;
using AnalyzeCatSoftware.Utils;
using AnalyzeCatSoftware.Properties;
using LsapiDotnet;
using NorveRio;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    /// <summary>
    /// Detail panel for one software item in the patch management category. It shows the item's
    /// name, version and publisher under the category text and icon.
    /// </summary>
    internal class PatchManagementAppMultiple : UserControl
    {
        /// <summary>
        /// Raised by a click on the affected link, with this panel as sender and empty event data.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        /// <summary>
        /// Must be set before Software gets a non-null item, because UpdateUI queries through it.
        /// </summary>
        internal GenericDbConnection DBConnection { get; set; }

        /// <summary>
        /// Setting this redraws the panel at once. Null clears the icon, category and name labels,
        /// but version and publisher keep their last values.
        /// </summary>
        public SoftwareInfo Software
        {
            get
            {
                return software;
            }
            set
            {
                // The field is stored first because UpdateUI reads the field, not the incoming
                // value; assigning the same item again still repeats the query and redraw.
                software = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Write-only. The same text goes to Text and, wrapped in link tags, to TaggedText, so
        /// "Show" becomes "&lt;LINK&gt;Show&lt;/LINK&gt;".
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                lblLinkViewAffected.Text = value;
                lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        public string ViewUnaffectedText
        {
            set
            {
                lblLinkViewNotAffected.Text = value;
                lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// Both links are always shown or hidden together.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                lblLinkViewAffected.Visible = value;
                lblLinkViewNotAffected.Visible = value;
            }
        }

        /// <summary>
        /// Backing field for Software; writing it directly skips UpdateUI, so the labels would not
        /// follow the new item.
        /// </summary>
        SoftwareInfo software;

        public PatchManagementAppMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves the remediation table's rows as they are, whereas UpdateUI empties them before
        /// anything else.
        /// </summary>
        void ClearUI()
        {
            try
            {
                pictureBoxDetail.Image = null;
                lblParentCatName.Text = "";
                lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                // Only the exception message is logged and ClearUI returns normally, so whoever
                // assigned Software sees no error.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Null or empty gives the localized not-available text; "2.1" shows as is.
        /// </summary>
        string GetFieldValue(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? Resources.IDS_NA : strValue;
        }

        void UpdateUI()
        {
            // A null item leaves through ClearUI before any query, so clearing works even while
            // DBConnection is still unset.
            if (software == null)
            {
                ClearUI();
                return;
            }

            // Any exception below is only logged. Steps after the failing one do not run, so some
            // labels can keep the previous item's values.
            try
            {
                // Runs first inside the try, so the previous item's remediation rows are gone even
                // if a later step throws.
                UtilMethods.RemoveAllRows(tableLayoutRemediationActions);
                BrandingLsapi.LoadBrandingString(28);
                // The name test is always present and the optional clauses are appended after it;
                // an item with a version but no publisher ends the text with one Version clause
                // and no VendorName clause.
                string query = string.Format("SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", UtilMethods.Deque(software.SoftwareDisplayName));
                // Version and publisher narrow the match only when present. With no version, rows
                // of every version of that name match.
                if (!string.IsNullOrEmpty(software.SoftwareVersion))
                {
                    // The leading and trailing spaces keep the two appended clauses apart when
                    // both version and publisher are added.
                    query += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(software.SoftwareVersion));
                }
                if (!string.IsNullOrEmpty(software.SoftwarePublisher))
                {
                    query += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(software.SoftwarePublisher));
                }
                // A null DBConnection or a failing query throws here; the catch below logs it, and
                // the name and value labels still show the previous item.
                DataSet dsSoftware = DBConnection.GetDataSet(query);
                lblSoftwareName.Text = software.SoftwareDisplayName;
                if (dsSoftware.Tables[0].Rows.Count > 0)
                    dsSoftware.Tables[0].Rows[0]["Capabilities"].ToString();

                pictureBoxDetail.Image = null;
                lblSoftwareName.Text = software.SoftwareDisplayName;
                // The query drops an empty version or publisher, but these labels still show such
                // a field as the not-available text.
                lblVersionValue.Text = GetFieldValue(software.SoftwareVersion);
                lblPublisherValue.Text = GetFieldValue(software.SoftwarePublisher);
                // The category text and icon are fixed for this panel type.
                lblParentCatName.Text = Resources.IDS_CategoryPatchManagement;
                pictureBoxDetail.Image = Resources.PatchManagement_32x32;

                // Set minimum size for containing view to perfectly fit all controls
                MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is raised when there are no subscribers. The event carries no data; the item
            // is reached through the sender's Software property.
            if (OnViewAffected != null)
                OnViewAffected(this, new EventArgs());
        }

        void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewNotAffected != null)
                OnViewNotAffected(this, new EventArgs());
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
        /// Sizes, positions and texts come from the resource file through ApplyResources; the code
        /// only places controls in grid cells and sets column spans. The two links sit in rows 10
        /// and 11 of tableLayoutPanel1, across six columns, and the Top of the row-11 link sets
        /// MinimumSize in UpdateUI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchManagementAppMultiple));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutRemediationActions = new System.Windows.Forms.TableLayoutPanel();
            this.lblRemediationActionsTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
            this.lblPublisherValue = new System.Windows.Forms.Label();
            this.lblVersionField = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.lblPublisherField = new System.Windows.Forms.Label();
            this.lblLinkViewNotAffected = new ManagedCoreUI.AutoLinkLabel();
            this.lblLinkViewAffected = new ManagedCoreUI.AutoLinkLabel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelNetworkDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutRemediationActions, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRemediationActionsTitle, 1, 3);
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
            // lblRemediationActionsTitle
            // 
            resources.ApplyResources(this.lblRemediationActionsTitle, "lblRemediationActionsTitle");
            this.tableLayoutPanel1.SetColumnSpan(this.lblRemediationActionsTitle, 4);
            this.lblRemediationActionsTitle.Name = "lblRemediationActionsTitle";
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
            this.lblLinkViewNotAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewNotAffected_LinkClicked);
            // 
            // lblLinkViewAffected
            // 
            resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
            this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewAffected, 6);
            this.lblLinkViewAffected.Name = "lblLinkViewAffected";
            this.lblLinkViewAffected.TabStop = true;
            this.lblLinkViewAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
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
            // PatchManagementAppMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PatchManagementAppMultiple";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelNetworkDevices.ResumeLayout(false);
            this.tableLayoutPanelNetworkDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewAffected;
        private ManagedCoreUI.AutoLinkLabel lblLinkViewNotAffected;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        /// <summary>
        /// Holds the version and publisher rows, with captions in column 0 and values in column 1.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
        private System.Windows.Forms.Label lblPublisherValue;
        private System.Windows.Forms.Label lblVersionField;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblPublisherField;
        /// <summary>
        /// UpdateUI empties this table for every non-null item before querying.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutRemediationActions;
        private System.Windows.Forms.Label lblRemediationActionsTitle;
    }
}
