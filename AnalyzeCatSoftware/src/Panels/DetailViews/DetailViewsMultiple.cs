/*
 * Shows the details of one selected software entry as generated HTML in an embedded web browser,
 * and turns clicks on its action links into events. Assigning Software calls UpdateUI. UpdateUI
 * chooses an icon and a title from the software type and builds a DetailViewXMLDocument with
 * version, publisher, capabilities read through DBConnection, and one or two links, then loads it
 * into the browser. Each link ends in a fragment marker, and the Navigating handler matches the
 * marker to raise OnViewAffected or OnViewNotAffected. DBConnection is read during that rebuild,
 * so it should be assigned before Software.
 */
using System;
using System.Reflection;
using AnalyzeCatSoftware.Properties;
using AnalyzeCatSoftware.Utils;
using DetailViewXMLGenerator;
using Logging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HubBetweenProducts.Interfaces;
using HubBetweenProducts;
using DevExpress.XtraEditors;

namespace AnalyzeCatSoftware.Panels.DetailViews
{
    internal class DetailViewsMultiple : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Link text formats for the affected and unaffected links; UpdateUI resets them on every
        /// rebuild before formatting them with the display name.
        /// </summary>
        private string affectedLinkStr;
        private string unaffectedLinkStr;
        private SoftwareInfo software;
        private IContainer components;
        private WebBrowser DetailViewWebBrowser;
        /// <summary>
        /// Passed unchanged to UtilMethods.GetSoftwareCapabilities on each rebuild; this class
        /// never opens or disposes it.
        /// </summary>
        public IGenericDbConnection DBConnection { get; set; }

        public SoftwareInfo Software
        {
            get { return software; }
            // Every assignment, including assigning the same object again, rebuilds and reloads
            // the whole page. Assigning null leaves the page as it was.
            set
            {
                software = value;
                UpdateUI();
            }
        }

        public DetailViewsMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps each listed SoftwareType to its icon resource. CustomSoftware is not in the map;
        /// UpdateUI handles it separately.
        /// </summary>
        private readonly Dictionary<SoftwareType, string> _softwareTypeIconPathDictionary =
new Dictionary<SoftwareType, string>
{
    {
        SoftwareType.AllApplications,
        Resources.GeneralApplicationPNG
    },
    {
        SoftwareType.UnauthorizedApp,
        Resources.UnauthorizedPNG
    },
    {
        SoftwareType.AntivirusApp,
        Resources.SecurityApplicationsPNG
    },
    {
        SoftwareType.AntispywareApp,
        Resources.AntispywarePNG
    },
    {
        SoftwareType.FirewallApp,
        Resources.FirewallPNG
    },
    {
        SoftwareType.AntiphishingApp,
        Resources.AntipishingPNG    
    },
    {
        SoftwareType.VPNClient,
        Resources.VPNClientPNG
    },
    {
        SoftwareType.BackupApp,
        Resources.BackupPNG
    },
    {
        SoftwareType.WebBrowserApp,
        Resources.WebBrowsersPNG
    },
    {
        SoftwareType.PeerToPeerApp,
        Resources.PeerToPeerPNG
    },
    {
        SoftwareType.PatchManagementApp,
        Resources.PatchManagementPNG
    },
    {
        SoftwareType.InstantMessengerApp,
        Resources.InstantMessengerPNG
    },
    {
        SoftwareType.DeviceAccessControlApp,
        Resources.DeviceAccessControlSoftwarePNG
    },
    {
        SoftwareType.DataLossPreventionApp,
        Resources.DataLossPreventionPNG
    },
    {
        SoftwareType.DiskEncryptionApp,
        Resources.DiskEncryptionPNG
    },
    {
        SoftwareType.HealthAgentApp,
        Resources.HealthCarePNG
    },
    {
        SoftwareType.UrlFilteringApp,
        Resources.UrlFilteringPNG
    },
    {
        SoftwareType.VirtualMachineApp,
        Resources.VirtualMachinePNG
    }
};

        /// <summary>
        /// Title resources keyed the same way as the icon map, so both maps cover the same eighteen
        /// types.
        /// </summary>
        private readonly Dictionary<SoftwareType, string> _softwareTypeTitleDictionary =
            new Dictionary<SoftwareType, string>
            {
                {
                    SoftwareType.AllApplications,
                    Resources.IDS_CategoryGeneralApplication
                },
                {
                    SoftwareType.UnauthorizedApp,
                    Resources.IDS_SoftwareTypeUnauthorizedApp
                },
                {
                    SoftwareType.AntivirusApp,
                    Resources.IDS_CategoryAntivirus
                },
                {
                    SoftwareType.AntispywareApp,
                    Resources.IDS_CategoryAntispyware
                },
                {
                    SoftwareType.FirewallApp,
                    Resources.IDS_CategoryFirewall
                },
                {
                    SoftwareType.AntiphishingApp,
                    Resources.IDS_CategoryAntiphishing
                },
                {
                    SoftwareType.VPNClient,
                    Resources.IDS_CategoryVPNClient
                },
                {
                    SoftwareType.BackupApp,
                    Resources.IDS_CategoryBackup
                },
                {
                    SoftwareType.WebBrowserApp,
                    Resources.IDS_CategoryWebBrowser
                },
                {
                    SoftwareType.PeerToPeerApp,
                    Resources.IDS_CategoryPeerToPeer
                },
                {
                    SoftwareType.PatchManagementApp,
                    Resources.IDS_CategoryPatchManagement
                },
                {
                    SoftwareType.InstantMessengerApp,
                    Resources.IDS_CategoryInstantMessenger
                },
                {
                    SoftwareType.DeviceAccessControlApp,
                    Resources.IDS_CategoryDeviceAccessControl
                },
                {
                    SoftwareType.DataLossPreventionApp,
                    Resources.IDS_CategoryDataLossPrevention
                },
                {
                    SoftwareType.DiskEncryptionApp,
                    Resources.IDS_CategoryDiskEncryption
                },
                {
                    SoftwareType.HealthAgentApp,
                    Resources.IDS_CategoryHealthAgent
                },
                {
                    SoftwareType.UrlFilteringApp,
                    Resources.IDS_CategoryURLFiltering
                },
                {
                    SoftwareType.VirtualMachineApp,
                    Resources.IDS_CategoryVirtualMachine
                }
            };

        /// <summary>
        /// These are kept across rebuilds. A type found in neither map keeps the icon and title of
        /// the previous software, or empty strings on the first call.
        /// </summary>
        private string iconPath = string.Empty;
        private string title = string.Empty;

        /// <summary>
        /// Replaces null or empty text with the N/A resource so the page never shows a blank value.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }
            else
            {
                return strValue;
            }
        }

        /// <summary>
        /// Builds the page in a fixed order: icon, title, version, publisher, remediation actions,
        /// affected link, and then, except for unauthorized apps, the unaffected link.
        /// </summary>
        private void UpdateUI()
        {
            if (software == null)
            {
                return;
            }
            // Any exception during the build is only logged. The browser then keeps showing
            // whatever it showed before.
            try
            {
                string vendorValue;
                string versionValue;

                affectedLinkStr = Resources.IDS_ViewAffectedCompGeneralApp;
                unaffectedLinkStr = Resources.IDS_ViewUnaffectedCompGeneralApp;

                if (_softwareTypeIconPathDictionary.ContainsKey(software.SoftwareType))
                {
                    iconPath = _softwareTypeIconPathDictionary[software.SoftwareType];
                }
                if (_softwareTypeTitleDictionary.ContainsKey(software.SoftwareType))
                {
                    title = _softwareTypeTitleDictionary[software.SoftwareType];
                }
                // CustomSoftware overrides the map lookups and splits on the category name. The
                // operating-system category gets the OS icon and title, and any other category
                // gets the general application icon with the custom software title.
                if (software.SoftwareType == SoftwareType.CustomSoftware)
                {
                    if(software.CategoryName != Resources.IDS_SoftwareTypeOperatingSystem)
                    {
                        iconPath = Resources.GeneralApplicationPNG;
                        title = Resources.IDS_CategoryCustomSoftware;
                    }
                    else
                    {
                        iconPath = Resources.OperatingSystemPNG;
                        title = Resources.IDS_CategoryOperatingSystem;
                    }
                }

                DetailViewXMLDocument detailViewXMLDoc = new DetailViewXMLDocument(Resources.IDS_TabName);
                detailViewXMLDoc.Add("Icon", string.Empty, iconPath);
                // The title row pairs the category title with the display name, which is passed as
                // is, without the N/A substitution.
                detailViewXMLDoc.Add("Title", title, software.SoftwareDisplayName);

                versionValue = GetFieldValue(software.SoftwareVersion);
                detailViewXMLDoc.Add("Item", Resources.Version, versionValue);
                vendorValue = GetFieldValue(software.SoftwarePublisher);
                detailViewXMLDoc.Add("Item", Resources.Publisher, vendorValue);
                // Passes the raw version and publisher, not the N/A-substituted values, so the
                // lookup sees null or empty input unchanged.
                string capabilities = UtilMethods.GetSoftwareCapabilities(this.DBConnection, software.SoftwareDisplayName, software.SoftwareVersion, software.SoftwarePublisher);
                
                detailViewXMLDoc.Add("MultiLineItem", Resources.RemediationActions, capabilities);
                // The fragment "#Action_ViewAffected" is the marker that
                // DetailViewWebBrowser_Navigating checks for; the link and the handler must use
                // the same string.
                string viewAffectedLink = DetailViewXMLGenerator.DetailViewXMLDocument.GetCustomHTML_URL(
                    "#Action_ViewAffected", string.Format(affectedLinkStr, software.SoftwareDisplayName), "");
                detailViewXMLDoc.Add("ViewComputersLink", string.Empty, viewAffectedLink);

                // Unauthorized apps get only the affected link, so OnViewNotAffected cannot be
                // raised from their page.
                if (software.SoftwareType != SoftwareType.UnauthorizedApp)
                {
                    string viewUnaffectedLink = DetailViewXMLGenerator.DetailViewXMLDocument.GetCustomHTML_URL(
                        "#Action_ViewUnaffected", string.Format(unaffectedLinkStr, software.SoftwareDisplayName), "");
                    detailViewXMLDoc.Add("ViewComputersLink", string.Empty, viewUnaffectedLink);
                }
                // Writes the built document and navigates the browser to it. That navigation also
                // passes through the Navigating handler, but its URL carries neither marker.
                detailViewXMLDoc.SaveAndNavigateIn(DetailViewWebBrowser);
            }
            catch (Exception e)
            {
                // Logs the exception instead of rethrowing it, so callers assigning Software never
                // see a failure.
                Log.Error(e);
            }
        }

        #region Private Event Handlers

        /// <summary>
        /// Reloads the page on every resize so the HTML lays out again at the new size.
        /// </summary>
        private void DetailViewsMultiple_SizeChanged(object sender, EventArgs e)
        {
            DetailViewWebBrowser.Refresh();
        }

        /// <summary>
        /// Matches the end of the URL against the two markers. For example, a click whose URL ends
        /// in "#Action_ViewUnaffected" fails the first test, because the case and prefix differ,
        /// and raises only OnViewNotAffected. Navigation itself is left to continue.
        /// </summary>
        private void DetailViewWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString().EndsWith("#Action_ViewAffected") && OnViewAffected != null)
            {
                OnViewAffected(this, new EventArgs());
            }
            if (e.Url.ToString().EndsWith("#Action_ViewUnaffected") && OnViewNotAffected != null)
            {
                OnViewNotAffected(this, new EventArgs());
            }
        }

        #endregion Private Event Handlers

        #region Public Events

        /// <summary>
        /// Raised with this control as the sender and empty event args; a handler with no
        /// subscriber is simply skipped.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        #endregion Public Events

        #region Component Designer generated code

        /// <summary>
        /// Disposes the container only when called from Dispose, and never from a finalizer, then
        /// lets the base class dispose child controls such as the browser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the browser as a ManagedCoreUI.LanguardWebBrowser typed as WebBrowser. Layout
        /// and text come from the resource file, and the Navigating and SizeChanged handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailViewsMultiple));
            this.DetailViewWebBrowser = new ManagedCoreUI.LanguardWebBrowser();
            this.SuspendLayout();
            // 
            // DetailViewWebBrowser
            // 
            resources.ApplyResources(this.DetailViewWebBrowser, "DetailViewWebBrowser");
            this.DetailViewWebBrowser.MinimumSize = new Size(20, 20);
            this.DetailViewWebBrowser.Name = "DetailViewWebBrowser";
            this.DetailViewWebBrowser.Navigating += new WebBrowserNavigatingEventHandler(this.DetailViewWebBrowser_Navigating);
            // 
            // DetailViewsMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.DetailViewWebBrowser);
            this.Name = "AntiphishingAppMultiple";
            this.SizeChanged += new EventHandler(this.DetailViewsMultiple_SizeChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
