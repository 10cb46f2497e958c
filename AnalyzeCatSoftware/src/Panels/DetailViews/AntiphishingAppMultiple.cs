namespace AnalyzeCatSoftware.Panels.DetailViews
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using AnalyzeCatSoftware.Utils;
	using CommonUtils;
	using NorveRio;

	/// <summary>
	/// Control to fill the detail view for the antiphishing software (multiple).
	/// </summary>
	internal partial class AntiphishingAppMultiple : UserControl
	{
		#region Fields
		/// <summary>
		/// Backing delegate for OnViewAffected. It is null while nothing is subscribed, so the
		/// click handler checks before invoking.
		/// </summary>
		private EventHandler viewAffectedHandler;
		private EventHandler viewNotAffectedHandler;
		private SoftwareInfo software;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public AntiphishingAppMultiple()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Event handler declaration to link lable clicked (antiphishingsofware(Multiple))
		/// </summary>
		public event EventHandler OnViewAffected
		{
			add
			{
				this.viewAffectedHandler += value;
			}

			remove
			{
				this.viewAffectedHandler -= value;
			}
		}

		/// <summary>
		/// Event handler declaration to link lable clicked (antiphishingsofware(Multiple))
		/// </summary>
		public event EventHandler OnViewNotAffected
		{
			add
			{
				this.viewNotAffectedHandler += value;
			}

			remove
			{
				this.viewNotAffectedHandler -= value;
			}
		}

		/// <summary>
		/// DB Connection
		/// </summary>
		internal GenericDbConnection DBConnection { get; set; }

		/// <summary>
		/// Software data
		/// </summary>
		public SoftwareInfo Software
		{
			get
			{
				return this.software;
			}

			set
			{
				// Every assignment refreshes the UI at once. A null value only clears the icon,
				// category and name. DBConnection must be set before a non-null value is assigned;
				// otherwise the query step throws and the refresh stops at the logged error.
				this.software = value;
				this.UpdateUI();
			}
		}

		/// <summary>
		/// Set the text for viewAffected label
		/// </summary>
		public string ViewAffectedText
		{
			set
			{
				this.lblLinkViewAffected.Text = value;
				// Text and TaggedText are kept in step. The tagged form wraps the whole text in a
				// single LINK tag.
				this.lblLinkViewAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
			}
		}

		/// <summary>
		/// Set the text for viewNotAffected label
		/// </summary>
		public string ViewUnaffectedText
		{
			set
			{
				this.lblLinkViewNotAffected.Text = value;
				this.lblLinkViewNotAffected.TaggedText = string.Format("<LINK>{0}</LINK>", value);
			}
		}

		/// <summary>
		/// To display the viewing Affected and Not-Affected computers link
		/// </summary>
		public bool ViewCompsLinksVisible
		{
			set
			{
				// The two links are always shown or hidden together.
				this.lblLinkViewAffected.Visible = value;
				this.lblLinkViewNotAffected.Visible = value;
			}
		}
		#endregion

		#region CommonMethods
		/// <summary>
		/// Clears the contents on UI.
		/// </summary>
		private void ClearUI()
		{
			try
			{
				this.pictureBoxDetail.Image = null;
				this.lblParentCatName.Text = string.Empty;
				this.lblSoftwareName.Text = string.Empty;
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Gets the field value.
		/// </summary>
		/// <param name="strValue">String value.</param>
		/// <returns>Field value.</returns>
		private string GetFieldValue(string strValue)
		{
			// Both null and empty input show the NA resource string.
			if (string.IsNullOrEmpty(strValue))
			{
				return Properties.Resources.IDS_NA;
			}

			return strValue;
		}

		/// <summary>
		/// Updates the User Interface(UI)
		/// </summary>
		private void UpdateUI()
		{
			if (this.software == null)
			{
				ClearUI();
				return;
			}

			try
			{
				// Drops rows left from the previously shown software so they do not carry over.
				UtilMethods.RemoveAllRows(this.tableLayoutRemediationActions);

				DataSet antiphishingDetailSet;

				string caps;

				LsapiDotnet.BrandingLsapi.LoadBrandingString((int)ComputerGroup.BrandingStrings.CONFIGUREPROTECTION);

				// Each value passes through UtilMethods.Deque before it is placed between the
				// single quotes. Version and publisher filters are appended only when set, so an
				// empty value matches any version or publisher.
				string queryDetails = string.Format("SELECT [SOFTWARE].[CAPABILITIES] FROM [SOFTWARE] WHERE [SOFTWARE].[NAME]='{0}'", UtilMethods.Deque(this.software.SoftwareDisplayName));

				if (!string.IsNullOrEmpty(this.software.SoftwareVersion))
				{
					queryDetails += string.Format(" and [Software].[Version]='{0}' ", UtilMethods.Deque(this.software.SoftwareVersion));
				}

				if (!string.IsNullOrEmpty(this.software.SoftwarePublisher))
				{
					queryDetails += string.Format(" and [Software].[VendorName]='{0}' ", UtilMethods.Deque(this.software.SoftwarePublisher));
				}

				antiphishingDetailSet = this.DBConnection.GetDataSet(queryDetails);

				this.lblSoftwareName.Text = this.software.SoftwareDisplayName;

				// If no row matches, caps is left empty instead of reading a missing Rows[0].
				caps = antiphishingDetailSet.Tables[0].Rows.Count > 0 ? antiphishingDetailSet.Tables[0].Rows[0]["Capabilities"].ToString() : "";

				this.pictureBoxDetail.Image = null;

				this.lblSoftwareName.Text = this.software.SoftwareDisplayName;
				this.lblVersionValue.Text = GetFieldValue(this.software.SoftwareVersion);
				this.lblPublisherValue.Text = GetFieldValue(this.software.SoftwarePublisher);

				//For parent category name
				this.lblParentCatName.Text = Properties.Resources.IDS_CategoryAntiphishing;

				this.pictureBoxDetail.Image = Properties.Resources.Antiphishing_32x32;
				// Keeps the not-affected link plus 30 pixels visible. For example, a link Top of
				// 120 gives a MinimumSize of 100 x 150.
				this.MinimumSize = new Size(100, this.lblLinkViewNotAffected.Top + 30);
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}
		#endregion

		#region Events Handler

		/// <summary>
		/// On "LinkClicked" event of link view affected computers, the event will be raised(For Multiple)
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event that triggered the action.</param>
		private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Raised with this control as sender, not the link label.
			if (this.viewAffectedHandler != null)
			{
				this.viewAffectedHandler(this, new EventArgs());
			}
		}

		/// <summary>
		/// On "LinkClicked" event of link view Not affected computers, the event will be raised(For Multiple)
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event that triggered the action.</param>
		private void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.viewNotAffectedHandler != null)
			{
				this.viewNotAffectedHandler(this, new EventArgs());
			}
		}
		#endregion
	}
}
