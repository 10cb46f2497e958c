/*
 * Shows an embedded browser whose content depends on the page ID: a fixed XML template from the
 * data directory, or an XML list of scan profiles built from a profile-configuration COM object
 * and saved to disk. OnSelect marks the page active and calls LoadFirstPage, which shows only the
 * task links and menu items that fit the ID and picks the file to load. While the page is active,
 * OnRequest rebuilds the profile list through ReloadProfilesPage. Clicks inside the rendered page
 * arrive as navigations to "#" anchors, and webBrowser1_Navigating turns them into actions: set
 * the active profile, open the profile editor, or send framework requests to other pages. Most
 * methods catch any exception, log its message and carry on rather than throw.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Security.Permissions;

using CalvaTro;
using CalvaTro.UI;

using NorveRio;

using CRMIMODULELib;
using LsapiDotnet;


namespace geninfo
{
	/// <summary>Page that shows the product Feature Overview tasks.</summary>
	[PagePart]
	public class GenInfo : PageControl
	{
		/// <summary>
		/// Owns contextMenuStrip1, which InitializeComponent creates with this container, so
		/// Dispose releases the menu through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser1;
		/// <summary>
		/// Task panel that LoadFirstPage removes from navigationControl and adds back only for IDs
		/// that have tasks.
		/// </summary>
		private CalvaTro.UI.ActionsNavigationPanel actnavCommonTasks;
		private CalvaTro.UI.ActionLinkLabel ctManageScanProfiles;
		private CalvaTro.UI.ActionLinkLabel ctPatchADeployment;
		private CalvaTro.UI.ActionLinkLabel ctAppManagement;
		private CalvaTro.UI.ActionLinkLabel ctPatchADownload;
		private ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// These four menu items mirror the four link labels above; LoadFirstPage keeps each pair's
		/// visibility the same, and both members of a pair call the same helper.
		/// </summary>
		private ToolStripMenuItem scanningProfilesManagementToolStripMenuItem;
		private ToolStripMenuItem managePatchAutodeploymentToolStripMenuItem;
		private ToolStripMenuItem manageAutomaticApplicationsUninstallToolStripMenuItem;
		private ToolStripMenuItem configureMSPatchAutodownloadToolStripMenuItem;

        // Called through win32 API.
        [DllImport("kernel32.dll", EntryPoint = "CallNamedPipe", SetLastError = true)]
        public static extern bool CallNamedPipe(string lpNamedPipeName, IntPtr lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize, ref UInt32 lpBytesRead, UInt32 nTimeOut);

		/// <summary>
		/// InitializeComponent runs first, so if it throws, the logging setup is skipped as well
		/// and only the catch block runs.
		/// </summary>
		public GenInfo()
		{
			try
			{
				InitializeComponent();

                LANDETROLog.InitializeLogging("GenInfo", "configtools");
            }
			catch (Exception exception)
			{				
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
			}
		}

		/// <summary>
		/// "UpdateProfilesList" and "Refresh" are handled the same way. Both rebuild the profile
		/// XML and reload the browser, but only on the three category pages and only while the page
		/// is selected. Other methods and IDs are ignored, and the result is always null.
		/// </summary>
		public override object OnRequest(string senderId, string method, params object[] list)
		{
            try
            {
                if (method == "UpdateProfilesList")
                {
                    if (ID == "idScanProfiles_Complete" || ID == "idScanProfiles_Vulnerability" || ID == "idScanProfiles_NSAudit")
                    {
                        // A page that is not selected is skipped here; it rebuilds its list anyway
                        // when OnSelect calls LoadFirstPage.
                        if (isActive)
                        {
                            ReloadProfilesPage();
                        }
                    }
                }
                if (method == "Refresh")
                {
                    if (ID == "idScanProfiles_Complete" || ID == "idScanProfiles_Vulnerability" || ID == "idScanProfiles_NSAudit")
                    {
                        if (isActive)
                        {
                            ReloadProfilesPage();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
            return null;
		}

        /// <summary>Called when the page is selected.</summary>
		public override void OnSelect()
		{
            try
            {
                // Sets the flag that OnRequest checks before reloading, then builds and shows the
                // content for this page's ID.
                isActive = true;
                LoadFirstPage();
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
		}

		/// <summary>Called when the page is no longer selected.</summary>
		public override void OnLeave()
		{
            try
            {
                // Clearing the flag stops OnRequest from regenerating the file and renavigating a
                // hidden page.
                isActive = false;
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
		}

		/// <summary>Called just before the page has closed and is being removed from memory.</summary>
		public override void OnClose()
		{
            try
            {
                // The browser is hidden before it is disposed, and Dispose is skipped if the
                // control is already being disposed.
                if (webBrowser1 != null)
                {
                    webBrowser1.Visible = false;
                    if (!webBrowser1.Disposing)
                    {
                        webBrowser1.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
		}

        /// <summary>Called when the user has requested help to be shown.  Can return false if the plug-in doesn't want to be the handler of this event.</summary>
        public override bool OnContextHelp()
        {
            // Each known page ID opens its own help topic and returns true. Any other ID goes to
            // the base class, whose result is returned as is.
            switch (this.ID)
            {
                case "idScanProfiles":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_ScanningProfiles);
                    break;
                case "idScanProfiles_Complete":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_ScanningProfiles_CCScans);
                    break;
                case "idScanProfiles_NSAudit":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_ScanningProfiles_NSAudit);
                    break;
                case "idScanProfiles_Vulnerability":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_ScanningProfiles_VulnAsses);
                    break;
                case "idRemediationMsUpdates":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_SecurityUpdates);
                    break;
                case "idGeneral":
                    ManagedCoreOP.HelpLauncher.Launch(this, geninfo.Properties.InternalStrings.HelpTopic_FAQ);
                    break;
                default:
                    return base.OnContextHelp();
            }
            return true;
        }

		/// <summary>
		/// Hides every task link and menu item and removes the task panel first, so that nothing
		/// from an earlier selection stays visible. The switch then turns on only what fits this
		/// ID, re-adds the panel, and picks the file that the browser navigates to.
		/// </summary>
		private void LoadFirstPage()
		{
            try
            {
                string localPath = "";

                // Hide navigation bar controls
                actnavCommonTasks.Visible = false;
                navigationControl.Controls.Remove(actnavCommonTasks);
                ctManageScanProfiles.Visible = false;
                ctAppManagement.Visible = false;
                ctPatchADeployment.Visible = false;
                ctPatchADownload.Visible = false;
                scanningProfilesManagementToolStripMenuItem.Visible = false;
                manageAutomaticApplicationsUninstallToolStripMenuItem.Visible = false;
                managePatchAutodeploymentToolStripMenuItem.Visible = false;
                configureMSPatchAutodownloadToolStripMenuItem.Visible = false;

                // The three category IDs pass 1, 2 and 3 to GenerateProfilesXML. "idGeneral" and
                // unknown IDs never re-add the task panel, and unknown IDs fall back to the
                // category 1 list.
                switch (ID)
                {
                    case "idScanProfiles_Complete":
                        actnavCommonTasks.Visible = true;
                        ctManageScanProfiles.Visible = true;
                        scanningProfilesManagementToolStripMenuItem.Visible = true;
                        localPath = GenerateProfilesXML(1);
                        navigationControl.Controls.Add(actnavCommonTasks);

                        break;

                    case "idScanProfiles_Vulnerability":
                        actnavCommonTasks.Visible = true;
                        ctManageScanProfiles.Visible = true;
                        scanningProfilesManagementToolStripMenuItem.Visible = true;
                        localPath = GenerateProfilesXML(2);
                        navigationControl.Controls.Add(actnavCommonTasks);

                        break;

                    case "idScanProfiles_NSAudit":
                        actnavCommonTasks.Visible = true;
                        ctManageScanProfiles.Visible = true;
                        scanningProfilesManagementToolStripMenuItem.Visible = true;
                        localPath = GenerateProfilesXML(3);
                        navigationControl.Controls.Add(actnavCommonTasks);

                        break;

                    case "idScanProfiles":
                        actnavCommonTasks.Visible = true;
                        ctManageScanProfiles.Visible = true;
                        scanningProfilesManagementToolStripMenuItem.Visible = true;
                        // The format puts no separator between the data directory and "Templates",
                        // so GetDataDir must return a path that ends with one.
                        localPath = string.Format("{0}Templates\\template_scanningprofiles.xml", Utils.ProductDirectories.GetDataDir());
                        navigationControl.Controls.Add(actnavCommonTasks);

                        break;

                    case "idRemediationMsUpdates":
                        actnavCommonTasks.Visible = true;
                        ctPatchADeployment.Visible = true;
                        ctPatchADownload.Visible = true;
                        managePatchAutodeploymentToolStripMenuItem.Visible = true;
                        configureMSPatchAutodownloadToolStripMenuItem.Visible = true;
                        localPath = string.Format("{0}Templates\\template_remediationmsupdates.xml", Utils.ProductDirectories.GetDataDir());
                        navigationControl.Controls.Add(actnavCommonTasks);
                        break;

                    case "idGeneral":
                        
                        localPath = string.Format("{0}Templates\\template_general.xml", Utils.ProductDirectories.GetDataDir());
                        break;

                    default:
                        localPath = GenerateProfilesXML(1);
                        break;
                }

                // For the category IDs this is the file GenerateProfilesXML just wrote; for the
                // other IDs it is a template that already exists on disk.
                webBrowser1.Navigate(localPath);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
		}


		/// <summary>
		/// Passes the name on to NotifyThroughNamedPipe and drops its bool result; exceptions are
		/// logged here.
		/// </summary>
		private void EditProfile(string ProfileName)
		{
            try
            {
                NotifyThroughNamedPipe(ProfileName);
            }
			catch (Exception exception)
			{				
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
			}
		}


		/// <summary>
		/// Builds a &lt;profiles&gt; document in which each profile becomes &lt;profile&gt; with
		/// &lt;name&gt;, &lt;description&gt; and &lt;active&gt; children, grouped under one
		/// &lt;category&gt; element per category name. The document is saved as
		/// Templates\generated_profiles.xml and that path is returned. Every category writes to the
		/// same file, so each call overwrites the last list. On any exception the return value is
		/// "".
		/// </summary>
		private string GenerateProfilesXML(int Category)
		{
            string localPath = "";

            try
            {
                string strProfName = "";
                string strCat = "";
                string strDesc = "";
                string ActiveProfileName = "";

                LoadStringsLsapi resources = new LoadStringsLsapi();
                resources.Initialize("ScanProfilesUI");

                XmlNode profilesNode;
                XmlDocument xmlDoc = new XmlDocument();
                // The xml-stylesheet instruction makes the browser render the saved file with
                // profiles.xsl, which is resolved relative to the file's own folder.
                xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\" ?><?xml-stylesheet type=\"text/xsl\" href=\"profiles.xsl\"?><profiles/>");

                profilesNode = xmlDoc.SelectSingleNode("//profiles");
                ProfileConfig CurProfilesListHandle = new ProfileConfigClass();

                // Order matters: connect, read the active profile name, apply the category filter,
                // and only then start enumerating. GetFirst and GetNext put the current name into
                // strProfName, and the loop stops when that name comes back null.
                CurProfilesListHandle.ConnectToSnapshot("");
                CurProfilesListHandle.GetActiveProfile(ref ActiveProfileName);
                CurProfilesListHandle.FilterByCategory(Category);
                CurProfilesListHandle.GetFirst(ref strProfName);

                while (strProfName != null)
                {
                    // Category and description belong to the current profile, so they must be read
                    // before GetNext moves the cursor on.
                    CurProfilesListHandle.GetProfileCategory(out strCat);
                    CurProfilesListHandle.GetProfileDescription(out strDesc);
                    XmlElement profileNode = xmlDoc.CreateElement("profile");
                    XmlElement profileSubNode = xmlDoc.CreateElement("name");
                    // The initial "name" text is only a placeholder; it is replaced by the profile
                    // name on the next line, as are the placeholders for description and active
                    // below.
                    XmlText profileSubTextNode = xmlDoc.CreateTextNode("name");
                    profileSubTextNode.Value = strProfName;
                    profileSubNode.AppendChild(profileSubTextNode);
                    profileNode.AppendChild(profileSubNode);
                    profileSubNode = xmlDoc.CreateElement("description");
                    profileSubTextNode = xmlDoc.CreateTextNode("description");
                    profileSubTextNode.Value = strDesc;
                    profileSubNode.AppendChild(profileSubTextNode);
                    profileNode.AppendChild(profileSubNode);
                    profileSubNode = xmlDoc.CreateElement("active");
                    profileSubTextNode = xmlDoc.CreateTextNode("active");
                    // The comparison is case-sensitive, so a name that differs from the active
                    // profile only by case gets "0".
                    if (string.Compare(ActiveProfileName, strProfName) == 0)
                    {
                        profileSubTextNode.Value = "1";
                    }
                    else
                    {
                        profileSubTextNode.Value = "0";
                    }
                    profileSubNode.AppendChild(profileSubTextNode);
                    profileNode.AppendChild(profileSubNode);

                    // Categories appear in the order they are first met, and profiles keep the
                    // enumeration order within their category. For example, A in X, B in Y and C
                    // in X give <category X> holding A and C, then <category Y> holding B.
                    XmlNode currentCatNode = profilesNode.SelectSingleNode("category[@name=\"" + strCat + "\"]");
                    if (currentCatNode == null)
                    {
                        XmlElement catNode = xmlDoc.CreateElement("category");
                        catNode.SetAttribute("name", strCat);
                        // The id attribute is set only when the category element is first created.
                        // It is chosen by a case-insensitive match against localized category
                        // names loaded from "ScanProfilesUI"; a name that matches neither gets
                        // "CompleteScansCategory".
                        if (string.Compare(strCat, resources.LoadStringFromLSAPI("IDS_ProfileCat_VulnerabilitiesScanning"), true) == 0)
                        {
                            catNode.SetAttribute("id", "VulnerabilityScanningCategory");
                        }
                        else if (string.Compare(strCat, resources.LoadStringFromLSAPI("IDS_ProfileCat_SystemInformationRetrieval"), true) == 0)
                        {
                            catNode.SetAttribute("id", "NetworkAndSoftwareAuditCategory");
                        }
                        else
                        {
                            catNode.SetAttribute("id", "CompleteScansCategory");
                        }
                        catNode.AppendChild(profileNode);
                        profilesNode.AppendChild(catNode);
                    }
                    else
                    {
                        currentCatNode.AppendChild(profileNode);
                    }
 
                    CurProfilesListHandle.GetNext(ref strProfName);
                }
                // The snapshot is released only after the loop; the file is then written to the
                // fixed path under the data directory.
                CurProfilesListHandle.DisconnectSnapshot();
                localPath = string.Format("{0}Templates\\generated_profiles.xml", Utils.ProductDirectories.GetDataDir());
                xmlDoc.Save(localPath);
            }
            catch (Exception exception)
            {				
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
            return localPath;
		}

        /*****************************************
         * This routine call the NamedPipe given *
         * it's ProfileName.                     *
         *****************************************/
        private bool NotifyThroughNamedPipe(string ProfileName)
        {
            bool Success = false;
            try
            {
                TProfilePipeBuffer InBuffer, OutBuffer;
                IntPtr InBufferPtr, OutBufferPtr;
                UInt32 ByteRead = 0;

                InBuffer.strProfileName = new Byte[512];
                OutBuffer.strProfileName = new Byte[512];

                IntPtr TempBuffer = Marshal.StringToHGlobalUni(ProfileName);
                // The length counts the terminating null character and is capped at the buffer
                // size. "Full Scan" has 9 characters, giving (9+1)*2 = 20 bytes; the rest of the
                // zeroed array stays zero. A 300-character name gives 602 bytes, capped at 512, so
                // only 256 characters are sent and no terminator.
                int CopyLength = Math.Min(512, (ProfileName.Length + 1) * 2);
                Marshal.Copy(TempBuffer, InBuffer.strProfileName, 0, CopyLength);
                Marshal.Copy(TempBuffer, OutBuffer.strProfileName, 0, CopyLength);
                Marshal.FreeHGlobal(TempBuffer);

                // The struct's marshaling layout sets both the size allocated and the byte count
                // passed to CallNamedPipe.
                InBufferPtr = Marshal.AllocHGlobal(Marshal.SizeOf(InBuffer));
                OutBufferPtr = Marshal.AllocHGlobal(Marshal.SizeOf(OutBuffer));

                Marshal.StructureToPtr(InBuffer, InBufferPtr, false);
                Marshal.StructureToPtr(OutBuffer, OutBufferPtr, false);

                // The pipe name joins three branding strings with "_" and "." and adds
                // "_profiles_editor"; the "\\.\pipe\" prefix below puts it on the local machine.
                string pipeName = LsapiDotnet.BrandingLsapi.LoadBrandingString(6) + "_" + LsapiDotnet.BrandingLsapi.LoadBrandingString(8) + "." + LsapiDotnet.BrandingLsapi.LoadBrandingString(9) + "_profiles_editor";

                // CallNamedPipe connects, writes, reads one reply and closes in a single call; 100
                // is how many milliseconds it waits for a free pipe instance.
                if (CallNamedPipe("\\\\.\\pipe\\" + pipeName, InBufferPtr, Marshal.SizeOf(InBuffer), InBufferPtr, Marshal.SizeOf(OutBuffer), ref ByteRead, 100))
                {
                    pipeName = "";
                }
                else
                {
                    int err = Marshal.GetLastWin32Error();
                    pipeName = "";
                }

                Marshal.FreeHGlobal(InBufferPtr);
                Marshal.FreeHGlobal(OutBufferPtr);

            }
			catch (Exception exception)
			{				
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
			}
            return Success;
        }

        /// <summary>
        /// Only the three category IDs rebuild the list. For any other ID, or when generation fails
        /// and returns "", localPath stays empty and the browser is left alone.
        /// </summary>
        private void ReloadProfilesPage()
        {
            try
            {
                string localPath = "";
                switch (ID)
                {
                    case "idScanProfiles_Complete":
                        localPath = GenerateProfilesXML(1);
                        break;

                    case "idScanProfiles_Vulnerability":
                        localPath = GenerateProfilesXML(2);
                        break;

                    case "idScanProfiles_NSAudit":
                        localPath = GenerateProfilesXML(3);
                        break;                        
                }
                if (localPath.Length > 0)
                {
                    webBrowser1.Navigate(localPath);
                }
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Starts scanprofiles.exe from the main application directory without arguments and does
        /// not wait for it. The path is concatenated directly, so the directory string must end
        /// with a separator.
        /// </summary>
        private void CallScanProfilesEditor()
        {
            try
            {
                Process extProcess = new Process();
                extProcess.StartInfo.FileName = Utils.ProductDirectories.GetMainAppDir() + "scanprofiles.exe";
                extProcess.Start();
            }
            catch (Exception exception)
            {				
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Sends a framework request with this page's ID as sender; the target here is
        /// "idRemediationDeployment". The Call helpers below differ only in the target string, and
        /// each logs its own exceptions.
        /// </summary>
        private void CallPatchADeployment()
        {
            try
            {
                Framework.SendRequest(ID, "idRemediationDeployment", "", true, true);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Targets "PatchAutodownloadUI", used by both the auto-download link and its menu item.
        /// </summary>
        private void CallPatchADownload()
        {
            try
            {
                Framework.SendRequest(ID, "PatchAutodownloadUI", "", true, true);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Targets "idAutoUninstallValidation"; reached from the app-management link, menu item and
        /// anchor.
        /// </summary>
        private void CallAppManagement()
        {
            try
            {
                Framework.SendRequest(ID, "idAutoUninstallValidation", "", true, true);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Reached only from the "ACTION_GEN_Version" anchor in the browser page.
        /// </summary>
        private void CallDorvalixVersion()
        {
            try
            {
                Framework.SendRequest(ID, "DORVALIXVersion", "", true, true);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Reached only from the "ACTION_GEN_Licensing" anchor in the browser page.
        /// </summary>
        private void CallDorvalixLicense()
        {
            try
            {
                Framework.SendRequest(ID, "DORVALIXLicense", "", true, true);
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Quotes one argument by the usual Windows command-line rules, so the started process
        /// receives the profile name as a single argument.
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            // Doubles any backslashes that come just before a quote and escapes the quote. For x\"
            // the match is \" and the replacement is \\\", giving x\\\".
            string escaped = Regex.Replace(argument, "(\\\\*)\"", "$1$1\\\"");
            // Doubles trailing backslashes so they cannot escape the closing quote: a"b\ becomes
            // a\"b\\ and is returned as "a\"b\\".
            escaped = Regex.Replace(escaped, "(\\\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// Logs every navigation. URLs without "#" load normally, which lets the template or
        /// generated file itself open. For anchors, the checks below are separate ifs, not
        /// else-ifs, so an anchor that matches several patterns runs each matching action. Setting
        /// e.Cancel keeps the browser on the current page.
        /// </summary>
        private void webBrowser1_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            try
            {
                LANDETROLog.LogInfo("Navigating to: {0}", e.Url.OriginalString);

                if (e.Url.OriginalString.Contains("#") == false)
                {
                    return;
                }

                // Only the last path segment is split, and a segment with more than one "#" is
                // logged and ignored.
                string sFileName = System.IO.Path.GetFileName(e.Url.OriginalString);

                string[] splt = sFileName.Split('#');
                if (splt.Length != 2)
                {
                    LANDETROLog.LogError("Failed to extract anchor from url: {0}. Original url: {1}. Number of split strings: {2}", sFileName, e.Url.OriginalString, splt.Length);
                    return;
                }

                string sAnchor = splt[1];

                // Unescape the anchor name
                sAnchor = Uri.UnescapeDataString(sAnchor);
                LANDETROLog.LogInfo("Anchor: {0}", sAnchor);

                // This check must come before the "LINK_ID_" check, because this prefix also
                // contains "LINK_ID_". Once the prefix is stripped, the later checks see only the
                // profile name. The new active profile is saved, the pipe is sent "*", and the
                // list is rebuilt so its active flags are current.
                if (sAnchor.Contains("LINK_ID_SET_ACTIVE_"))
                {
                    sAnchor = sAnchor.Replace("LINK_ID_SET_ACTIVE_", "");
                    ProfileConfig CurProfileConfigHandle = new ProfileConfigClass();

                    CurProfileConfigHandle.ConnectToSnapshot("");
                    CurProfileConfigHandle.SetActiveProfile(sAnchor);
                    CurProfileConfigHandle.DisconnectSnapshot();
                    NotifyThroughNamedPipe("*");
                    e.Cancel = true;
                    ReloadProfilesPage();
                }

                // Check to see if it is one of the links inside of the page.
                if (sAnchor.Contains("LINK_ID_"))
                {
                    // Extract the profile name which is the part of the anchor after the "LINK_ID_" prefix.
                    sAnchor = sAnchor.Replace("LINK_ID_", "");
                    // Sends the profile name over the pipe, then starts the editor with the quoted
                    // name as its single argument.
                    EditProfile(sAnchor);

                    sAnchor = sAnchor.Replace("LINK_ID_", "");

                    Process extProcess = new Process();
                    extProcess.StartInfo.FileName = Utils.ProductDirectories.GetMainAppDir() + "scanprofiles.exe";
                    extProcess.StartInfo.Arguments = QuoteArgument(sAnchor);
                    extProcess.Start();
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_Profiles_CCScans"))
                {
                    // Requests the Complete category page by its page ID, the same ID that
                    // LoadFirstPage maps to category 1.
                    Framework.SendRequest(ID, "idScanProfiles_Complete", "", true, true);
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_Profiles_VulnAsses"))
                {
                    Framework.SendRequest(ID, "idScanProfiles_Vulnerability", "", true, true);
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_Profiles_NetSoft"))
                {
                    Framework.SendRequest(ID, "idScanProfiles_NSAudit", "", true, true);
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_RMD_AppUinst"))
                {
                    // The remaining actions reuse the Call helpers that the task links and menu
                    // items also use.
                    CallAppManagement();
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_RMD_AutoDeploy"))
                {
                    CallPatchADeployment();
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_RMD_AutoDwnl"))
                {
                    CallPatchADownload();
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_GEN_Version"))
                {
                    CallDorvalixVersion();
                    e.Cancel = true;
                }
                if (sAnchor.Contains("ACTION_GEN_Licensing"))
                {
                    CallDorvalixLicense();
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
				LANDETROLog.LogError("Exception caught: {0}", exception.Message);				
            }
        }

        /// <summary>
        /// Link handlers for the task panel; the manage-profiles link starts the editor without a
        /// profile name.
        /// </summary>
        private void actLinkManageScanProfiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallScanProfilesEditor();
        }

        private void ctPatchADeployment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallPatchADeployment();
        }

        private void ctAppManagement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallAppManagement();
        }

        private void ctPatchADownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallPatchADownload();
        }

        /// <summary>
        /// Context menu handlers; each calls the same helper as the matching link, and
        /// LoadFirstPage sets their visibility per page.
        /// </summary>
        private void scanningProfilesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallScanProfilesEditor();
        }

        private void managePatchAutodeploymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallPatchADeployment();
        }

        private void manageAutomaticApplicationsUninstallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallAppManagement();
        }

        private void configureMSPatchAutodownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallPatchADownload();
        }

		/// <summary>
		/// Releases the container that owns the context menu. Child controls, including the browser
		/// inside panelPageContent, are left to the base Control.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.</summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(geninfo.GenInfo));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.actnavCommonTasks = new CalvaTro.UI.ActionsNavigationPanel();
            this.ctManageScanProfiles = new CalvaTro.UI.ActionLinkLabel();
            this.ctAppManagement = new CalvaTro.UI.ActionLinkLabel();
            this.ctPatchADeployment = new CalvaTro.UI.ActionLinkLabel();
            this.ctPatchADownload = new CalvaTro.UI.ActionLinkLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.scanningProfilesManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageAutomaticApplicationsUninstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managePatchAutodeploymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureMSPatchAutodownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationControl.SuspendLayout();
            this.panelPageContent.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationControl
            // 
            this.navigationControl.Controls.Add(this.actnavCommonTasks);
            resources.ApplyResources(this.navigationControl, "navigationControl");
            this.navigationControl.Controls.SetChildIndex(this.actnavCommonTasks, 0);
            this.navigationControl.Controls.SetChildIndex(this.panelPlaceHolder, 0);
            // 
            // panelPageContent
            // 
            this.panelPageContent.Controls.Add(this.webBrowser1);
            resources.ApplyResources(this.panelPageContent, "panelPageContent");
            // 
            // panelPlaceHolder
            // 
            resources.ApplyResources(this.panelPlaceHolder, "panelPlaceHolder");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // actnavCommonTasks
            // 
            this.actnavCommonTasks.ActionsList.Add(this.ctManageScanProfiles);
            this.actnavCommonTasks.ActionsList.Add(this.ctAppManagement);
            this.actnavCommonTasks.ActionsList.Add(this.ctPatchADeployment);
            this.actnavCommonTasks.ActionsList.Add(this.ctPatchADownload);
            this.actnavCommonTasks.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.actnavCommonTasks, "actnavCommonTasks");
            this.actnavCommonTasks.Name = "actnavCommonTasks";
            // 
            // ctManageScanProfiles
            // 
            resources.ApplyResources(this.ctManageScanProfiles, "ctManageScanProfiles");
            this.ctManageScanProfiles.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.ctManageScanProfiles.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ctManageScanProfiles.Name = "ctManageScanProfiles";
            this.ctManageScanProfiles.StartsGroup = false;
            this.ctManageScanProfiles.TabStop = true;
            this.ctManageScanProfiles.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.ctManageScanProfiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.actLinkManageScanProfiles_LinkClicked);
            // 
            // ctAppManagement
            // 
            resources.ApplyResources(this.ctAppManagement, "ctAppManagement");
            this.ctAppManagement.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.ctAppManagement.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ctAppManagement.Name = "ctAppManagement";
            this.ctAppManagement.StartsGroup = false;
            this.ctAppManagement.TabStop = true;
            this.ctAppManagement.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.ctAppManagement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctAppManagement_LinkClicked);
            // 
            // ctPatchADeployment
            // 
            resources.ApplyResources(this.ctPatchADeployment, "ctPatchADeployment");
            this.ctPatchADeployment.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.ctPatchADeployment.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ctPatchADeployment.Name = "ctPatchADeployment";
            this.ctPatchADeployment.StartsGroup = false;
            this.ctPatchADeployment.TabStop = true;
            this.ctPatchADeployment.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.ctPatchADeployment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctPatchADeployment_LinkClicked);
            // 
            // ctPatchADownload
            // 
            resources.ApplyResources(this.ctPatchADownload, "ctPatchADownload");
            this.ctPatchADownload.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.ctPatchADownload.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ctPatchADownload.Name = "ctPatchADownload";
            this.ctPatchADownload.StartsGroup = false;
            this.ctPatchADownload.TabStop = true;
            this.ctPatchADownload.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.ctPatchADownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ctPatchADownload_LinkClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanningProfilesManagementToolStripMenuItem,
            this.manageAutomaticApplicationsUninstallToolStripMenuItem,
            this.managePatchAutodeploymentToolStripMenuItem,
            this.configureMSPatchAutodownloadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // scanningProfilesManagementToolStripMenuItem
            // 
            this.scanningProfilesManagementToolStripMenuItem.Name = "scanningProfilesManagementToolStripMenuItem";
            resources.ApplyResources(this.scanningProfilesManagementToolStripMenuItem, "scanningProfilesManagementToolStripMenuItem");
            this.scanningProfilesManagementToolStripMenuItem.Click += new System.EventHandler(this.scanningProfilesManagementToolStripMenuItem_Click);
            // 
            // manageAutomaticApplicationsUninstallToolStripMenuItem
            // 
            this.manageAutomaticApplicationsUninstallToolStripMenuItem.Name = "manageAutomaticApplicationsUninstallToolStripMenuItem";
            resources.ApplyResources(this.manageAutomaticApplicationsUninstallToolStripMenuItem, "manageAutomaticApplicationsUninstallToolStripMenuItem");
            this.manageAutomaticApplicationsUninstallToolStripMenuItem.Click += new System.EventHandler(this.manageAutomaticApplicationsUninstallToolStripMenuItem_Click);
            // 
            // managePatchAutodeploymentToolStripMenuItem
            // 
            this.managePatchAutodeploymentToolStripMenuItem.Name = "managePatchAutodeploymentToolStripMenuItem";
            resources.ApplyResources(this.managePatchAutodeploymentToolStripMenuItem, "managePatchAutodeploymentToolStripMenuItem");
            this.managePatchAutodeploymentToolStripMenuItem.Click += new System.EventHandler(this.managePatchAutodeploymentToolStripMenuItem_Click);
            // 
            // configureMSPatchAutodownloadToolStripMenuItem
            // 
            this.configureMSPatchAutodownloadToolStripMenuItem.Name = "configureMSPatchAutodownloadToolStripMenuItem";
            resources.ApplyResources(this.configureMSPatchAutodownloadToolStripMenuItem, "configureMSPatchAutodownloadToolStripMenuItem");
            this.configureMSPatchAutodownloadToolStripMenuItem.Click += new System.EventHandler(this.configureMSPatchAutodownloadToolStripMenuItem_Click);
            // 
            // GenInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "GenInfo";
            this.SplitterPosition = 232;
            this.Controls.SetChildIndex(this.navigationControl, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            this.Controls.SetChildIndex(this.panelPageContent, 0);
            this.navigationControl.ResumeLayout(false);
            this.panelPageContent.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
