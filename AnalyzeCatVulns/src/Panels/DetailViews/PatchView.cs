/*
 * Shows the details of one PatchInfo in a WinForms panel. Assigning Patch triggers UpdateUI, which
 * clears the labels when the patch is null. Otherwise, on first display, it fills missing fields
 * through GatherDetails and then copies them into labels. GatherDetails reads bulletin data from
 * TopParent's scan-results connection, then GetPatchDescription opens a Jet database file under
 * the data directory for the description. The remediate link and icon send a PrepareRemediation
 * request through TopParent.Framework, while the two computer-list links only raise events for the
 * host. TopParent must be set before a patch with ungathered details is assigned, or the lookup
 * throws and is only logged.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalyzeCatVulns.Properties;
using AnalyzeCatVulns.Utils;
using CommonUtils;
using NorveRio;
using CalvaTro;
using global::Utils;
using DeploymentContents = RemediationCenter.Utils.DeploymentContents;
using AutoLinkLabel = ManagedCoreUI.AutoLinkLabel;
using Mod_Action_Remediate = ManagedCoreOP.Utils.Mod_Action_Remediate;

namespace AnalyzeCatVulns.Panels.DetailViews
{
	internal class PatchView : UserControl
	{
		/// <summary>
		/// The current patch; GatherDetails writes fetched fields back into this same object, so
		/// later assignments of it skip the database queries.
		/// </summary>
		private PatchInfo patch;

		/// <summary>
		/// The host panel that supplies the scan-results connection, the Framework and the ID used
		/// by GatherDetails and RemediateCurrent.
		/// </summary>
		private Vulnerabilities topParent;

		private System.ComponentModel.IContainer components = null;

		private TableLayoutPanel tableLayoutMain;
		private PictureBox pictureBoxDetail;
		private Label lblBidField;
		private Label lblDateField;
		private Label lblAppliesToField;
		private Label lblDescriptionField;
		private Label lblDescriptionValue;
		private Label lblUrlField;
		private AutoLinkLabel lblLinkViewAffected;
		private Label lblQNumberField;
		private Label lblQNumberValue;
		private Label lblSeverityValue;
		private Label lblSeverityField;
		private LinkLabel lblUrlValue;
		private Label lblBidValue;
		private Label lblDateValue;
		private Label lblAppliesToValue;
		private FlowLayoutPanel flowPanelRemdiate;
		private TableLayoutPanel tableLayoutBottomLinks;
		private AutoLinkLabel autoLinkRemediate;
		private PictureBox pictureBoxRemediate;
		private FlowLayoutPanel flowPanelComputersList;
		private AutoLinkLabel lblLinkViewNotAffected;
		private TableLayoutPanel tableLayoutHeader;
		private Label lblPatchTitle;
		private Label lblParentCatName;
		private AutoLinkLabel lblNoteValue;
		private Label lblNoteField;

		/// <summary>
		/// Raised when the affected-computers link is clicked; this control does nothing else with
		/// that click.
		/// </summary>
		public event EventHandler OnViewAffected;

		public event EventHandler OnViewNotAffected;

		public PatchInfo Patch
		{
			get { return patch; }
			// Setting the patch redraws at once, including any database lookups, so TopParent
			// should already be assigned.
			set
			{
				this.patch = value;
				this.UpdateUI();
			}
		}

		public Vulnerabilities TopParent
		{
			get { return this.topParent; }
			set { this.topParent = value; }
		}

		public string ViewAffectedText
		{
			set { this.lblLinkViewAffected.Text = value; }
		}

		public string ViewUnaffectedText
		{
			set { this.lblLinkViewNotAffected.Text = value; }
		}

		/// <summary>
		/// Shows or hides both computer-list links together.
		/// </summary>
		public bool ViewCompsLinksVisible
		{
			set
			{
				this.lblLinkViewAffected.Visible = value;
				this.lblLinkViewNotAffected.Visible = value;
			}
		}

		public PatchView()
		{
			this.InitializeComponent();
			// Constrains label widths from the initial control width; PatchView_Resize repeats
			// this whenever the size changes.
			this.SetMaximumSizes();
		}

		/// <summary>
		/// Resets the icon and every value label to empty; field labels and the visibility of the
		/// remediate and note controls keep whatever the last patch set.
		/// </summary>
		private void ClearUI()
		{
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
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
		}

		private void UpdateUI()
		{
			if (this.patch == null)
			{
				this.ClearUI();
			}
			else
			{
				try
				{
					// Details are fetched once per PatchInfo; if GatherDetails fails, the flag
					// stays false, the next assignment tries again, and the labels below show only
					// the fields the patch already had.
					if (!this.patch.DetailsGathered)
					{
						this.GatherDetails();
					}
					// The title width depends on the header controls, so limits are recomputed
					// before the text is assigned.
					this.SetMaximumSizes();
					this.pictureBoxDetail.Image = this.patch.GetBitmapForPatch();
					this.lblParentCatName.Text = string.Format("{0}:", this.patch.ParentCategory.VulnCategoryTypeToString());
					this.lblPatchTitle.Text = this.patch.DisplayName;
					this.lblBidValue.Text = this.patch.BulletinID;
					// Each optional field passes an empty or unset test to HideNAControls with its
					// field and value labels; for Date, DateTime.MinValue counts as unset.
					CatVulnsUtils.HideNAControls(string.IsNullOrEmpty(this.patch.QNumber), this.lblQNumberField, this.lblQNumberValue);
					this.lblQNumberValue.Text = this.patch.QNumber;
					CatVulnsUtils.HideNAControls(this.patch.Date == DateTime.MinValue, this.lblDateField, this.lblDateValue);
					this.lblDateValue.Text = this.patch.Date.ToString("D");
					this.lblSeverityValue.Text = CatVulnsUtils.ConvertPatchSeverityToString(this.patch.Severity);
					CatVulnsUtils.HideNAControls(string.IsNullOrEmpty(this.patch.AppliesTo), this.lblAppliesToField, this.lblAppliesToValue);
					this.lblAppliesToValue.Text = this.patch.AppliesTo;
					CatVulnsUtils.HideNAControls(string.IsNullOrEmpty(this.patch.Description), this.lblDescriptionField, this.lblDescriptionValue);
					this.lblDescriptionValue.Text = this.patch.Description;
					this.lblUrlValue.Text = this.patch.InfoURL;
					// Remediation controls are shown only for the missing-patches and
					// missing-service-packs categories.
					this.flowPanelRemdiate.Visible = patch.ParentCategory == VulnCategoryType.MissingPatches || patch.ParentCategory == VulnCategoryType.MissingServicePacks;
					this.pictureBoxRemediate.Visible = patch.ParentCategory == VulnCategoryType.MissingPatches || patch.ParentCategory == VulnCategoryType.MissingServicePacks;
					// The note row's flag is true outside those two categories, and also when the
					// upper-cased ProductName lacks one vendor string or contains another; a null
					// ProductName throws here and skips the MinimumSize line.
					CatVulnsUtils.HideNAControls(((patch.ParentCategory != VulnCategoryType.MissingPatches) && (patch.ParentCategory != VulnCategoryType.MissingServicePacks)) || (!patch.ProductName.ToUpper().Contains("ADOBE") || patch.ProductName.ToUpper().Contains("ACROBAT")),
						this.lblNoteField, this.lblNoteValue);
					// Minimum height reaches 45 pixels past the top of the bottom link row,
					// keeping it visible; width may shrink to 100.
					this.MinimumSize = new Size(100, (this.tableLayoutBottomLinks.Top + 45));
				}
				catch (Exception ex)
				{
					LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
				}
			}
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
		/// becomes it''s; null is returned as null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void GatherDetails()
		{
			try
			{
				// The query template takes the bulletin ID as {0} and the title as {1}, both
				// quote-doubled before substitution.
				string query = string.Format(InternalStrings.QRY_GetPatchDetails, EscapeSqlLiteral(this.patch.BulletinID), this.patch.Title.Replace("'", "''"));
				DataSet dmn = this.TopParent.ScanResultsConnection.GetDataSet(query);
				// Only the first returned row is used; an empty result makes First throw, which is
				// logged and leaves DetailsGathered false.
				PatchInfo pfo = (from dr in dmn.Tables[0].AsEnumerable()
								 select new PatchInfo()
								 {
									 AppliesTo = dr.Field<string>("AppliesToCategory"), 
									 Date = dr.Field<string>("Date").ConvertStringDateToDateTime(), 
									 QNumber = dr.Field<string>("Name"),
									 Severity = dr.Field<string>("Severity").ConvertStringToPatchSeverity(),
									 InfoURL = dr.Field<string>("Url"),
									 PatchManagementDB = dr.Field<string>("DigestAlgorithm")
								 }).First();

				this.patch.AppliesTo = pfo.AppliesTo;
				this.patch.Date = pfo.Date;
				this.patch.QNumber = pfo.QNumber;
				this.patch.Severity = pfo.Severity;
				this.patch.InfoURL = pfo.InfoURL;
				this.patch.PatchManagementDB = pfo.PatchManagementDB;
				// The DigestAlgorithm column value, stored as PatchManagementDB, is the file name
				// that GetPatchDescription opens.
				this.patch.Description = this.GetPatchDescription(this.patch.PatchManagementDB, this.patch.Title, this.patch.LocalizedTitle);
				// Set last, so a failure at any earlier step leaves the patch marked for another
				// attempt.
				this.patch.DetailsGathered = true;
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
		}

		/// <summary>
		/// Returns an empty string when the file is missing, when no row matches or when any step
		/// throws.
		/// </summary>
		private string GetPatchDescription(string languageFile, string title, string ltitle)
		{
			string description = "";
			try
			{
				// For example, a languageFile of X.mdb resolves to the data directory followed by
				// \PatchManagement\X.mdb.
				string databasePath = string.Format("{0}\\PatchManagement\\{1}", ProductDirectories.GetDataDir(), languageFile);
				if (!File.Exists(databasePath))
				{
					LANDETROLog.LogError("Missing patch management database: {0}", new object[] { databasePath });
					return description;
				}
				string dbConnection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", databasePath);
				OleDbConnection dbconn = new OleDbConnection(dbConnection);
				dbconn.Open();
				string descriptionQuery = string.Format(InternalStrings.QRY_GetPatchDescription, EscapeSqlLiteral(title));
				OleDbCommand command = new OleDbCommand(descriptionQuery, dbconn);
				OleDbDataReader dr = command.ExecuteReader();
				// When the exact title matches nothing, the reader is closed before the second
				// command runs on the same connection, and that command tries the localized title
				// with the current language.
				if (!dr.HasRows)
				{
					dr.Close();
					descriptionQuery = string.Format(InternalStrings.QRY_GetPatchLocalizedDescription, EscapeSqlLiteral(ltitle), CatVulnsUtils.GetLanguage());
					command = new OleDbCommand(descriptionQuery, dbconn);
					dr = command.ExecuteReader();
				}
				// Only the first row's Description is read.
				if (dr.HasRows && dr.Read())
				{
					description = dr["Description"].ToString();
				}
				else
				{
					LANDETROLog.LogError("There was a problem with the description query: {0}", new object[] { descriptionQuery });
				}
				dr.Close();
				dbconn.Close();
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
			return description;
		}

		private void lblURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The link's displayed text is the URL that UpdateUI copied from InfoURL, and the
				// shell opens it with its default handler.
				string urlStr = (sender as LinkLabel).Text;
				if (!string.IsNullOrEmpty(urlStr))
				{
					new Process() { StartInfo = { FileName = urlStr, UseShellExecute = true } }.Start();
				}
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
		}

		private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.OnViewAffected != null)
			{
				this.OnViewAffected(this, new EventArgs());
			}
		}

		private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.OnViewNotAffected != null)
			{
				this.OnViewNotAffected(this, new EventArgs());
			}
		}

		private void PatchView_Resize(object sender, EventArgs e)
		{
			// Same minimum as in UpdateUI; tableLayoutBottomLinks.Top moves as wrapped labels grow
			// or shrink.
			this.MinimumSize = new Size(100, (this.tableLayoutBottomLinks.Top + 45));
			this.SetMaximumSizes();
		}

		/// <summary>
		/// All limits derive from the current Width. For example, at Width 600 the header may be
		/// 550 wide, and the title gets 550 minus the category label, the remediate link, the icon
		/// and a 20-pixel gap, in one 13-pixel line.
		/// </summary>
		private void SetMaximumSizes()
		{
			try
			{
				this.tableLayoutHeader.MaximumSize = new Size(this.Width - 50, 200);
				this.lblDescriptionValue.MaximumSize = new Size(this.Width - this.lblDescriptionValue.Left - 10, 200);
				this.lblPatchTitle.MaximumSize = new Size(this.tableLayoutHeader.MaximumSize.Width - this.lblParentCatName.Width - 20 - this.autoLinkRemediate.Width - this.pictureBoxRemediate.Width, 13);
				this.lblUrlValue.MaximumSize = new Size(this.Width - this.lblUrlValue.Left - 10, 200);
				this.lblNoteValue.MaximumSize = new Size(this.Width - this.lblNoteValue.Left - 10, 200);
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
		}

		private void RemediateCurrent()
		{
			try
			{
				DeploymentContents deploymentContents;
				// Service-pack patches are sent as ServicePack; every other category is sent as
				// Patch.
				if (this.Patch.ParentCategory == VulnCategoryType.MissingServicePacks)
				{
					deploymentContents = DeploymentContents.ServicePack;
				}
				else
				{
					deploymentContents = DeploymentContents.Patch;
				}
				// Addressed by the host's ID to the remediation module, with the bulletin ID and
				// title identifying the item.
				TopParent.Framework.SendRequest(TopParent.ID, Mod_Action_Remediate.Path, "PrepareRemediation", true, deploymentContents, patch.BulletinID, patch.Title);
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
			}
		}

		private void autoLinkRemediate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RemediateCurrent();
		}

		private void pictureBoxRemediate_Click(object sender, EventArgs e)
		{
			RemediateCurrent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the main table puts the icon in column 0, field labels in column 1 and
		/// values in column 2, one row per field. The header spans two columns and the bottom links
		/// span three, and most other properties come from the resource file.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchView));
			this.tableLayoutMain = new TableLayoutPanel();
			this.tableLayoutHeader = new TableLayoutPanel();
			this.autoLinkRemediate = new AutoLinkLabel();
			this.lblPatchTitle = new Label();
			this.pictureBoxRemediate = new PictureBox();
			this.lblParentCatName = new Label();
			this.lblUrlValue = new LinkLabel();
			this.lblUrlField = new Label();
			this.lblDescriptionValue = new Label();
			this.lblDescriptionField = new Label();
			this.lblSeverityValue = new Label();
			this.lblSeverityField = new Label();
			this.lblQNumberValue = new Label();
			this.lblQNumberField = new Label();
			this.pictureBoxDetail = new PictureBox();
			this.lblBidField = new Label();
			this.lblDateField = new Label();
			this.lblAppliesToField = new Label();
			this.lblBidValue = new Label();
			this.lblDateValue = new Label();
			this.lblAppliesToValue = new Label();
			this.tableLayoutBottomLinks = new TableLayoutPanel();
			this.flowPanelRemdiate = new FlowLayoutPanel();
			this.flowPanelComputersList = new FlowLayoutPanel();
			this.lblLinkViewAffected = new AutoLinkLabel();
			this.lblLinkViewNotAffected = new AutoLinkLabel();
			this.lblNoteField = new Label();
			this.lblNoteValue = new AutoLinkLabel();
			this.tableLayoutMain.SuspendLayout();
			this.tableLayoutHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemediate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
			this.tableLayoutBottomLinks.SuspendLayout();
			this.flowPanelComputersList.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutMain
			// 
			resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
			this.tableLayoutMain.Controls.Add(this.lblNoteValue, 2, 9);
			this.tableLayoutMain.Controls.Add(this.lblNoteField, 1, 9);
			this.tableLayoutMain.Controls.Add(this.tableLayoutHeader, 1, 0);
			this.tableLayoutMain.Controls.Add(this.lblDescriptionValue, 2, 6);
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
			this.tableLayoutMain.Controls.Add(this.tableLayoutBottomLinks, 0, 11);
			this.tableLayoutMain.Controls.Add(this.lblUrlField, 1, 8);
			this.tableLayoutMain.Controls.Add(this.lblUrlValue, 2, 8);
			this.tableLayoutMain.Name = "tableLayoutMain";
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
			// pictureBoxRemediate
			// 
			this.pictureBoxRemediate.Cursor = Cursors.Hand;
			this.pictureBoxRemediate.Image = Resources.Remediate_24x24;
			resources.ApplyResources(this.pictureBoxRemediate, "pictureBoxRemediate");
			this.pictureBoxRemediate.Name = "pictureBoxRemediate";
			this.pictureBoxRemediate.TabStop = false;
			this.pictureBoxRemediate.Click += new EventHandler(this.pictureBoxRemediate_Click);
			// 
			// lblParentCatName
			// 
			resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
			this.lblParentCatName.Name = "lblParentCatName";
			// 
			// lblUrlValue
			// 
			resources.ApplyResources(this.lblUrlValue, "lblUrlValue");
			this.lblUrlValue.Name = "lblUrlValue";
			this.lblUrlValue.TabStop = true;
			this.lblUrlValue.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblURL_LinkClicked);
			// 
			// lblUrlField
			// 
			resources.ApplyResources(this.lblUrlField, "lblUrlField");
			this.lblUrlField.Name = "lblUrlField";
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
			// lblSeverityValue
			// 
			resources.ApplyResources(this.lblSeverityValue, "lblSeverityValue");
			this.lblSeverityValue.Name = "lblSeverityValue";
			// 
			// lblSeverityField
			// 
			resources.ApplyResources(this.lblSeverityField, "lblSeverityField");
			this.lblSeverityField.Name = "lblSeverityField";
			// 
			// lblQNumberValue
			// 
			resources.ApplyResources(this.lblQNumberValue, "lblQNumberValue");
			this.lblQNumberValue.Name = "lblQNumberValue";
			// 
			// lblQNumberField
			// 
			resources.ApplyResources(this.lblQNumberField, "lblQNumberField");
			this.lblQNumberField.Name = "lblQNumberField";
			// 
			// pictureBoxDetail
			// 
			this.pictureBoxDetail.Image = Resources.Missing_updates32x32;
			resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
			this.pictureBoxDetail.Name = "pictureBoxDetail";
			this.pictureBoxDetail.TabStop = false;
			// 
			// lblBidField
			// 
			resources.ApplyResources(this.lblBidField, "lblBidField");
			this.lblBidField.Name = "lblBidField";
			// 
			// lblDateField
			// 
			resources.ApplyResources(this.lblDateField, "lblDateField");
			this.lblDateField.Name = "lblDateField";
			// 
			// lblAppliesToField
			// 
			resources.ApplyResources(this.lblAppliesToField, "lblAppliesToField");
			this.lblAppliesToField.Name = "lblAppliesToField";
			// 
			// lblBidValue
			// 
			resources.ApplyResources(this.lblBidValue, "lblBidValue");
			this.lblBidValue.Name = "lblBidValue";
			// 
			// lblDateValue
			// 
			resources.ApplyResources(this.lblDateValue, "lblDateValue");
			this.lblDateValue.Name = "lblDateValue";
			// 
			// lblAppliesToValue
			// 
			resources.ApplyResources(this.lblAppliesToValue, "lblAppliesToValue");
			this.lblAppliesToValue.Name = "lblAppliesToValue";
			// 
			// tableLayoutBottomLinks
			// 
			resources.ApplyResources(this.tableLayoutBottomLinks, "tableLayoutBottomLinks");
			this.tableLayoutMain.SetColumnSpan(this.tableLayoutBottomLinks, 3);
			this.tableLayoutBottomLinks.Controls.Add(this.flowPanelRemdiate, 1, 0);
			this.tableLayoutBottomLinks.Controls.Add(this.flowPanelComputersList, 0, 0);
			this.tableLayoutBottomLinks.Name = "tableLayoutBottomLinks";
			// 
			// flowPanelRemdiate
			// 
			resources.ApplyResources(this.flowPanelRemdiate, "flowPanelRemdiate");
			this.flowPanelRemdiate.Name = "flowPanelRemdiate";
			// 
			// flowPanelComputersList
			// 
			this.flowPanelComputersList.Controls.Add(this.lblLinkViewAffected);
			this.flowPanelComputersList.Controls.Add(this.lblLinkViewNotAffected);
			resources.ApplyResources(this.flowPanelComputersList, "flowPanelComputersList");
			this.flowPanelComputersList.Name = "flowPanelComputersList";
			// 
			// lblLinkViewAffected
			// 
			resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
			this.lblLinkViewAffected.Name = "lblLinkViewAffected";
			this.lblLinkViewAffected.TabStop = true;
			this.lblLinkViewAffected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
			// 
			// lblLinkViewNotAffected
			// 
			resources.ApplyResources(this.lblLinkViewNotAffected, "lblLinkViewNotAffected");
			this.lblLinkViewNotAffected.Name = "lblLinkViewNotAffected";
			this.lblLinkViewNotAffected.TabStop = true;
			this.lblLinkViewNotAffected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkViewNotAffected_LinkClicked);
			// 
			// lblNoteField
			// 
			resources.ApplyResources(this.lblNoteField, "lblNoteField");
			this.lblNoteField.Name = "lblNoteField";
			// 
			// lblNoteValue
			// 
			resources.ApplyResources(this.lblNoteValue, "lblNoteValue");
			this.lblNoteValue.MaximumSize = new Size(500, 0);
			this.lblNoteValue.Name = "lblNoteValue";
			this.lblNoteValue.TabStop = true;
			this.lblNoteValue.Tag = "http://www.adobe.com/licensing/";
			this.lblNoteValue.UseCompatibleTextRendering = true;
			// 
			// PatchView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.tableLayoutMain);
			this.Name = "PatchView";
			this.Resize += new EventHandler(this.PatchView_Resize);
			this.tableLayoutMain.ResumeLayout(false);
			this.tableLayoutMain.PerformLayout();
			this.tableLayoutHeader.ResumeLayout(false);
			this.tableLayoutHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRemediate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
			this.tableLayoutBottomLinks.ResumeLayout(false);
			this.tableLayoutBottomLinks.PerformLayout();
			this.flowPanelComputersList.ResumeLayout(false);
			this.flowPanelComputersList.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
