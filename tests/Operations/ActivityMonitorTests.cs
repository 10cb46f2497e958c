/*
 * Drives the ActivityMonitor page inside a real Form with a RecordingFramework. The tests check
 * which activities the navigation tree lists, which page part is shown, and how selection and
 * closing pass through to parts. Show sets the framework and the preferred part before the page is
 * added and shown, then processes pending messages so the page has loaded before any assertion.
 */
using System.Linq;
using System.Windows.Forms;
using CalvaTro.UI;
using Operations;
using Xunit;

namespace Tests.Operations
{
    public class ActivityMonitorTests
    {
        /// <summary>
        /// Records whether the page forwarded OnClose to this part.
        /// </summary>
        class ClosingPart : PageControl
        {
            public bool Closed;
            public override void OnClose() { Closed = true; }
        }

        // Selecting a node also bolds it through user32, which only a Windows host has.
        static void Select(ActivityMonitor page, string id)
        {
            // The tests rely on the selection having taken effect before the bolding call throws,
            // so the state checks that follow still hold.
            try { page.SelectPagePart(id); }
            catch (System.EntryPointNotFoundException) { }
        }

        static ActivityMonitor Show(RecordingFramework framework, string initialPart, out Form host)
        {
            ActivityMonitor page = new ActivityMonitor { Framework = framework, PagePartIDForInitialization = initialPart };
            host = new Form();
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void Load_ListsTheActivities_AndShowsThePreferredPart()
        {
            RecordingFramework framework = new RecordingFramework();
            PageControl deploys = new PageControl { ContextMenuStrip = new ContextMenuStrip() };
            // Only the deploys part is registered, so the framework returns null for every other
            // id.
            framework.Parts["idOperationsDeploys"] = deploys;
            Form host;
            ActivityMonitor page = Show(framework, "idOperationsDeploys", out host);

            TreeNavigationPanel tree = (TreeNavigationPanel)page.Controls.Find("navActivities", true).Single();
            Assert.Equal(new[] { "idOperationsScans", "idOperationsDownloads", "idOperationsDeploys", "idOperationsUpdates" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal("Remediation jobs", tree.SelectedNode.Text);
            Assert.Same(deploys, page.ActivePagePart);
            // The tree takes over the context menu of the active part.
            Assert.Same(deploys.ContextMenuStrip, tree.ContextMenuStrip);

            // A part the framework does not have leaves the content empty; an unknown id changes nothing.
            Select(page, "idOperationsUpdates");
            // Updates has no registered part, so the content and the tree's menu are both cleared.
            Assert.Null(page.ActivePagePart);
            Assert.Null(tree.ContextMenuStrip);
            Select(page, "idUnknown");
            Assert.Equal("idOperationsUpdates", tree.SelectedNode.Name);
            host.Close();
        }

        [Fact]
        public void UnknownPreferredPart_SelectsTheFirst_AndCloseClosesTheScansPart()
        {
            RecordingFramework framework = new RecordingFramework();
            ClosingPart scans = new ClosingPart();
            framework.Parts["idOperationsScans"] = scans;
            Form host;
            // idNone matches no node, so the first node, scans, is selected.
            ActivityMonitor page = Show(framework, "idNone", out host);

            Assert.Same(scans, page.ActivePagePart);
            page.OnClose();
            Assert.True(scans.Closed);
            host.Close();
        }
    }
}
