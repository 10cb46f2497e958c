using System.IO;
using System.Resources;
using CalvaTro;
using CalvaTro.UI;
using Microsoft.Win32;
using scanprofiles;
using Tests.Operations;
using Xunit;

namespace Tests.ScanProfilesEditor
{
    public class ScanProfilesTests
    {
        // The editor's start as Main joins it: its product information finds the shipped
        // configuration under <DataDir>\ScanProfiles, whose one page is the one the initializer
        // addresses, with its icon from the program's resources.
        [Fact]
        public void Start_LoadsTheEditorPageFromDataDirScanProfiles()
        {
            string dir = Path.GetDirectoryName(typeof(ScanProfilesFramework).Assembly.Location);
            object dataDir;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security\Config")) { dataDir = key.GetValue("DataDir"); key.SetValue("DataDir", dir); }
            try
            {
                // The colour table is per thread and set on the first thread that used the class; the
                // program has one UI thread, the test runner several.
                typeof(CalvaTro.UI.ToolStrips.DisplayInformation).GetMethod("SetScheme", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                ScanProfilesFramework app = new ScanProfilesFramework();
                Controller controller = (Controller)app.Framework;
                Assert.Equal(dir + @"\ScanProfiles", controller.productInformation.DataPath);
                Assert.True(controller.Initialize((FrmMain)app.MainForm,
                    new ResourceManager("scanprofiles.Properties.Resources", typeof(ScanProfilesFramework).Assembly), new Initializer()));
                var page = Assert.Single(controller.GetPages());
                Assert.Equal("idScanningProfiles", page.ID);
                Assert.NotNull(page.Icon);
            }
            finally
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Security\Config"))
                    if (dataDir == null) key.DeleteValue("DataDir", false); else key.SetValue("DataDir", dataDir);
            }
        }

        // A profile named on the command line is asked of the profiles page; none, no request.
        [Fact]
        public void Initializer_AsksTheProfilesPageToLoadTheGivenProfileOnly()
        {
            RecordingFramework framework = new RecordingFramework();
            Assert.True(new Initializer().RunInitialization(framework));
            Assert.Empty(framework.Requests);

            Assert.True(new Initializer { m_strProfile = "Full Scan" }.RunInitialization(framework));
            Assert.Equal(new[] { "initializer>idScanningProfiles:LoadProfile" }, framework.Requests);
        }
    }
}
