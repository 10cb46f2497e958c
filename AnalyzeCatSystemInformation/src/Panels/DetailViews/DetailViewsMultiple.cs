/*
 * Shows a detail page for one selected system information item inside an embedded web browser.
 * Assigning Item calls UpdateUI, which creates a new DetailViewXMLDocument, lets the base class
 * build the type-specific entries and adds one or two action links. It then renders the document
 * into the browser. The override methods all write into the shared DVGenerator and read item, so
 * they only work after UpdateUI has created the document. When a link is clicked, the Navigating
 * handler matches the URL fragment and raises OnViewAffected or OnViewNotAffected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DetailViewXMLGenerator;
using Logging;
using ManagedCoreUI;
using AnalyzeCatSystemInformation.Properties;
using AnalyzeCatSystemInformation.Utils;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
	#region Summary

	// DetailViewsMultiple.cs: 
	//
	// Description:
	//  This control is used to load a detail view.

	#endregion

	internal partial class DetailViewsMultiple : DetailViewsControl
	{
		/// <summary>
		/// Replaced on every UpdateUI call, so entries from an earlier item never carry over into
		/// the next page.
		/// </summary>
		private DetailViewXMLDocument DVGenerator;
		private AnalyzeCatSystemInformation.Utils.SystemInformationInfo item;
		private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public event EventHandler OnViewAffected;
		public event EventHandler OnViewNotAffected;
		public HubBetweenProducts.Interfaces.IGenericDbConnection DBConnection { get; set; }

		/// <summary>
		/// UpdateUI reads both captions when Item is assigned, so set them before Item or the links
		/// are built with whatever values they held at that moment.
		/// </summary>
		public string ViewAffectedText;
		public string ViewUnaffectedText;

		#region Constructor

		public DetailViewsMultiple()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public AnalyzeCatSystemInformation.Utils.SystemInformationInfo Item
		{
			get { return item; }
			// Every assignment rebuilds and re-renders the page; assigning null leaves the page
			// already shown unchanged.
			set { this.item = value; this.UpdateUI(); }
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Gives empty fields a visible placeholder: both null and "" return Resources.IDS_NA,
		/// while any other string comes back unchanged.
		/// </summary>
		private string GetFieldValue(string strValue)
		{

			if (string.IsNullOrEmpty(strValue))
				return Resources.IDS_NA;

			return strValue;
		}
		void BuildDetailViews()
		{
			SystemInformationType systemInformationType = Item.SystemInformationType;
			// Items of type OtherTypes get no icon or title entries from here, so their page holds
			// only the action links.
			if (systemInformationType != SystemInformationType.OtherTypes)
			{
				this.BuildCommonDetailViews(Item.SystemInformationType);
			}
		}

		protected override void Shares()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_Shares, "");
			this.DVGenerator.Add("Title", Resources.IDS_Shares, this.item.SystemInformationDisplayName, "");
		}
		
		protected override void Services()
		{
		 
			this.DVGenerator.Add("Icon", "", Resources.PNG_Services, "");
			this.DVGenerator.Add("Title", Resources.IDS_Services, this.item.SystemInformationDisplayName, "");
			// Services adds a display-name row as well as the icon and title entries.
			this.DVGenerator.Add("Item", Resources.IDS_DisplayName, GetFieldValue(item.DisplayName), "");
		}
			protected override void Processes()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_Processes, "");
			this.DVGenerator.Add("Title", Resources.IDS_Processes, this.item.SystemInformationDisplayName, "");
		}
		protected override void Users()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_Users, "");
			this.DVGenerator.Add("Title", Resources.IDS_Users, this.item.SystemInformationDisplayName, "");
		}
		protected override void LogOnUsers()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_LoggedOnUser, "");
			this.DVGenerator.Add("Title", Resources.IDS_LoggedOnUsers, this.item.SystemInformationDisplayName, "");
		}
		protected override void UserGroups()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_UserGroups, "");
			this.DVGenerator.Add("Title", Resources.IDS_UserGroups, this.item.SystemInformationDisplayName, "");
		}
		protected override void Domains()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_TrustedDomain, "");
			this.DVGenerator.Add("Title", Resources.IDS_TrustedDomains, item.SystemInformationDisplayName, "");
		}
		
		protected override void Sessions()
		{
			this.DVGenerator.Add("Icon", "", Resources.PNG_Sessions, "");
			this.DVGenerator.Add("Title", Resources.IDS_Sessions, item.SystemInformationDisplayName, "");
		}

		protected override void MobileDevicePolicies()
		{
			// The helper gets the database connection along with the document and item, so
			// DBConnection must be set before Item for this type.
			DetailViewsHelper.SetMobileDevicePolicies(DVGenerator, item, DBConnection);
		}

		private void UpdateUI()
		{
			if (this.item == null)
				return;

			try
			{
				this.DVGenerator = new DetailViewXMLDocument(Resources.IDS_TabName);
				this.BuildDetailViews();
				// The "#Action_ViewAffected" fragment in this link's URL is the value
				// DetailViewWebBrowser_Navigating matches to raise OnViewAffected.
				this.DVGenerator.Add("ViewComputersLink", "", DetailViewXMLDocument.GetCustomHTML_URL("#Action_ViewAffected", ViewAffectedText, ""), "");

				//The 'View Computers Not Affected' should not be displayed for 'Mobile Device Policy' list
				//as there is no concept for not affected computers. 
				if (this.item.SystemInformationType != SystemInformationType.MobileDevicePolicies)
					this.DVGenerator.Add("ViewComputersLink", "", DetailViewXMLDocument.GetCustomHTML_URL("#Action_ViewUnaffected", ViewUnaffectedText, ""), "");
				this.DVGenerator.SaveAndNavigateIn(this.DetailViewWebBrowser);
			}
			catch (Exception ex)
			{
				// The error is logged and swallowed, so the browser keeps showing the previous
				// page.
				Log.Error(ex);
				return;
			}
		}

		#endregion
		#region Private events

		private void DomainMultiple_SizeChanged(object sender, EventArgs e)
		{
			this.DetailViewWebBrowser.Refresh();
		}

		private void DetailViewWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			
			// The two checks are independent, but a URL can end with only one of the two
			// fragments, so each navigation raises at most one of the events.
			if (e.Url.ToString().EndsWith("#Action_ViewAffected") && this.OnViewAffected != null)
			{
				this.OnViewAffected(this, new EventArgs());
			}

			if (e.Url.ToString().EndsWith("#Action_ViewUnaffected") && this.OnViewNotAffected != null)
			{
				this.OnViewNotAffected(this, new EventArgs());
			}
		}
		#endregion
	}
}
