/*
 * Checks how the credentials page fills its controls from stored settings and how it reacts when
 * the logon type changes. A helper stores a secret in password storage and writes the returned id
 * and other options into an option snapshot. It then builds the page on a recording framework.
 * Each fact sends the UpdateCredentials request and reads the page's controls by name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cproxy;
using CrmiModuleLib;
using Tests.Operations;
using Xunit;

namespace Tests.Cproxy
{
    public class CompositeProxyTests
    {
        static T Find<T>(Control page, string name) where T : Control
        {
            // Searches the whole control tree and fails unless exactly one control has the name.
            return (T)page.Controls.Find(name, true).Single();
        }

        static CompositeProxy Page(RecordingFramework framework, int logonType, string user, string secret, string saveCredentials, int useGlobal)
        {
            // A new random data folder on every call keeps one fact's stored settings out of the
            // next.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "cproxy-tests-" + Path.GetRandomFileName());
            PasswordStorageConfig pw = new PasswordStorageConfigClass();
            string id;
            pw.Add(secret, out id);
            pw.LogonType = logonType;
            pw.SaveUpdates("");
            OptionConfig opt = new OptionConfigClass();
            opt.ConnectToSnapshot("");
            opt.SetString("User", user);
            // The option holds the id returned by password storage, not the secret itself, so the
            // page has to resolve the id to show the secret.
            opt.SetString("Password", id);
            opt.SetString("SaveCredentials", saveCredentials);
            opt.SetInteger("UIScanUseGlbCredentials", useGlobal);
            opt.DisconnectSnapshot();
            return new CompositeProxy { Framework = framework };
        }

        [Fact]
        public void UpdateCredentials_LoadsTheStoredKeyFileAccount()
        {
            // Logon type 3 puts the secret in the key-file box, and useGlobal 0 leaves
            // ckUseComputerProfiles checked.
            CompositeProxy page = Page(new RecordingFramework(), 3, "root", "/keys/id_rsa", "1", 0);

            page.OnRequest("test", "UpdateCredentials");

            Assert.Equal(3, Find<ComboBox>(page, "cbUsing").SelectedIndex);
            Assert.Equal("root", Find<TextBox>(page, "edUsername").Text);
            Assert.Equal("/keys/id_rsa", Find<TextBox>(page, "edKeyFile").Text);
            Assert.True(Find<TextBox>(page, "edUsername").Enabled);
            Assert.True(Find<CheckBox>(page, "ckSaveCredentials").Checked);
            Assert.True(Find<CheckBox>(page, "ckUseComputerProfiles").Checked);
        }

        [Fact]
        public void LoggedOnUser_DisablesTheAccountAndReadsInvertedFlags()
        {
            RecordingFramework framework = new RecordingFramework();
            // Here SaveCredentials "0" and useGlobal 1 both come out unchecked, so the profiles
            // box shows the inverse of the stored flag.
            CompositeProxy page = Page(framework, 1, "admin", "secret", "0", 1);
            page.OnRequest("test", "UpdateCredentials");
            Assert.Equal("secret", Find<TextBox>(page, "edPassword").Text);
            Assert.False(Find<CheckBox>(page, "ckSaveCredentials").Checked);
            Assert.False(Find<CheckBox>(page, "ckUseComputerProfiles").Checked);

            // Choosing the logged-on user stores the logon type and tells the scanner view.
            Find<ComboBox>(page, "cbUsing").SelectedIndex = 0;

            Assert.False(Find<TextBox>(page, "edUsername").Enabled);
            // A fresh storage object reads back logon type 0.
            Assert.Equal(0, new PasswordStorageConfigClass().LogonType);
            Assert.Contains(">idSecurityScanner:ChangeCredentials", framework.Requests.Last());
            // Requests other than UpdateCredentials return null.
            Assert.Null(page.OnRequest("test", "Other"));
        }
    }
}
