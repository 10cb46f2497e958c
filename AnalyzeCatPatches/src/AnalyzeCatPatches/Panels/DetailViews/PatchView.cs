/*
 * A WinForms control shows the details of one patch and offers remediation for it. Assigning Patch
 * calls UpdateUI, which on first display runs GatherDetails: it queries the scan-results
 * connection reached through TopParent, then reads a description from a Jet database, and copies
 * the results onto the same PatchInfo object with DetailsGathered set so later displays skip the
 * queries. Remediation controls and the note row appear only for missing patches or service packs,
 * and a remediate click sends a PrepareRemediation request through TopParent.Framework. TopParent
 * must be set before assigning a patch whose details are not yet gathered; otherwise GatherDetails
 * fails and only logs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using AnalyzeCatPatches.Utils;
using AnalyzeCatPatches.Properties;
using NorveRio;
using global::Utils;

namespace AnalyzeCatPatches.Panels.DetailViews
{
    internal class PatchView : UserControl
    {
        #region Events

        /// <summary>
        /// Raised with this control as sender and empty EventArgs; nothing is raised when there are
        /// no subscribers.
        /// </summary>
        public event EventHandler OnViewAffected;

        #endregion
        #region Fields

        /// <summary>
        /// The caller's PatchInfo instance, not a copy: GatherDetails writes details into it, so
        /// its DetailsGathered flag holds across later assignments.
        /// </summary>
        private PatchInfo patch;

        #endregion
        #region Properties

        public PatchInfo Patch
        {
            get { return this.patch; }
            set
            {
                // Every assignment re-renders, even of the same object, and null clears all value
                // labels.
                this.patch = value;

                UpdateUI();
            }
        }

        /// <summary>
        /// Message Interface
        /// </summary>
        public Patches TopParent { get; set; }

        /// <summary>
        /// Set text of View Affected Link Control
        /// </summary>
        public string ViewAffectedText
        {
            set
            {
                // Each set replaces the whole tagged text, wrapping the value in one LINK element.
                this.lblLinkViewAffected.TaggedText = String.Format("<LINK>{0}</LINK>", value);
            }
        }

        /// <summary>
        /// View Computers Link Visible
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set
            {
                // Only the view-affected link is toggled here; the remediate controls follow the
                // patch category in UpdateUI.
                this.lblLinkViewAffected.Visible = value;
            }
        }

        #endregion
        #region Constructor/Destructor

        public PatchView()
        {
            // InitializeComponent has to run first, because SetMaximumSizes reads the widths and
            // positions of the child controls it creates.
            InitializeComponent();

            // set maximum sizes
            this.SetMaximumSizes();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Clear ui if no selection is available
        /// </summary>
        private void ClearUI()
        {
            // The picture and texts are cleared, but the visibility set earlier by HideNAControls
            // and the remediate controls keep their last state.
            try
            {
                this.pictureBoxDetail.Image = null;
                this.lblParentCatName.Text = "";
                this.lblPatchTitle.Text = "";
                this.lblBidValue.Text = "";
                this.lblQNumberValue.Text = "";
                this.lblDateValue.Text = "";
                this.lblSeverityValue.Text = "";
                this.lblAppliesToValue.Text = "";
                this.lblDescriptionValue.Text = "";
                this.lblUrlValue.Text = "";
                this.lblUninstallableValue.Text = "";
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }

        /// <summary>
        /// Update UI Based on current patch
        /// </summary>
        private void UpdateUI()
        {
            // if patch is null, clear the screen
            if (this.patch == null)
            {
                this.ClearUI();
                return;
            }

            // Details are gathered lazily, only when this patch has not been filled before; a
            // failed gather leaves the flag false, so the next display tries again.
            try
            {
                // get these details if they haven't already been gathered
                if (!this.patch.DetailsGathered)
                    this.GatherDetails();

                // Sizes are recomputed before new text is assigned, so the limits apply to the new
                // title and description.
                this.SetMaximumSizes();

                this.pictureBoxDetail.Image = CatPatchesUtils.GetBitmapForPatch(this.patch);
                this.lblParentCatName.Text = String.Format("{0}:", CatPatchesUtils.PatchCategoryTypeToString(this.patch.ParentCategory));
                this.lblPatchTitle.Text = this.patch.DisplayName;

                this.lblBidValue.Text = this.patch.BulletinID;

                // Each HideNAControls call gets a condition that is true when the value is absent,
                // together with that row's field and value labels.
                CatPatchesUtils.HideNAControls(String.IsNullOrEmpty(this.patch.QNumber), this.lblQNumberField, this.lblQNumberValue);
                this.lblQNumberValue.Text = this.patch.QNumber;

                // DateTime.MinValue marks a missing date; the value label text is still assigned
                // even when the row is flagged.
                CatPatchesUtils.HideNAControls(this.patch.PostedDate == DateTime.MinValue, this.lblDateField, this.lblDateValue);
                this.lblDateValue.Text = this.patch.PostedDate.ToString("D");

                // Severity and bulletin ID have no empty check and are always shown.
                this.lblSeverityValue.Text = CatPatchesUtils.ConvertPatchSeverityToString(this.patch.Severity);

                CatPatchesUtils.HideNAControls(String.IsNullOrEmpty(this.patch.AppliesTo), this.lblAppliesToField, this.lblAppliesToValue);

                this.lblAppliesToValue.Text = this.patch.AppliesTo;

                CatPatchesUtils.HideNAControls(String.IsNullOrEmpty(this.patch.IsUninstallableString), this.lblUninstallableField, this.lblUninstallableValue);
                this.lblUninstallableValue.Text = this.patch.IsUninstallableString;

                CatPatchesUtils.HideNAControls(String.IsNullOrEmpty(this.patch.Description), this.lblDescriptionField, this.lblDescriptionValue);
                this.lblDescriptionValue.Text = this.patch.Description;
                // The URL row is never flagged; its text is what the click handler opens.
                this.lblUrlValue.Text = this.patch.InfoURL;
                // Remediation is offered only for the MissingPatches and MissingServicePacks
                // categories, and the link copies the picture's visibility.
                this.flowPanelRemdiate.Visible = ((this.patch.ParentCategory == PatchCategoryType.MissingPatches) || (this.patch.ParentCategory == PatchCategoryType.MissingServicePacks));
                this.pictureBoxRemediate.Visible = ((this.patch.ParentCategory == PatchCategoryType.MissingPatches) || (this.patch.ParentCategory == PatchCategoryType.MissingServicePacks));
                this.autoLinkRemediate.Visible = this.pictureBoxRemediate.Visible;

                // The note row is flagged to hide unless the category is missing patches or
                // service packs and AppliesTo contains ADOBE but not ACROBAT, compared in upper
                // case. For example, "Adobe Flash Player" under MissingPatches shows the note,
                // while "Adobe Acrobat Reader" hides it. For those two categories AppliesTo must
                // be non-null here.
                CatPatchesUtils.HideNAControls(
                    !(((this.patch.ParentCategory == PatchCategoryType.MissingPatches) ||
                    (this.patch.ParentCategory == PatchCategoryType.MissingServicePacks)) &&
                    this.patch.AppliesTo.ToUpper().Contains("ADOBE") &&
                    !this.patch.AppliesTo.ToUpper().Contains("ACROBAT")),
                    this.lblNoteField,
                    this.lblNoteValue);

                // resize the panel
                this.MinimumSize = new Size(100, tableLayoutBottomLinks.Top + 30);
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the labels before it updated and the rest unchanged,
                // including MinimumSize.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }
        
        /// <summary>
        /// Gather Details about this package
        /// </summary>
        private void GatherDetails()
        {
            try
            {

                // The branding string is substituted as the first argument of the details query
                // format, ahead of the bulletin ID and title.
                string language = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);
                DataSet details = this.TopParent.ScanResultsConnection.GetDataSet(
                                string.Format(InternalStrings.QRY_GetPatchDetails,
                                language,
                                patch.BulletinID,
                                patch.Title)
                                );

                // Only the first row is mapped, because First stops the lazy Select. With no rows
                // First throws, the exception is caught and logged, and the patch is left
                // ungathered.
                PatchInfo realUpdate = details.Tables[0].AsEnumerable().Select(delegate(DataRow dr) 
                {
                    return new PatchInfo
                    {                    
                        AppliesTo = dr.Field<string>("AppliesToCategory"),                       
                        PostedDate = CatPatchesUtils.ConvertStringDateToDateTime(dr.Field<string>("Date")),
                        QNumber = dr.Field<string>("Name"),
                        Severity = CatPatchesUtils.ConvertStringToPatchSeverity(dr.Field<string>("Severity")),
                        InfoURL = dr.Field<string>("Url"),
                        PatchManagementDB = dr.Field<string>("DigestAlgorithm"),
                        IsUninstallable = dr.Field<int>("IsUninstallable")
                    };
                }).First();

                // Fields are copied one by one into the existing object, so every holder of this
                // PatchInfo sees the gathered details.
                this.patch.AppliesTo = realUpdate.AppliesTo;
                this.patch.PostedDate = realUpdate.PostedDate;
                this.patch.QNumber = realUpdate.QNumber;
                this.patch.Severity = realUpdate.Severity;
                this.patch.InfoURL = realUpdate.InfoURL;
                this.patch.PatchManagementDB = realUpdate.PatchManagementDB;
                // The DigestAlgorithm column, stored as PatchManagementDB, is passed on as the
                // file name of the database that holds the description.
                this.patch.Description = GetPatchDescription(this.patch.PatchManagementDB, this.patch.Title, this.patch.LocalizedTitle);
                this.patch.IsUninstallable = realUpdate.IsUninstallable;
                // This is set only after every assignment above has succeeded.
                this.patch.DetailsGathered = true;

                // reset IPU's to -1
                switch (patch.ParentCategory)
                {
                    // This runs after the database value was copied, so for these two categories
                    // the stored value is always replaced.
                    case PatchCategoryType.MissingPatches:
                    case PatchCategoryType.MissingServicePacks:
                        this.patch.IsUninstallable = -1;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Get the description of the certain patch in the language file provided
        /// </summary>
        /// <param name="languageFile">language file</param>
        /// <param name="title">patch title</param>
        /// <param name="ltitle">localized patch title</param>
        /// <returns>Description</returns>
        private string GetPatchDescription(string languageFile, string title, string ltitle)
        {
            // The empty string is returned on a missing file, no matching row, or any exception.
            String description = "";

            try
            {

                // open the patch mgmt db and get the info.
                String patchManagementLocation = String.Format("{0}\\PatchManagement\\{1}", ProductDirectories.GetDataDir(), languageFile);

                if (!File.Exists(patchManagementLocation))
                {
                    LANDETROLog.LogError("Missing patch management database: {0}", patchManagementLocation);
                    return description;
                }

                // The Jet 4.0 OLE DB provider opens .mdb files and is available only to 32-bit
                // processes.
                String connectionstring = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", patchManagementLocation);
                OleDbConnection cn = new OleDbConnection(connectionstring);
                cn.Open();
                // The lookup first uses the untranslated title.
                string query = String.Format(InternalStrings.QRY_GetPatchDescription, title);
                OleDbCommand cmd = new OleDbCommand(query, cn);
                OleDbDataReader dr = cmd.ExecuteReader();

                // With no match, it falls back to the localized title plus the current language.
                // The first reader is closed first, because an OleDb connection allows only one
                // open reader at a time.
                if (!dr.HasRows)
                {
                    dr.Close();
                    query = String.Format(InternalStrings.QRY_GetPatchLocalizedDescription, ltitle, CatPatchesUtils.GetLanguage());
                    cmd = new OleDbCommand(query, cn);
                    dr = cmd.ExecuteReader();
                }

                // Only the first matching row's Description is used. The logged query is whichever
                // one ran last.
                if (dr.HasRows && dr.Read())
                    description = dr["Description"].ToString();
                else
                    LANDETROLog.LogError("There was a problem with the description query: {0}", query);

                // close the datareader
                dr.Close();

                // close connection
                cn.Close();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return description;
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Invoke URL link opening action when the user clicks on the link.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link label's own text is the target, and shell execution opens it with the
                // system's default handler.
                string url = (sender as LinkLabel).Text;

                if (!string.IsNullOrEmpty(url))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = url;
                    p.StartInfo.UseShellExecute = true;
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }

        /// <summary>
        /// Fires OnViewAffected event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checking for subscribers avoids a NullReferenceException when nothing is attached.
            if (OnViewAffected != null)
                OnViewAffected(this, new EventArgs());
        }

        /// <summary>
        /// When control grows or shrinks, reset it's minimum size
        /// and reset max sizes for children controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PatchView_Resize(object sender, EventArgs e)
        {
            // The minimum height keeps the bottom link row visible with a 30-pixel margin: if its
            // Top is 250, the minimum becomes 100 by 280.
            this.MinimumSize = new Size(100, tableLayoutBottomLinks.Top + 30);

            // reset max sizes for children
            this.SetMaximumSizes();
        }

        /// <summary>
        /// set maximum sizes for children controls (shouldn't grow beyond parent's width)
        /// </summary>
        private void SetMaximumSizes()
        {
            try
            {
                // The header is capped at the control width minus 50, e.g. a width of 600 gives a
                // 550-pixel header, with height capped at 200.
                this.tableLayoutHeader.MaximumSize = new Size(this.Width - 50, 200);
                // The description, URL and note labels may grow to the control's right edge less
                // 10 pixels from their own Left.
                this.lblDescriptionValue.MaximumSize = new Size(this.Width - this.lblDescriptionValue.Left - 10, 200);
                // The title gets the header width less the category label, the remediate link, the
                // picture and 20 pixels, e.g. 550 - 120 - 80 - 24 - 20 = 306. The 13-pixel height
                // with AutoEllipsis keeps it to one truncated line.
                this.lblPatchTitle.MaximumSize = new Size(this.tableLayoutHeader.MaximumSize.Width - this.lblParentCatName.Width - 20 - this.autoLinkRemediate.Width - this.pictureBoxRemediate.Width, 13);
                this.lblUrlValue.MaximumSize = new Size(this.Width - this.lblUrlValue.Left - 10, 200);
                this.lblNoteValue.MaximumSize = new Size(this.Width - this.lblNoteValue.Left - 10, 200);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }

        /// <summary>
        /// Send a message to patch scanner asking it to generate and send us
        /// a list of commands we can pass to remediate
        /// </summary>
        private void RemediateCurrent()
        {
            try
            {
                // Service packs map to dcServicePacks; every other category, including
                // MissingPatches, maps to dcPatches.
                RemediationCenter.Utils.DeploymentContents deploymentItem;

                if (this.Patch.ParentCategory == PatchCategoryType.MissingServicePacks)
                    deploymentItem = RemediationCenter.Utils.DeploymentContents.dcServicePacks;
                else
                    deploymentItem = RemediationCenter.Utils.DeploymentContents.dcPatches;

                // The request carries this module's ID, the remediate action path, the item type,
                // the bulletin ID and the title.
                TopParent.Framework.SendRequest(TopParent.ID, ManagedCoreOP.Utils.Mod_Action_Remediate.Path, "PrepareRemediation", true,
                    deploymentItem,
                    this.patch.BulletinID,
                    this.patch.Title);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }


        /// <summary>
        /// The link and the picture share RemediateCurrent, so both start the same request.
        /// </summary>
        private void autoLinkRemediate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemediateCurrent();
        }

        private void pictureBoxRemediate_Click(object sender, EventArgs e)
        {
            RemediateCurrent();
        }

        /// <summary>
        /// Invoke URL link opening action when the user clicks on Note Label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblNoteValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // This label opens the URL stored in its Tag, not its text; a null Tag throws, and
                // the exception is caught and logged.
                string url = (sender as LinkLabel).Tag.ToString();

                if (!string.IsNullOrEmpty(url))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = url;
                    p.StartInfo.UseShellExecute = true;
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }
        }

        #endregion
        #region Component Designer generated code

        private IContainer components = null;
        private TableLayoutPanel tableLayoutBottomLinks;
        private TableLayoutPanel tableLayoutMain;
        private Label lblSeverityValue;
        private Label lblSeverityField;
        private Label lblQNumberValue;
        private Label lblQNumberField;
        private PictureBox pictureBoxDetail;
        private Label lblBidField;
        private Label lblDateField;
        private Label lblAppliesToField;
        private Label lblBidValue;
        private Label lblDateValue;
        private Label lblAppliesToValue;
        private Label lblUrlField;
        private LinkLabel lblUrlValue;
        private Label lblDescriptionField;
        private Label lblDescriptionValue;
        /// <summary>
        /// Three controls use AutoLinkLabel: the view-affected link, the remediate link and the
        /// note value.
        /// </summary>
        private ManagedCoreUI.AutoLinkLabel lblLinkViewAffected;
        private FlowLayoutPanel flowPanelRemdiate;
        private PictureBox pictureBoxRemediate;
        private Label lblUninstallableField;
        private Label lblUninstallableValue;
        private TableLayoutPanel tableLayoutHeader;
        private Label lblPatchTitle;
        private Label lblParentCatName;
        private ManagedCoreUI.AutoLinkLabel autoLinkRemediate;
        private Label lblNoteField;
        private ManagedCoreUI.AutoLinkLabel lblNoteValue;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PatchView));
            this.tableLayoutBottomLinks = new TableLayoutPanel();
            this.lblLinkViewAffected = new ManagedCoreUI.AutoLinkLabel();
            this.flowPanelRemdiate = new FlowLayoutPanel();
            this.pictureBoxRemediate = new PictureBox();
            this.lblDescriptionValue = new Label();
            this.lblDescriptionField = new Label();
            this.lblUrlField = new Label();
            this.lblUrlValue = new LinkLabel();
            this.lblAppliesToValue = new Label();
            this.lblDateValue = new Label();
            this.lblBidValue = new Label();
            this.lblAppliesToField = new Label();
            this.lblDateField = new Label();
            this.lblBidField = new Label();
            this.pictureBoxDetail = new PictureBox();
            this.lblQNumberField = new Label();
            this.lblQNumberValue = new Label();
            this.lblSeverityField = new Label();
            this.lblSeverityValue = new Label();
            this.tableLayoutMain = new TableLayoutPanel();
            this.lblNoteField = new Label();
            this.tableLayoutHeader = new TableLayoutPanel();
            this.autoLinkRemediate = new ManagedCoreUI.AutoLinkLabel();
            this.lblPatchTitle = new Label();
            this.lblParentCatName = new Label();
            this.lblUninstallableField = new Label();
            this.lblUninstallableValue = new Label();
            this.lblNoteValue = new ManagedCoreUI.AutoLinkLabel();
            this.tableLayoutBottomLinks.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxRemediate)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBottomLinks
            // 
            resources.ApplyResources(this.tableLayoutBottomLinks, "tableLayoutBottomLinks");
            this.tableLayoutMain.SetColumnSpan(this.tableLayoutBottomLinks, 3);
            this.tableLayoutBottomLinks.Controls.Add(this.lblLinkViewAffected, 0, 0);
            this.tableLayoutBottomLinks.Controls.Add(this.flowPanelRemdiate, 1, 0);
            this.tableLayoutBottomLinks.Name = "tableLayoutBottomLinks";
            // 
            // lblLinkViewAffected
            // 
            resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
            this.lblLinkViewAffected.Name = "lblLinkViewAffected";
            this.lblLinkViewAffected.TabStop = true;
            this.lblLinkViewAffected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
            // 
            // flowPanelRemdiate
            // 
            resources.ApplyResources(this.flowPanelRemdiate, "flowPanelRemdiate");
            this.flowPanelRemdiate.Name = "flowPanelRemdiate";
            // 
            // pictureBoxRemediate
            // 
            this.pictureBoxRemediate.Cursor = Cursors.Hand;
            this.pictureBoxRemediate.Image = Resources.Remediate_24x24;
            resources.ApplyResources(this.pictureBoxRemediate, "pictureBoxRemediate");
            this.pictureBoxRemediate.Name = "pictureBoxRemediate";
            this.pictureBoxRemediate.TabStop = false;
            this.pictureBoxRemediate.Click += new EventHandler(this.pictureBoxRemediate_Click);
            // 
            // lblDescriptionValue
            // 
            resources.ApplyResources(this.lblDescriptionValue, "lblDescriptionValue");
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.lblDescriptionValue.UseMnemonic = false;
            // 
            // lblDescriptionField
            // 
            resources.ApplyResources(this.lblDescriptionField, "lblDescriptionField");
            this.lblDescriptionField.Name = "lblDescriptionField";
            // 
            // lblUrlField
            // 
            resources.ApplyResources(this.lblUrlField, "lblUrlField");
            this.lblUrlField.Name = "lblUrlField";
            // 
            // lblUrlValue
            // 
            resources.ApplyResources(this.lblUrlValue, "lblUrlValue");
            this.lblUrlValue.Name = "lblUrlValue";
            this.lblUrlValue.TabStop = true;
            this.lblUrlValue.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblURL_LinkClicked);
            // 
            // lblAppliesToValue
            // 
            resources.ApplyResources(this.lblAppliesToValue, "lblAppliesToValue");
            this.lblAppliesToValue.Name = "lblAppliesToValue";
            // 
            // lblDateValue
            // 
            resources.ApplyResources(this.lblDateValue, "lblDateValue");
            this.lblDateValue.Name = "lblDateValue";
            // 
            // lblBidValue
            // 
            resources.ApplyResources(this.lblBidValue, "lblBidValue");
            this.lblBidValue.Name = "lblBidValue";
            // 
            // lblAppliesToField
            // 
            resources.ApplyResources(this.lblAppliesToField, "lblAppliesToField");
            this.lblAppliesToField.Name = "lblAppliesToField";
            // 
            // lblDateField
            // 
            resources.ApplyResources(this.lblDateField, "lblDateField");
            this.lblDateField.Name = "lblDateField";
            // 
            // lblBidField
            // 
            resources.ApplyResources(this.lblBidField, "lblBidField");
            this.lblBidField.Name = "lblBidField";
            // 
            // pictureBoxDetail
            // 
            this.pictureBoxDetail.Image = Resources.Missing_updates32x32;
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // lblQNumberField
            // 
            resources.ApplyResources(this.lblQNumberField, "lblQNumberField");
            this.lblQNumberField.Name = "lblQNumberField";
            // 
            // lblQNumberValue
            // 
            resources.ApplyResources(this.lblQNumberValue, "lblQNumberValue");
            this.lblQNumberValue.Name = "lblQNumberValue";
            // 
            // lblSeverityField
            // 
            resources.ApplyResources(this.lblSeverityField, "lblSeverityField");
            this.lblSeverityField.Name = "lblSeverityField";
            // 
            // lblSeverityValue
            // 
            resources.ApplyResources(this.lblSeverityValue, "lblSeverityValue");
            this.lblSeverityValue.Name = "lblSeverityValue";
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.lblNoteField, 1, 10);
            this.tableLayoutMain.Controls.Add(this.tableLayoutHeader, 1, 0);
            this.tableLayoutMain.Controls.Add(this.lblDescriptionField, 1, 6);
            this.tableLayoutMain.Controls.Add(this.lblSeverityValue, 2, 4);
            this.tableLayoutMain.Controls.Add(this.lblSeverityField, 1, 4);
            this.tableLayoutMain.Controls.Add(this.lblQNumberValue, 2, 2);
            this.tableLayoutMain.Controls.Add(this.lblQNumberField, 1, 2);
            this.tableLayoutMain.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutMain.Controls.Add(this.lblBidField, 1, 1);
            this.tableLayoutMain.Controls.Add(this.lblDateField, 1, 3);
            this.tableLayoutMain.Controls.Add(this.lblAppliesToField, 1, 5);
            this.tableLayoutMain.Controls.Add(this.lblBidValue, 2, 1);
            this.tableLayoutMain.Controls.Add(this.lblDateValue, 2, 3);
            this.tableLayoutMain.Controls.Add(this.lblAppliesToValue, 2, 5);
            this.tableLayoutMain.Controls.Add(this.tableLayoutBottomLinks, 0, 12);
            this.tableLayoutMain.Controls.Add(this.lblDescriptionValue, 2, 6);
            this.tableLayoutMain.Controls.Add(this.lblUninstallableField, 1, 8);
            this.tableLayoutMain.Controls.Add(this.lblUninstallableValue, 2, 8);
            this.tableLayoutMain.Controls.Add(this.lblUrlField, 1, 9);
            this.tableLayoutMain.Controls.Add(this.lblUrlValue, 2, 9);
            this.tableLayoutMain.Controls.Add(this.lblNoteValue, 2, 10);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // lblNoteField
            // 
            resources.ApplyResources(this.lblNoteField, "lblNoteField");
            this.lblNoteField.Name = "lblNoteField";
            // 
            // tableLayoutHeader
            // 
            resources.ApplyResources(this.tableLayoutHeader, "tableLayoutHeader");
            this.tableLayoutMain.SetColumnSpan(this.tableLayoutHeader, 2);
            this.tableLayoutHeader.Controls.Add(this.autoLinkRemediate, 3, 0);
            this.tableLayoutHeader.Controls.Add(this.lblPatchTitle, 1, 0);
            this.tableLayoutHeader.Controls.Add(this.pictureBoxRemediate, 2, 0);
            this.tableLayoutHeader.Controls.Add(this.lblParentCatName, 0, 0);
            this.tableLayoutHeader.Name = "tableLayoutHeader";
            // 
            // autoLinkRemediate
            // 
            resources.ApplyResources(this.autoLinkRemediate, "autoLinkRemediate");
            this.autoLinkRemediate.Name = "autoLinkRemediate";
            this.autoLinkRemediate.TabStop = true;
            this.autoLinkRemediate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.autoLinkRemediate_LinkClicked);
            // 
            // lblPatchTitle
            // 
            this.lblPatchTitle.AutoEllipsis = true;
            resources.ApplyResources(this.lblPatchTitle, "lblPatchTitle");
            this.lblPatchTitle.Cursor = Cursors.Default;
            this.lblPatchTitle.MaximumSize = new Size(390, 0);
            this.lblPatchTitle.Name = "lblPatchTitle";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblUninstallableField
            // 
            resources.ApplyResources(this.lblUninstallableField, "lblUninstallableField");
            this.lblUninstallableField.Name = "lblUninstallableField";
            // 
            // lblUninstallableValue
            // 
            resources.ApplyResources(this.lblUninstallableValue, "lblUninstallableValue");
            this.lblUninstallableValue.Name = "lblUninstallableValue";
            // 
            // lblNoteValue
            // 
            resources.ApplyResources(this.lblNoteValue, "lblNoteValue");
            this.lblNoteValue.MaximumSize = new Size(500, 0);
            this.lblNoteValue.Name = "lblNoteValue";
            this.lblNoteValue.TabStop = true;
            this.lblNoteValue.Tag = "http://www.adobe.com/licensing/";
            this.lblNoteValue.UseCompatibleTextRendering = true;
            this.lblNoteValue.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblNoteValue_LinkClicked);
            // 
            // PatchView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "PatchView";
            this.Resize += new EventHandler(this.PatchView_Resize);
            this.tableLayoutBottomLinks.ResumeLayout(false);
            this.tableLayoutBottomLinks.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxRemediate)).EndInit();
            ((ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutHeader.ResumeLayout(false);
            this.tableLayoutHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
