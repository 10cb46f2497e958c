/*
 * Tests the GenInfo page, hosted in a plain Form with a RecordingFramework that logs the requests
 * the page sends. Profiles writes profiles.xml into a new data folder on each call as the page's
 * input; the page's output is generated_profiles.xml in the product Templates folder, which
 * ListedProfiles reads back as name=active pairs. Link clicks are imitated by invoking the private
 * Navigating handler through reflection and reading e.Cancel, which is true when the page handled
 * the link itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CRMIMODULELib;
using geninfo;
using Tests.Operations;
using Xunit;

namespace Tests.GenInfoPart
{
    public class GenInfoTests
    {
        /// <summary>
        /// A fixed path outside the temp folders, so each check of it depends on the page having
        /// just rebuilt the file.
        /// </summary>
        static readonly string Generated = Path.Combine(Utils.ProductDirectories.GetDataDir(), "Templates", "generated_profiles.xml");

        /// <summary>
        /// nameCategory is read in pairs, name then category: ("Full", "1", "Vuln A", "2") gives
        /// two profiles, and an odd trailing value is dropped by the integer division.
        /// </summary>
        static void Profiles(string active, params string[] nameCategory)
        {
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "geninfo-tests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(ConfigStore.DataFolder);
            new XDocument(new XElement("engineconfig",
                new XElement("item", new XElement("k", "ActiveProfile"), new XElement("v", active)),
                Enumerable.Range(0, nameCategory.Length / 2).Select(i => new XElement("item",
                    new XElement("k", "profile"), new XElement("k", nameCategory[2 * i]), new XElement("k", "category"), new XElement("v", nameCategory[2 * i + 1])))))
                .Save(Path.Combine(ConfigStore.DataFolder, "profiles.xml"));
        }

        /// <summary>
        /// The page is added to a shown host form so its controls get handles; the caller closes
        /// host when done.
        /// </summary>
        static GenInfo Show(string id, RecordingFramework framework, out Form host)
        {
            GenInfo page = new GenInfo { ID = id, Framework = framework };
            host = new Form();
            host.Controls.Add(page);
            host.Show();
            return page;
        }

        static string[] ListedProfiles()
        {
            return XDocument.Load(Generated).Descendants("profile").Select(p => (string)p.Element("name") + "=" + (string)p.Element("active")).ToArray();
        }

        [Fact]
        public void CategoryPage_ListsItsProfiles_AndRebuildsOnRefreshOnlyWhileShown()
        {
            // Three profiles, two of them in category 2; the vulnerability page lists only those
            // two, with Vuln B as the active one.
            Profiles("Vuln B", "Full", "1", "Vuln A", "2", "Vuln B", "2");
            Form host;
            GenInfo page = Show("idScanProfiles_Vulnerability", new RecordingFramework(), out host);

            page.OnSelect();
            Assert.Equal(new[] { "Vuln A=0", "Vuln B=1" }, ListedProfiles());
            Assert.True(page.Controls.Find("ctManageScanProfiles", true).Single().Visible);
            Assert.False(page.Controls.Find("ctPatchADownload", true).Single().Visible);

            // New input plus a Refresh request while the page is selected makes it rebuild the
            // list.
            Profiles("Vuln A", "Vuln A", "2");
            page.OnRequest("test", "Refresh");
            Assert.Equal(new[] { "Vuln A=1" }, ListedProfiles());

            // After OnLeave, UpdateProfilesList does not rebuild, so the list written before
            // stays.
            page.OnLeave();
            Profiles("", "Vuln C", "2");
            page.OnRequest("test", "UpdateProfilesList");
            Assert.Equal(new[] { "Vuln A=1" }, ListedProfiles());
            host.Close();
        }

        [Fact]
        public void PageLinks_SendTheirRequests_SetActiveChangesTheProfile()
        {
            Profiles("Full", "Full", "1", "Quick", "1");
            RecordingFramework framework = new RecordingFramework();
            Form host;
            GenInfo page = Show("idScanProfiles_Complete", framework, out host);
            page.OnSelect();
            // Invoked with a null sender for each imitated click.
            MethodInfo navigating = typeof(GenInfo).GetMethod("webBrowser1_Navigating", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, bool> click = url =>
            {
                WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri(url), "");
                navigating.Invoke(page, new object[] { null, e });
                return e.Cancel;
            };

            Assert.True(click("file:///data/Templates/template_general.xml#ACTION_GEN_Licensing"));
            Assert.True(click("file:///data/Templates/template_remediationmsupdates.xml#ACTION_RMD_AutoDwnl"));
            // Each handled anchor sends one request of the form page id, '>', command, ':',
            // recorded in click order.
            Assert.Equal(new[] { "idScanProfiles_Complete>DORVALIXLicense:", "idScanProfiles_Complete>PatchAutodownloadUI:" }, framework.Requests);

            // Anything but exactly one anchor is left to the browser.
            Assert.False(click("file:///data/Templates/template_general.xml"));
            Assert.False(click("file:///data/Templates/a.xml#ACTION_GEN_Version#x"));
            Assert.Equal(2, framework.Requests.Count);

            // A set-active link changes the stored active profile and regenerates the list at
            // once.
            Assert.True(click("file:///data/Templates/generated_profiles.xml#LINK_ID_SET_ACTIVE_Quick"));
            string active = null;
            new ProfileConfigClass().GetActiveProfile(ref active);
            Assert.Equal("Quick", active);
            Assert.Equal(new[] { "Full=0", "Quick=1" }, ListedProfiles());
            host.Close();
        }
    }
}
