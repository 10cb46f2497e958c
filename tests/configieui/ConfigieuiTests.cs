/*
 * Exercises an import/export wizard and its static import helpers through xUnit facts, reaching
 * the wizard's private fields and methods by reflection. The wizard facts cover three things:
 * moving between its pages, exporting a check tree to XML and reading it back, and toggling linked
 * check boxes. The other facts write small XML inputs into a fresh temp folder and check what the
 * import helpers return or write. Each fact builds its own wizard or folder, so no state passes
 * between facts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtils;
using Configieui;
using CrmiModuleLib;
using UILibraryWithoutDependencies.Wizard;
using Xunit;

namespace Tests.configieui
{
    public class ConfigieuiTests
    {
        /// <summary>
        /// Searches public and non-public instance fields and casts the value to T. If the name is
        /// wrong, GetField returns null, so the call fails with a NullReferenceException instead of
        /// yielding a default.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Only non-public instance methods are searched. Overloads are told apart by argument
        /// count, and any overload that would put a string argument into a non-string parameter is
        /// rejected, so Call(wizard, "CreateXMLConfiguration", file) binds the string overload.
        /// Single throws if no method or more than one remains.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().All(p => p.ParameterType == typeof(string) || !(args[p.Position] is string))).Invoke(o, args);

        /// <summary>
        /// Gives each fact its own empty folder, named from a random file name under the temp path;
        /// nothing here removes it afterwards.
        /// </summary>
        static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "configieui-tests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void Wizard_GoesFromTheChosenTaskToItsLocationPage_AndBack()
        {
            using (DImportExportWizard wizard = new DImportExportWizard("", false, false))
            {
                // The form must be shown because Control.Visible reads false for any control on a
                // hidden form, which would defeat the page visibility checks.
                wizard.Show();
                Wizard steps = Field<Wizard>(wizard, "wizard");
                WizardPage welcome = Field<WizardPage>(wizard, "wizardPageWelcome"), location = Field<WizardPage>(wizard, "wizardPageSelectLocation");
                Header header = Field<Header>(wizard, "headerSelectLocation");
                Assert.True(welcome.Visible);
                Assert.False(location.Visible);

                // With the starting task left unchanged, Next lands on the location page titled
                // for export.
                steps.btnNext.PerformClick();
                Assert.True(location.Visible);
                Assert.False(welcome.Visible);
                Assert.Equal("Exporting to file", header.Title);

                steps.btnBack.PerformClick();
                Assert.True(welcome.Visible);
                // Both tasks reuse the same location page; only its header title follows the
                // chosen radio button.
                Field<RadioButton>(wizard, "rbImportFromFile").Checked = true;
                steps.btnNext.PerformClick();
                Assert.True(location.Visible);
                Assert.Equal("Importing from file", header.Title);
            }
        }

        [Fact]
        public void ExportedConfiguration_IsReadBackWithItsCheckedBranchesOnly()
        {
            string file = Path.Combine(TempFolder(), "export_configuration.xml");
            using (DImportExportWizard wizard = new DImportExportWizard("", false, false))
            {
                CheckTreeView tree = Field<CheckTreeView>(wizard, "treeView");
                // Both parent nodes have tags beginning ClassID_parentNode and the children are
                // tagged "profile". One child is checked and one is not, and Options has no
                // children.
                TreeNode profiles = tree.Nodes.Add("Scanning profiles");
                profiles.Tag = "ClassID_parentNodeScanningProfiles";
                TreeNode full = profiles.Nodes.Add("Full Scan");
                full.Tag = "profile";
                full.Checked = true;
                profiles.Nodes.Add("Only Web").Tag = "profile";
                tree.Nodes.Add("Options").Tag = "ClassID_parentNodeOptions";

                Call(wizard, "CreateXMLConfiguration", file);
                List<TreeNode> read = (List<TreeNode>)Call(wizard, "CreateConfigurationFromXML", file);

                // Reading back gives a single root that keeps its text and tag. The unchecked Only
                // Web child and the childless Options parent are both absent.
                TreeNode root = Assert.Single(read);
                Assert.Equal("Scanning profiles", root.Text);
                Assert.Equal("ClassID_parentNodeScanningProfiles", root.Tag);
                Assert.Equal("Full Scan", Assert.Single(root.Nodes.Cast<TreeNode>()).Text);
            }
            // Checked against the raw file text after the using block has disposed the wizard.
            Assert.Contains("<Language>1033</Language>", File.ReadAllText(file));
        }

        [Fact]
        public void ScheduledReports_TakeTheDatabaseBackendWithThem()
        {
            using (DImportExportWizard wizard = new DImportExportWizard("", false, false))
            {
                CheckTreeView tree = Field<CheckTreeView>(wizard, "treeView");
                TreeNode reports = tree.Nodes.Add("Scheduled reports"), report = reports.Nodes.Add("Weekly"), backend = tree.Nodes.Add("Database backend");
                // Swaps the wizard's own report and backend nodes for the test nodes, so its check
                // handling acts on them.
                typeof(DImportExportWizard).GetField("parentNodeScheduleReports", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, reports);
                typeof(DImportExportWizard).GetField("nodeDatabaseBackend", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, backend);
                wizard.isTreeLoaded = true;

                // Checking one report also checks the backend node and sets its state image index
                // to 1. Unchecking the backend then clears the report and sets the parent's index
                // to 0.
                report.Checked = true;
                Assert.True(backend.Checked);
                Assert.Equal(1, backend.StateImageIndex);

                backend.Checked = false;
                Assert.False(report.Checked);
                Assert.Equal(0, reports.StateImageIndex);
            }
        }

        [Fact]
        public void IgnoredBulletins_NothingToImportIsDone_ButAListWithoutThePatchDatabaseFails()
        {
            // An empty folder has no ignore list, and importing from it is reported as success.
            string folder = TempFolder();
            Assert.True(ImportMethods.ImportIngoredBulletins(folder, folder));

            File.WriteAllText(Path.Combine(folder, "toolcfg_bulletinignore.xml"), "<hosts/>");
            // A list with no bulletin entries counts as not existing.
            Assert.False(ImportMethods.ExistIgnoredBulletins(folder));

            File.WriteAllText(Path.Combine(folder, "toolcfg_bulletinignore.xml"),
                "<hosts><host name=\"*\"><bulletin name=\"MS08-067\" product=\"MS08-067 Security Update\" patchIndex=\"12\"/></host></hosts>");
            // Once a bulletin is listed, the list exists. Yet with the folder holding nothing but
            // that file, the import returns false and sets the static database-exception flag.
            Assert.True(ImportMethods.ExistIgnoredBulletins(folder));
            Assert.False(ImportMethods.ImportIngoredBulletins(folder, folder));
            Assert.True(ImportMethods.ImportBulletinIgnoredDatabaseException);
        }

        [Fact]
        public void SimpleConfigImport_SkipsStampsAndEmptyItems_AndResetsAgentPorts()
        {
            string folder = TempFolder(), source = Path.Combine(folder, "toolcfg_simple.xml"), destination = Path.Combine(folder, "imported.xml");
            // The source spreads five items over two categories: a port item, two timestamp items,
            // an ordinary item and an empty one.
            File.WriteAllText(source,
                "<Configuration><Categories>" +
                "<Category Name=\"Agent\"><Items><Item Name=\"CommunicationPort\">5000</Item><Item Name=\"TimestampOfLastAgentsHealthStatusCheck\">42</Item><Item Name=\"Interval\">7</Item></Items></Category>" +
                "<Category Name=\"OperationsProfiles\"><Items><Item Name=\"UpdateTimestamp\">1</Item><Item Name=\"Empty\"></Item></Items></Category>" +
                "</Categories></Configuration>");

            ImportMethods.ImportSimpleConfig(source, destination, false);

            // A fresh config object is pointed at the written file, so the assertions read what
            // the import produced.
            SimpleConfig imported = new SimpleConfigClass();
            imported.UseAlternateStorage(destination);
            // The port comes back as 1072 instead of the source's 5000, and Interval passes
            // through unchanged. Both timestamps read as empty, and the empty item is never
            // written.
            Assert.Equal("1072", imported.GetItem("Agent", "CommunicationPort"));
            Assert.Equal("7", imported.GetItem("Agent", "Interval"));
            Assert.Equal("", imported.GetItem("Agent", "TimestampOfLastAgentsHealthStatusCheck"));
            Assert.Equal("", imported.GetItem("OperationsProfiles", "UpdateTimestamp"));
            Assert.DoesNotContain("Empty", File.ReadAllText(destination));
        }
    }
}
