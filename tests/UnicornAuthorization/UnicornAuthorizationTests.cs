/*
 * Tests the licence-key sign-in pieces: the key form's OK button and its private validator, how
 * the authorization client handles token expiry, the status the silent product-key updater prints,
 * and saving a sign-in through the customer information provider. Each test builds its own
 * objects. The last one writes a file under the common application data folder and deletes it in a
 * finally block.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using UnicornAuthorization;
using UnicornAuthorization.Models;
using UnicornAuthorization.Providers;
using Xunit;

namespace Tests.UnicornAuthorization
{
    public class UnicornAuthorizationTests
    {
        [Fact]
        public void KeyFormOpensAndRefusesAnEmptyOrUnknownKey()
        {
            using (var form = new LicenseKeyForm())
            {
                // The form is shown and its message queue pumped once before any control is
                // touched, so the test sees the form as it is after opening.
                form.Show();
                Application.DoEvents();
                // Find searches nested controls, and [0] throws if nothing matches, so renaming
                // either designer control breaks this test.
                var ok = (Button)form.Controls.Find("buttonOK", true)[0];
                var keyBox = (TextBox)form.Controls.Find("textBoxLicenseKey", true)[0];
                keyBox.Text = "ABCD-EFGH";
                Assert.True(ok.Enabled);
                // A key of only whitespace disables OK, while any visible text such as "ABCD-EFGH"
                // enables it.
                keyBox.Text = "  ";
                Assert.False(ok.Enabled);

                // The validator is private and is bound by name, so renaming it or changing it
                // from one string argument to a string result makes the lookup or the Invoke fail.
                var validate = typeof(LicenseKeyForm).GetMethod("ValidateLicenseKey", BindingFlags.NonPublic | BindingFlags.Instance);
                var emptyKeyError = (string)validate.Invoke(form, new object[] { "  " });
                var unknownKeyError = (string)validate.Invoke(form, new object[] { "ABCD-EFGH" });
                Assert.NotEmpty(emptyKeyError);
                Assert.NotEmpty(unknownKeyError);
                // A blank key and a well-formed but unknown key must give different error
                // messages.
                Assert.NotEqual(emptyKeyError, unknownKeyError);
            }
        }

        [Fact]
        public async Task CurrentTokenIsKeptAndAnExpiredOneThatCannotBeRefreshedIsDropped()
        {
            var client = new AuthorizationClient("client");
            var current = new AuthorizationResult { Username = "user", ExpiresUTC = DateTime.UtcNow.AddHours(1) };
            // The expiry is set to now, so it has passed by the time of the check, and a refresh
            // must be attempted with the refresh token.
            var expired = new AuthorizationResult { Username = "user", ExpiresUTC = DateTime.UtcNow, RefreshToken = "refresh" };

            // A token that is still valid comes back as the very same instance.
            Assert.Same(current, await client.CheckAndUpdateAuthorizationToken(current));
            // An expired token whose refresh fails gives null rather than the stale result.
            Assert.Null(await client.CheckAndUpdateAuthorizationToken(expired));
        }

        [Fact]
        public async Task SilentUpdateWithoutAKeyReportsInsufficientData()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output is captured here and restored in finally, even if the update throws.
            Console.SetOut(output);
            try
            {
                await new ProductKeyUpdater().UpdateAsync();
            }
            finally
            {
                Console.SetOut(console);
            }
            // The status is read as an XML element in the captured console text; the test name
            // ties code 3 to insufficient data.
            Assert.Contains("<UpdateStatus>3</UpdateStatus>", output.ToString());
        }

        [Fact]
        public void SavedSignInIsReadBackWithItsTokensProtectedAndTheSameClientId()
        {
            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LANDETRO", "LanGuard 12", "toolcfg_customerinfo.xml");
            try
            {
                var saved = new CustomerInformationProvider();
                // The id is taken for "User" before saving and asked for again as "user" after
                // reading, so the lookup must ignore the username's case.
                var clientId = saved.ClientIdProvider.GetClientId("User");
                saved.AuthorizationResult = new AuthorizationResult { Username = "User", AuthorizationToken = "secret-token", RefreshToken = "secret-refresh" };
                saved.Save();

                // A second provider reads the file written by Save, so both tokens must survive a
                // round trip through disk.
                var read = new CustomerInformationProvider();
                Assert.Equal("secret-token", read.AuthorizationResult.AuthorizationToken);
                Assert.Equal("secret-refresh", read.AuthorizationResult.RefreshToken);
                Assert.Equal(clientId, read.ClientIdProvider.GetClientId("user"));
                // The raw file must not hold the token text, so the tokens are stored protected
                // rather than as plain strings.
                Assert.DoesNotContain("secret", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
