/*
 * Exercises the remediation page, its deploy pages, remote session tabs and patch confirm dialog
 * inside a real form, reading private controls and calling private handlers by reflection. Host
 * docks the page into a shown form and pumps messages once. Run performs an action, then keeps
 * pumping until a condition holds or 20 seconds pass. Meanwhile it closes each modal window that
 * appears and collects what it showed, so message boxes neither block a test nor go unseen.
 * Background workers are started directly and awaited through Run by their IsBusy flag. Requests
 * to other modules are captured by a recording framework and compared as strings.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RemediationCenter;
using Tests.Operations;
using Xunit;
using RemediationStrings = RemediationCenter.Properties.Resources;

namespace Tests.Remediation
{
    using Rc = global::RemediationCenter.Utils;

    public class RemediationCenterTests
    {
        static T Field<T>(object owner, string name)
        {
            // A name that matches no private instance field makes GetField return null, and the
            // call fails there.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Runs the action and pumps messages until done holds; every window other than the host
        /// that opens modally meanwhile (message boxes, dialogs) is closed, and the texts it showed returned.
        /// </summary>
        static string Run(Form host, Action action, Func<bool> done)
        {
            using TestThreadContext context = TestThreadContext.Install();
            // Collects one "TypeName: text" line per closed window, so tests can look for a
            // message or a dialog type.
            string shown = "";
            // After this limit Run returns even if done never held, and the test's assertions then
            // report the failure.
            DateTime end = DateTime.Now.AddSeconds(20);
            // A Windows Forms timer ticks on this thread's message loop, including the loop of a
            // modal dialog, so it can close windows opened while action is still blocked inside
            // ShowDialog.
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because closing a form changes OpenForms during the
                    // loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Modal).ToList())
                    {
                        // Mono's message box draws its text itself.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // Forms without msgbox_text contribute only their caption, which is why a
                        // dialog is looked for by its type name.
                        shown += box.GetType().Name + ": " + (text != null ? text.GetValue(box) : box.Text) + "\n";
                        box.Close();
                    }
                };
                closer.Start();
                // Runs synchronously; if it opens a modal window, it returns only after the timer
                // has closed it.
                action();
                // done is checked before each pump, so a condition of () => true returns right
                // after the action.
                while (!done() && DateTime.Now < end)
                    Application.DoEvents();
            }
            return shown;
        }

        static RemediationCenterPage Host(RecordingFramework framework, out Form host)
        {
            // The ID matches the module name that the tests' requests address.
            var page = new RemediationCenterPage { Framework = framework, ID = "idRemediate", Dock = DockStyle.Fill };
            host = new Form { Size = new System.Drawing.Size(900, 700) };
            host.Controls.Add(page);
            host.Show();
            // Lets the page's load and handle creation run before any request reaches it.
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void PrepareRemediation_BuildsTheDeployPageOfItsContents()
        {
            Form host;
            var page = Host(new RecordingFramework(), out host);
            // No database answers here: the list comes back empty and the page says why.
            Run(host, () => page.OnRequest("idAnalyzeCat_Vulns", "idRemediate", "@PrepareRemediation", Rc.DeploymentContents.dcServicePacks, "SP2", "Service Pack 2"),
                () => page.ActivePage is DeployMicrosoftPatches shown && Field<Label>(shown, "lblNoItemsTitle").Text == RemediationStrings.IDS_NoItemsMissingSecurityServicePaks);

            // The request replaced the page's active page with a Microsoft patch deploy page.
            var deploy = Assert.IsType<DeployMicrosoftPatches>(page.ActivePage);
            Assert.Equal(RemediationStrings.IDS_DeployServicePacksOption, Field<Label>(deploy, "lblSBPOption1").Text);
            // For service pack contents the bulletin column is hidden.
            Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(deploy, "colBulletin").Visible);
            Label title = Field<Label>(deploy, "lblNoItemsTitle");
            Assert.Equal(RemediationStrings.IDS_NoItemsMissingSecurityServicePaks, title.Text);
            // With an empty list the no-items panel is shown instead of the grid.
            Assert.True(Field<Panel>(deploy, "pnlNoItems").Visible);
            // The same contents asked for again reuse the page.
            page.OnRequest("idAnalyzeCat_Patches", "idRemediate", "PrepareRemediation", Rc.DeploymentContents.dcServicePacks, "SP3", "Service Pack 3");
            // The first request named the method with a leading @ and this one without; both
            // arrive at the same page object.
            Assert.Same(deploy, page.ActivePage);
            host.Close();
        }

        [Fact]
        public void OpenRemoteConnection_TabConnectsThroughTheClient_WhichReportsDisconnected()
        {
            Form host;
            var page = Host(new RecordingFramework(), out host);
            RemoteDesktopControllerTabPage tab = null;
            // Keeps the tab the page adds to its sessions control, since the request itself
            // returns no tab.
            page.tabSessions.ControlAdded += (s, e) => tab = (RemoteDesktopControllerTabPage)e.Control;
            // The call asks for a session to pc-01 as admin with an empty password.
            string call = "<module><call caller=\"Framework\" module=\"idRemediate\\idRemoteDesktopConnections\" method=\"OpenRemoteConnection\" run_in_background=\"0\"><params>" +
                "<param name=\"ServerName\" ID=\"1\" value=\"pc-01\" /><param name=\"UserName\" ID=\"1\" value=\"admin\" /><param name=\"Password\" ID=\"1\" value=\"\" /></params></call></module>";

            // Waits until the tab has been created and then removed from its parent, which happens
            // once the connection has failed.
            string shown = Run(host, () => page.OnRequest("Framework", @"idRemediate\idRemoteDesktopConnections", "@OpenRemoteConnection", call),
                () => tab != null && tab.Parent == null);

            Assert.Equal("pc-01", tab.rdpc.Server);
            Assert.Equal("admin", tab.rdpc.UserName);
            Assert.False(tab.IsConnected);
            // The connection error came up in a modal window that Run closed and recorded.
            Assert.Contains(RemediationStrings.IDS_ConnectionError, shown);
            // The last session's tab closes and the session area is hidden.
            Assert.Equal(0, page.tabSessions.TabCount);
            // With no session left, the sessions control is hidden as well.
            Assert.False(page.tabSessions.Visible);
            host.Close();
        }

        [Fact]
        public void Requests_ForSubPagesGoOn_AndANewJobOpensOnTheJobsPage()
        {
            RecordingFramework framework = new RecordingFramework();
            Form host;
            var page = Host(framework, out host);
            // Drops requests made while the page was being hosted, so only this test's requests
            // are compared.
            framework.Requests.Clear();
            page.OnRequest("idOperations", @"idRemediate\idRemediationJobs", "RefreshRemediationJobs");
            // A new job with id 0 sends nothing: only the forwarded refresh is recorded.
            page.OnRequest("idRemediate", "idRemediate", "RemediationJobsNewJob", 0L);
            Assert.Equal(new[] { "idOperations>idRemediationJobs:RefreshRemediationJobs" }, framework.Requests);

            page.OnRequest("idRemediate", "idRemediate", "RemediationJobsNewJob", 12L);
            // Skip(1) passes over the refresh, and the Substring keeps what follows ':', so
            // "idOperations>idRemediationJobs:RefreshRemediationJobs" becomes
            // "RefreshRemediationJobs".
            Assert.Equal(new[] { "getremediationfromdatabase", "selectremediation", "Show" },
                framework.Requests.Skip(1).Select(r => r.Substring(r.IndexOf(':') + 1)));
            host.Close();
        }

        [Fact]
        public void Start_IsRefusedWithoutAValidLicence_EvenWhenTheConsoleSaysLicensed()
        {
            Form host;
            // The framework reports a licence, but the start handler still refuses, so the test
            // shows it checks the licence some other way.
            var page = Host(new RecordingFramework { IsLicensed = true }, out host);
            var deploy = (DeploySoftwareOESIS)page.ShowDeployPage(Rc.DeploymentContents.dcDeployMalware, null, null);
            MethodInfo start = typeof(DeploySoftwareOESIS).GetMethod("btnSBCStart_Click", BindingFlags.Instance | BindingFlags.NonPublic);

            // The condition is already true, so Run returns once the handler and the message box
            // it opened are done.
            string shown = Run(host, () => start.Invoke(deploy, new object[] { null, EventArgs.Empty }), () => true);

            Assert.Contains(RemediationStrings.Msg_CantUseOptionsLicenseInvalid, shown);
            // The confirm dialog's type name is absent, so it never opened.
            Assert.DoesNotContain("dlgConfirmDeployPatchesSP", shown);
            host.Close();
        }

        [Fact]
        public void CustomSoftwareList_ImportedFromXml_IsExportedTheSame()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string import = Path.Combine(dir, "in.xml"), export = Path.Combine(dir, "out.xml");
            // Two entries; only the second is marked auxiliary.
            File.WriteAllText(import, "<DeploySoftwares><Software><SoftwareLocation>C:\\setup\\tool.msi</SoftwareLocation><Parameters>/quiet</Parameters><Auxiliary>0</Auxiliary></Software>" +
                "<Software><SoftwareLocation>C:\\setup\\tool.ini</SoftwareLocation><Parameters></Parameters><Auxiliary>1</Auxiliary></Software></DeploySoftwares>");
            Form host;
            var page = Host(new RecordingFramework(), out host);
            var deploy = (DeployCustomSoftware)page.ShowDeployPage(Rc.DeploymentContents.dcCustomDeployApp, null, null);
            BackgroundWorker importer = Field<BackgroundWorker>(deploy, "backgroundWorkerImport"), exporter = Field<BackgroundWorker>(deploy, "backgroundWorkerExport");

            Run(host, () => importer.RunWorkerAsync(import), () => !importer.IsBusy);
            // Importing the same file again appends its two entries, making four.
            Run(host, () => importer.RunWorkerAsync(import), () => !importer.IsBusy);
            Run(host, () => exporter.RunWorkerAsync(export), () => !exporter.IsBusy);

            var list = Field<System.Collections.Generic.List<Rc.CustomSoftware>>(deploy, "lstCustomSoftwares");
            // A second import adds after the first, numbering on.
            Assert.Equal(new[] { 0, 1, 2, 3 }, list.Select(s => s.ItemIndex));
            // An Auxiliary of 0 is shown as the "no" text and 1 as the "yes" text.
            Assert.Equal(new[] { RemediationStrings.IDS_NO, RemediationStrings.IDS_YES }, list.Take(2).Select(s => s.AuxiliaryFileText));
            // Reads the export back with the same wrapper type, so it must keep the order and the
            // Auxiliary values of the list.
            var written = (DeploySoftwaresWrapper)new System.Xml.Serialization.XmlSerializer(typeof(DeploySoftwaresWrapper)).Deserialize(new StringReader(File.ReadAllText(export)));
            Assert.Equal(new[] { @"C:\setup\tool.msi", @"C:\setup\tool.ini", @"C:\setup\tool.msi", @"C:\setup\tool.ini" }, written.Softwares.Select(s => s.SoftwareLocation));
            Assert.Equal(new[] { 0, 1, 0, 1 }, written.Softwares.Select(s => s.Auxiliary));
            host.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CustomSoftware_WithAnAmpersand_IsImportedAsExported()
        {
            string file = Path.Combine(Path.GetTempPath(), "rc-" + Guid.NewGuid().ToString("N") + ".xml");
            Form host;
            var page = Host(new RecordingFramework(), out host);
            var deploy = (DeployCustomSoftware)page.ShowDeployPage(Rc.DeploymentContents.dcCustomDeployApp, null, null);
            BackgroundWorker importer = Field<BackgroundWorker>(deploy, "backgroundWorkerImport"), exporter = Field<BackgroundWorker>(deploy, "backgroundWorkerExport");
            var list = Field<System.Collections.Generic.List<Rc.CustomSoftware>>(deploy, "lstCustomSoftwares");
            // Both the path and the parameters hold '&', which must be escaped in the XML written.
            list.Add(new Rc.CustomSoftware { SoftwareName = @"C:\R&D\setup.msi", Parameters = "/log \"a&b.txt\"", AuxiliaryFile = 0 });

            Run(host, () => exporter.RunWorkerAsync(file), () => !exporter.IsBusy);
            // Emptying the list first means whatever is there afterwards came from the import.
            list.Clear();
            Run(host, () => importer.RunWorkerAsync(file), () => !importer.IsBusy);

            Rc.CustomSoftware imported = Assert.Single(list);
            Assert.Equal(@"C:\R&D\setup.msi", imported.SoftwareName);
            Assert.Equal("/log \"a&b.txt\"", imported.Parameters);
            host.Close();
            File.Delete(file);
        }

        [Fact]
        public void ConfirmDialog_TakesTheTickedItemsWithTheirComputers_AndContinueFollowsTheSelection()
        {
            // Each patch gets two ticked computers; only the patch's own tick and index vary.
            Func<string, bool, int, Rc.PatchInfo> patch = (name, ticked, index) => new Rc.PatchInfo
            {
                Name = name, Title = name + " fix", CheckState = ticked, ItemIndex = index,
                Computers = new System.Collections.Generic.List<Rc.ComputerInfo>
                {
                    new Rc.ComputerInfo { ComputerID = 1, ComputerName = "pc-01", CheckState = true, ItemIndex = 0 },
                    new Rc.ComputerInfo { ComputerID = 2, ComputerName = "pc-02", CheckState = true, ItemIndex = 1 },
                }
            };
            var dialog = new dlgConfirmDeployPatchesSP { Framework = new RecordingFramework() };
            dialog.DeployType = Rc.DeploymentContents.dcUninstallPatches;
            // Only the second patch, KB200 at index 1, is ticked.
            dialog.Patches = new System.Collections.Generic.List<Rc.PatchInfo> { patch("KB100", false, 0), patch("KB200", true, 1) };
            Button proceed = Field<Button>(dialog, "btnRemediate");

            // Proceed becomes enabled only once the dialog has taken a ticked patch.
            Run(dialog, () => dialog.Show(), () => proceed.Enabled);

            // Only the ticked patch is taken, numbered by its place in the dialog.
            Rc.PatchInfo taken = Assert.Single(dialog.CheckedPatches);
            // KB200 was built with index 1 but is numbered 0, the first of the taken patches.
            Assert.Equal(new object[] { "KB200", 0 }, new object[] { taken.Name, taken.ItemIndex });
            // The arguments 1 and 2 are what this data gives as ticked patches and their ticked
            // computers.
            Assert.Equal(string.Format(RemediationStrings.IDS_UninstallPatchesConfirmDlg1, 1, 2), Field<Label>(dialog, "lblDescriptionPatchesSP").Text);
            Assert.Equal(RemediationStrings.IDS_UninstallSecurityPatches, dialog.Text);
            // Unticking every patch leaves nothing to deploy.
            Field<ToolStripMenuItem>(dialog, "toolStripMenuItem12").PerformClick();
            // With no patch ticked the deploy button is disabled.
            Assert.False(proceed.Enabled);
            // Unticking in the dialog leaves the list it was given unchanged.
            Assert.True(dialog.Patches[1].CheckState);
            dialog.Close();
        }
    }
}
