using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalvaTro;
using CalvaTro.UI;
using ManagedCoreOP.Utils;

namespace RemediationCenter
{
    /// <summary>
    /// The remediation page (module idRemediate, loaded from remediationcenter.dll): a list of what
    /// can be deployed and, beside it, the deploy page of the chosen kind, created the first time
    /// it is chosen. Other pages ask it to prepare a deployment of an item ("PrepareRemediation":
    /// kind, item name, item title); requests for its sub-pages (remediation jobs, remote desktop
    /// connections) pass through it; a remote desktop connection opens as a tab of its own.
    /// </summary>
    [Page]
    public class RemediationCenterPage : EmptyPageControl
    {
        /// <summary>The kinds the list offers, in its order, with their captions.</summary>
        static readonly KeyValuePair<Utils.DeploymentContents, string>[] Kinds =
        {
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcPatches, Properties.Resources.IDS_DeploySecurityPatches),
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcServicePacks, Properties.Resources.IDS_DeployServicePacks),
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcUninstallPatches, Properties.Resources.IDS_UninstallSecurityPatches),
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcUninstallSPs, Properties.Resources.IDS_UninstallServicePacks),
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcCustomDeployApp, "Deploy custom software"),
            new KeyValuePair<Utils.DeploymentContents, string>(Utils.DeploymentContents.dcDeployMalware, Properties.Resources.IDS_MalwareProtection),
        };

        readonly TreeView navigation = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false, ShowLines = false, ShowRootLines = false };
        readonly Panel content = new Panel { Dock = DockStyle.Fill };
        /// <summary>Open remote desktop sessions; hidden while there are none.</summary>
        internal readonly TabControl tabSessions = new TabControl { Dock = DockStyle.Fill, Visible = false };
        readonly Dictionary<Utils.DeploymentContents, EmptyPageControl> pages = new Dictionary<Utils.DeploymentContents, EmptyPageControl>();
        bool showing;

        public RemediationCenterPage()
        {
            NorveRio.GFILog.InitializeLogging("RemediationCenter", "remediationcenter");
            content.Controls.Add(tabSessions);
            Controls.Add(content);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(navigation);
            foreach (var kind in Kinds)
                navigation.Nodes.Add(new TreeNode(kind.Value) { Tag = kind.Key });
            navigation.AfterSelect += (s, e) =>
            {
                if (!showing)
                    ShowDeployPage((Utils.DeploymentContents)e.Node.Tag, null, null);
            };
        }

        /// <summary>The deploy page shown now, if any.</summary>
        internal EmptyPageControl ActivePage { get; private set; }

        public override void OnLoad()
        {
            ShowDeployPage(Kinds[0].Key, null, null);
        }

        /// <summary>
        /// Shows the deploy page of a kind. A new page loads its list; given an item, the list is
        /// loaded again with only that item ticked.
        /// </summary>
        internal EmptyPageControl ShowDeployPage(Utils.DeploymentContents kind, string itemName, string itemTitle)
        {
            EmptyPageControl page;
            bool created = !pages.TryGetValue(kind, out page);
            if (created)
            {
                if (kind == Utils.DeploymentContents.dcDeployMalware)
                    page = new DeploySoftwareOESIS();
                else if (kind == Utils.DeploymentContents.dcCustomDeployApp)
                    page = new DeployCustomSoftware();
                else if (Kinds.Any(k => k.Key == kind))
                    page = new DeployMicrosoftPatches(kind);
                else
                    return null;
                page.Framework = Framework;
                page.ID = ID;
                page.Dock = DockStyle.Fill;
                pages[kind] = page;
                content.Controls.Add(page);
            }

            DeployMicrosoftPatches patches = page as DeployMicrosoftPatches;
            if (patches != null && (created || !string.IsNullOrEmpty(itemName)))
            {
                patches.PreferredItemName = itemName;
                patches.PreferredItemTitle = itemTitle;
                patches.CalledFromOutside = !string.IsNullOrEmpty(itemName);
                patches.LoadItems(itemName, itemTitle);
            }
            else if (created && page is DeploySoftwareOESIS)
                ((DeploySoftwareOESIS)page).LoadItems();
            else if (created && page is DeployCustomSoftware)
                ((DeployCustomSoftware)page).LoadDatabaseComputers();

            tabSessions.Visible = false;
            page.BringToFront();
            ActivePage = page;
            showing = true;
            navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().First(n => (Utils.DeploymentContents)n.Tag == kind);
            showing = false;
            return page;
        }

        /// <summary>
        /// Opens a remote desktop session to a computer in a tab of its own; the tab closes itself
        /// when the session ends.
        /// </summary>
        internal RemoteDesktopControllerTabPage OpenRemoteConnection(Utils.Machine machine)
        {
            RemoteDesktopControllerTabPage tab = new RemoteDesktopControllerTabPage { Text = machine.MachineName };
            tabSessions.TabPages.Add(tab);
            tabSessions.Visible = true;
            tabSessions.BringToFront();
            tabSessions.SelectedTab = tab;
            tab.CreateControl();
            tab.Connect(machine);
            return tab;
        }

        /// <summary>
        /// Requests for "idRemediate\&lt;sub-page&gt;" go on to that sub-page, except the remote
        /// desktop connection, which opens here. Prepared remediations and new jobs are handled here.
        /// </summary>
        public override object OnRequest(string senderId, string recipientID, string method, params object[] list)
        {
            try
            {
                bool toFront = method.StartsWith("@");
                string name = method.TrimStart('@');
                string[] path = (recipientID ?? "").Split('\\');
                if (name == Mod_Action_Remediate_RDP.MTD_OpenRDC && list.Length > 0 && list[0] is string)
                {
                    Dictionary<string, string> values = global::Utils.ModulesCommunication.moduleType.Load((string)list[0]).call.@params
                        .ToDictionary(p => p.name, p => p.value);
                    string value;
                    OpenRemoteConnection(new Utils.Machine
                    {
                        MachineName = values["ServerName"],
                        UserName = values.TryGetValue("UserName", out value) ? value : "",
                        Password = values.TryGetValue("Password", out value) ? value : ""
                    });
                }
                else if (path.Length > 1)
                {
                    return Framework.SendRequest(senderId, path[path.Length - 1], name, toFront, list);
                }
                else if (name == MTDNames.IDS_PrepareRemediation && list.Length > 0)
                {
                    ShowDeployPage((Utils.DeploymentContents)Convert.ToInt32(list[0]),
                        list.Length > 1 ? list[1] as string : null, list.Length > 2 ? list[2] as string : null);
                }
                else if (name == "RemediationJobsNewJob" && list.Length > 0 && Convert.ToInt64(list[0]) > 0)
                {
                    // The jobs page reads the new job from the database, selects it and is shown.
                    int deploymentsID = Convert.ToInt32(list[0]);
                    Framework.SendRequest(ID, ModuleIDs.Remediation_RemediationJobs, "getremediationfromdatabase", false, deploymentsID);
                    Framework.SendRequest(ID, ModuleIDs.Remediation_RemediationJobs, "selectremediation", false, deploymentsID);
                    Framework.SendRequest(ID, ModuleIDs.Remediation_RemediationJobs, MTDNames.IDS_Show, true);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Request {0} failed: {1}", method, ex.Message);
            }
            return null;
        }
    }
}
