namespace UnicornAuthorization
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using log4net;
    using UnicornAuthorization.Configuration;
    using UnicornAuthorization.Helpers;
    using UnicornAuthorization.Models;
    using UnicornAuthorization.Providers;

    #endregion

    public partial class LicenseKeyForm : Form
    {
        #region Constants

        // ReSharper disable InconsistentNaming
        private const string SIGNUPURL = "http://go.vendor.example/?pageid=accountform";
        private const string SIGNUPURL_DE = "http://go.vendor.example/?pageid=lan_trial_dl_de";
        private const string SIGNUPURL_ES = "http://go.vendor.example/?pageid=lan_trial_dl_hispana";
        private const string SIGNUPURL_FR = "http://go.vendor.example/?pageid=lan_trial_dl_france";
        private const string SIGNUPURL_IT = "http://go.vendor.example/?pageid=lan_trial_dl_italia";
        private const string SIGNUPURL_NL = "http://go.vendor.example/?pageid=lan_trial_dl_nl";

        private const string FORGOT_PASSWORD_URL = "http://go.vendor.example/?pageid=accountspwd";

        private const string TELL_ME_MORE_URL = "http://go.vendor.example/?pageid=LanGuardHelp#cshid=License";
        private const string TELL_ME_MORE_URL_DE = "http://go.vendor.example/?pageid=LanGuardHelp&lang=de#cshid=License";
        private const string TELL_ME_MORE_URL_IT = "http://go.vendor.example/?pageid=LanGuardHelp&lang=it#cshid=License";
        private const string TELL_ME_MORE_URL_JP = "http://go.vendor.example/?pageid=LanGuardHelp&lang=jp#cshid=License";
        private const string TELL_ME_MORE_URL_CN = "http://go.vendor.example/?pageid=LanGuardHelp&lang=cn#cshid=License";
        private const string TELL_ME_MORE_URL_TW = "http://go.vendor.example/?pageid=LanGuardHelp&lang=tw#cshid=License";
        // ReSharper restore InconsistentNaming

        private const int UNAUTHORIZED = -401;

        /// <summary>
        /// Registration result code meaning the client id is already registered. It is treated as a
        /// success.
        /// </summary>
        private const int CLIENTIDEXISTS = -60110;

        // 1 Boolean   TRUE if key usage timelimit is exceeded /   FALSE Otherwise
        private const int PRODUCT_EXPIRED = 1;

        // 0 Boolean   TRUE if key usage timelimit is exceeded /   FALSE Otherwise
        private const int PRODUCT_NOT_EXPIRED = 0;

        // Boolean   TRUE if Key valid with month parameter/   FALSE Otherwise
        private const int KEY_VALID = 1;

        // Boolean   TRUE if Key valid with month parameter/   FALSE Otherwise
        private const int KEY_INVALID = 0;

        #endregion Constants

        #region Properties

        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ICustomerInformationProvider customerInformationProvider;
        private readonly IAuthorizationResultMapper authorizationResultMapper;
        private readonly IAuthorizationConfiguration authorizationConfiguration;

        /// <summary>
        /// Gets or sets the authorization result.
        /// </summary>
        /// <value>The authorization result.</value>
        public AuthorizationResult AuthorizationResult { get; set; }

        /// <summary>
        /// Gets or sets the client id provider.
        /// </summary>
        /// <value>The client id provider.</value>
        public IClientIdProvider ClientIdProvider { get; set; }

        /// <summary>
        /// Gets or sets the Username.
        /// </summary>
        /// <value>The username.</value>
        public string Username
        {
            // Trimmed so that leading or trailing spaces never reach the client id or the server.
            get { return this.textBoxUserName.Text.Trim(); }
            set { this.textBoxUserName.Text = value; }
        }

        /// <summary>
        /// Gets or sets the Password.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            // Not trimmed, because spaces may be part of the password.
            get { return this.textBoxPassword.Text; }
        }

        /// <summary>
        /// Gets or sets the ProductKey.
        /// </summary>
        /// <value>The product key.</value>
        public string ProductKey
        {
            get { return this.textBoxLicenseKey.Text; }
            set { this.textBoxLicenseKey.Text = value; }
        }

        /// <summary>
        /// Gets or sets the last update available keys request.
        /// </summary>
        /// <value>The last update available keys request.</value>
        protected UpdateAvailableKeysRequest LastUpdateAvailableKeysRequest { get; set; }

        /// <summary>
        /// Gets the customer license.
        /// </summary>
        /// <value>The license.</value>
        public Unicorn.AccountsApi.Client.Models.License License
        {
            get
            {
                // Null whenever nothing is selected, including after ClearAvailableKeys.
                var licenseView = comboBoxAvailableKeys.SelectedItem as LicenseView;
                if (licenseView == null)
                {
                    return null;
                }
                return licenseView.License;
            }
        }

        #endregion Properties

        #region Constructors

        public LicenseKeyForm()
        {
            this.InitializeComponent();

            // The providers are created here rather than injected, so every form reads and saves
            // the same stored customer information.
            this.customerInformationProvider = new CustomerInformationProvider();
            this.authorizationResultMapper = new AuthorizationResultMapper();
            this.authorizationConfiguration = new AuthorizationConfiguration();

            this.AccountAuthorizing += this.LicenseKeyForm_AccountAuthorizing;
            this.AccountAuthorized += this.LicenseKeyForm_AccountAuthorized;
            this.AccountRegistered += this.LicenseKeyForm_AccountRegistered;
            this.AccountLicenseUpdating += this.LicenseKeyForm_AccountLicenseUpdating;
            this.AccountLicenseUpdated += this.LicenseKeyForm_AccountLicenseUpdated;
        }

        /// <summary>
        /// Handles the AccountLicenseUpdated event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenseKeyForm_AccountLicenseUpdated(object sender, EventArgs e)
        {
            Log.Info(new { Message = "Account license is updated.", this.Username });

            // Restores the cursor set to a wait cursor by the AccountAuthorizing handler and by
            // ProcessCustomerInformation.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the AccountLicenseUpdating event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenseKeyForm_AccountLicenseUpdating(object sender, EventArgs e)
        {
            Log.Info(new { Message = "Account license is updating.", this.Username });
        }

        /// <summary>
        /// Handles the AccountRegistered event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenseKeyForm_AccountRegistered(object sender, EventArgs e)
        {
            Log.Info(new { Message = "Account is registered.", this.Username });
        }

        /// <summary>
        /// Handles the AccountAuthorized event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="UnicornAuthorization.Models.AuthorizedEventArgs"/> instance containing the event data.</param>
        protected virtual async void LicenseKeyForm_AccountAuthorized(object sender, AuthorizedEventArgs e)
        {
            Log.Info(new { Message = "Account is authorized.", this.Username });

            if (e.IsSuccess)
            {
                // On success the license list is loaded with the new token and client id. On
                // failure it is cleared, so no key from an earlier sign-in can stay selected.
                await this.UpdateAvailableKeys(new UpdateAvailableKeysRequest() { AuthorizationToken = e.AuthorizationResult.AuthorizationToken, ClientId = e.ClientId });
            }
            else
            {
                this.ClearAvailableKeys();
            }
        }

        /// <summary>
        /// Handles the AccountAuthorizing event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LicenseKeyForm_AccountAuthorizing(object sender, EventArgs e)
        {
            Log.Info(new { Message = "Account is authorizing.", this.Username });

            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Handles the Shown event of the LicenseKeyForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual async void LicenseKeyForm_Shown(object sender, EventArgs e)
        {
            await this.ProcessCustomerInformation();
        }

        /// <summary>
        /// Runs once the form is shown. The key from the command line always fills the key box.
        /// Licenses are loaded without a password only when a stored result with a user name exists
        /// and its token can be checked or renewed.
        /// </summary>
        private async Task ProcessCustomerInformation()
        {
            this.Cursor = Cursors.WaitCursor;

            this.ProductKey = CommandLineArgsHelper.GetProductKey();

            if (this.customerInformationProvider.AuthorizationResult == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            if (string.IsNullOrEmpty(this.customerInformationProvider.AuthorizationResult.Username))
            {
                this.Cursor = Cursors.Default;
                return;
            }

            this.Username = this.customerInformationProvider.AuthorizationResult.Username;

            var clientId = this.customerInformationProvider.ClientIdProvider.GetClientId(this.customerInformationProvider.AuthorizationResult.Username);

            // A null result means the stored token could not be used. The user then has to sign in
            // again with the Sync button.
            var authorizationResult = await new AuthorizationClient(clientId).CheckAndUpdateAuthorizationToken(this.customerInformationProvider.AuthorizationResult);
            if (authorizationResult != null)
            {
                // The command-line key is passed along so that a matching account license is
                // preselected.
                await this.UpdateAvailableKeys(new UpdateAvailableKeysRequest() { AuthorizationToken = authorizationResult.AuthorizationToken, ClientId = clientId, ProductKey = this.ProductKey });
            }

            // Reached on both paths, so the wait cursor set at the start is always reset.
            this.Cursor = Cursors.Default;
        }

        private bool ValidateAccoundCredentials()
        {
            if (string.IsNullOrWhiteSpace(this.textBoxUserName.Text))
            {
                MessageBox.Show(Resources.AuthenticationControl.Error_EmptyUsername, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxUserName.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(this.textBoxPassword.Text))
            {
                MessageBox.Show(Resources.AuthenticationControl.Error_EmptyPassword, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBoxPassword.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Async void because it is an event handler. It is also called from the Enter key in the
        /// user name box, so a second request can start while one is still running.
        /// </summary>
        private async void buttonSync_Click(object sender, EventArgs e)
        {
            if (!this.ValidateAccoundCredentials())
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The previous result is cleared before the sign-in starts, so a failed attempt never
            // leaves an older account's token to be saved by CloseWithResult.
            this.AuthorizationResult = null;
            this.OnAccountAuthorizing(new EventArgs());

            // The client id comes from the trimmed user name, so the same account always gets the
            // same id in this flow.
            var clientId = this.customerInformationProvider.ClientIdProvider.GetClientId(this.Username);

            var authorizationClient = new AuthorizationClient(clientId, this.authorizationConfiguration, this.authorizationResultMapper);

            var registerProductResponse = await authorizationClient.RegisterProductAsync(this.Username, this.Password);
            // A failed registration is tolerated when the code is CLIENTIDEXISTS, so a client id
            // that is already registered still goes on to sign-in. Any other failure stops here,
            // and only UNAUTHORIZED gets the wrong-credentials message.
            if (!registerProductResponse.Result.IsSuccess && registerProductResponse.Result.Code != CLIENTIDEXISTS)
            {
                this.OnAccountAuthorized(new AuthorizedEventArgs { IsSuccess = false, AuthorizationResult = null });
                MessageBox.Show(registerProductResponse.Result.Code == UNAUTHORIZED ? Resources.AuthenticationControl.Error_InvalidUsernamePasswordPair : Resources.AuthenticationControl.Error_UnknownLoginError, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }
            // Raised both for a new registration and when the client id already exists.
            this.OnAccountRegistered(new EventArgs());

            var authorizationResponse = await authorizationClient.AuthorizeAsync(this.Username, this.Password);
            if (!authorizationResponse.Result.IsSuccess)
            {
                this.OnAccountAuthorized(new AuthorizedEventArgs { IsSuccess = false, AuthorizationResult = null });
                // The server's message is shown when one is given, and a generic login error
                // otherwise.
                MessageBox.Show(string.IsNullOrEmpty(authorizationResponse.Result.Message) ? Resources.AuthenticationControl.Error_UnknownLoginError : authorizationResponse.Result.Message, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }

            this.AuthorizationResult = new AuthorizationResult { Username = this.Username };
            // The user name is set first, and the mapper fills in the rest from the response.
            authorizationResultMapper.Map(this.AuthorizationResult, authorizationResponse);
            this.OnAccountAuthorized(new AuthorizedEventArgs { IsSuccess = true, AuthorizationResult = this.AuthorizationResult, ClientId = clientId });
        }

        /// <summary>
        /// Updates the available keys.
        /// </summary>
        /// <param name="request">The <see cref="UpdateAvailableKeysRequest"/>.</param>
        public async Task UpdateAvailableKeys(UpdateAvailableKeysRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            this.OnAccountLicenseUpdating(new EventArgs());

            // The old list is cleared before the request, so a failed or empty response never
            // leaves stale keys selectable.
            this.ClearAvailableKeys();

            // The request is kept even when it later fails.
            this.LastUpdateAvailableKeysRequest = request;

            var authorizationClient = new AuthorizationClient(request.ClientId, this.authorizationConfiguration, this.authorizationResultMapper);
            var getCurrentLicensesResponse = await authorizationClient.GetCurrentLicensesAsync(request.AuthorizationToken);
            // On failure the error is shown next to the combo box instead of in a message box, and
            // the list stays empty.
            if (!getCurrentLicensesResponse.Result.IsSuccess)
            {
                if (string.IsNullOrEmpty(getCurrentLicensesResponse.Result.Message))
                {
                    this.errorProvider.SetError(this.comboBoxAvailableKeys, Resources.AvailableKeysControl.Error_UnknownGetKeysError);
                }
                else
                {
                    this.errorProvider.SetError(this.comboBoxAvailableKeys, getCurrentLicensesResponse.Result.Message);
                }
            }
            else
            {
                // Expired licenses are dropped, so the list can end up empty even when the call
                // succeeds. In that case the combo box stays disabled through OnItemsChanged.
                var itemsToAdd = getCurrentLicensesResponse.Licenses
                    .Where(l => !l.IsExpired)
                    .Select(l => new LicenseView() { License = l })
                    .ToArray();
                this.comboBoxAvailableKeys.Items.AddRange(itemsToAdd);
                this.SelectProductKey(request.ProductKey);
                this.OnItemsChanged();
            }

            this.OnAccountLicenseUpdated(new EventArgs());
        }

        /// <summary>
        /// Selects the license whose key matches productKey under ProductKeyExtensionComparer, or
        /// the first item when there is no match or no key. With an empty list nothing is selected.
        /// </summary>
        private void SelectProductKey(string productKey)
        {
            if (this.comboBoxAvailableKeys.Items.Count == 0)
            {
                return;
            }

            var firstLicenseView = this.comboBoxAvailableKeys.Items[0] as LicenseView;
            if (!string.IsNullOrEmpty(productKey))
            {
                var comparer = new ProductKeyExtensionComparer(productKey);
                foreach (LicenseView item in this.comboBoxAvailableKeys.Items)
                {
                    if (comparer.Equals(item.License.ProductKey))
                    {
                        firstLicenseView = item;
                        break;
                    }
                }
            }

            this.comboBoxAvailableKeys.SelectedItem = firstLicenseView;
            // Validation runs after the selection changes, so the child controls' validation
            // handlers run on the new state.
            this.ValidateChildren();
        }

        /// <summary>
        /// Clears the available keys.
        /// </summary>
        public void ClearAvailableKeys()
        {
            this.comboBoxAvailableKeys.Items.Clear();
            // Clearing the selection explicitly keeps License null once the list is empty.
            this.comboBoxAvailableKeys.SelectedItem = null;
            this.OnItemsChanged();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs when [account authorizing].
        /// </summary>
        public event EventHandler AccountAuthorizing;

        /// <summary>
        /// Raises the <see cref="E:AccountAuthorizing" /> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnAccountAuthorizing(EventArgs e)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread cannot
            // make it null between the check and the call.
            var handler = this.AccountAuthorizing;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when [account authorized].
        /// </summary>
        public event EventHandler<AuthorizedEventArgs> AccountAuthorized;

        /// <summary>
        /// Raises the <see cref="E:AccountAuthorized" /> event.
        /// </summary>
        /// <param name="e">The <see cref="UnicornAuthorization.Models.AuthorizedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnAccountAuthorized(AuthorizedEventArgs e)
        {
            var handler = this.AccountAuthorized;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when [account registered].
        /// </summary>
        public event EventHandler AccountRegistered;

        /// <summary>
        /// Raises the <see cref="E:AccountRegistered" /> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnAccountRegistered(EventArgs e)
        {
            var handler = this.AccountRegistered;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void textBoxUserName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the user name box starts the same sign-in as the Sync button, which is
                // also the form's accept button.
                this.buttonSync_Click(sender, e);
                // Marked handled so the key is not processed again by the text box.
                e.Handled = true;
            }
        }

        #region Licenses

        /// <summary>
        /// Occurs when [account license updating].
        /// </summary>
        public event EventHandler AccountLicenseUpdating;

        /// <summary>
        /// Raises the <see cref="E:AccountLicenseUpdating" /> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnAccountLicenseUpdating(EventArgs e)
        {
            var handler = this.AccountLicenseUpdating;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when [account license updated].
        /// </summary>
        public event EventHandler AccountLicenseUpdated;

        /// <summary>
        /// Raises the <see cref="E:AccountLicenseUpdated" /> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnAccountLicenseUpdated(EventArgs e)
        {
            var handler = this.AccountLicenseUpdated;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnItemsChanged()
        {
            this.comboBoxAvailableKeys.Enabled = this.comboBoxAvailableKeys.Items.Count > 0;
            // OK is enabled when an account license is selected or a key has been typed. The
            // TextChanged handler applies the same rule, and the two must stay in step.
            this.buttonOK.Enabled = this.comboBoxAvailableKeys.SelectedItem != null || !string.IsNullOrWhiteSpace(this.textBoxLicenseKey.Text);
        }

        #endregion Licenses

        private void linkLabelSignUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Picks a localized sign-up page from the language passed on the command line. No
            // language, or one that is not listed, gets the default page.
            int? lang = CommandLineArgsHelper.GetLanguage();
            if (lang.HasValue)
            {
                switch (lang.Value)
                {
                    case 1031: // German
                        Process.Start(SIGNUPURL_DE);
                        return;

                    case 1034: // Spanish
                        Process.Start(SIGNUPURL_ES);
                        return;

                    case 1036: // French
                        Process.Start(SIGNUPURL_FR);
                        return;

                    case 1040: // Italian
                        Process.Start(SIGNUPURL_IT);
                        return;

                    case 1043: // Dutch
                        Process.Start(SIGNUPURL_NL);
                        return;
                }
            }

            Process.Start(SIGNUPURL);
        }

        private void textBoxLicenseKey_Validated(object sender, EventArgs e)
        {
            // Clears any error icon on the key box once it has validated.
            this.errorProvider.SetError(this.textBoxLicenseKey, string.Empty);
        }

        private void linkLabelForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(FORGOT_PASSWORD_URL);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A typed key wins over a selected account key, even when both are present.
            if (!string.IsNullOrWhiteSpace(this.textBoxLicenseKey.Text))
            {
                var error = this.ValidateLicenseKey(this.textBoxLicenseKey.Text);
                if (string.IsNullOrEmpty(error))
                {
                    this.CloseWithResult(new CustomerInformation() { ProductKey = this.textBoxLicenseKey.Text, UpdateStatus = ProductKeyUpdateStatus.StaticProductKey });
                }
                else
                {
                    MessageBox.Show(error, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.textBoxLicenseKey.Focus();
                }
            }
            else if (!string.IsNullOrEmpty(this.comboBoxAvailableKeys.Text))
            {
                // This branch relies on the list holding only LicenseView items. The combo box is
                // a drop-down list, so its text is not empty only while an item is selected.
                var customerInformation = new CustomerInformation { ProductKey = this.License.ProductKey, UpdateStatus = ProductKeyUpdateStatus.LANDETROAccountsProductKey };

                Log.Info(new { Message = "User selected a product key from LANDETRO account.", this.Username, this.License.ProductKey });

                this.CloseWithResult(customerInformation);
            }
            else
            {
                MessageBox.Show(Resources.ProductKeyControl.Error_InvalidKey, "LANDETRO LanGuard", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form with result.
        /// </summary>
        /// <param name="customerInformation">The customer information.</param>
        protected virtual void CloseWithResult(CustomerInformation customerInformation)
        {
            // A typed key is saved without sign-in state, so the stored authorization result is
            // cleared. A key picked from the account keeps this form's result, which is null if
            // the list was filled from the stored result at startup rather than by this form's own
            // sign-in.
            if (customerInformation.UpdateStatus == ProductKeyUpdateStatus.StaticProductKey)
            {
                this.customerInformationProvider.AuthorizationResult = null;
            }
            else
            {
                this.customerInformationProvider.AuthorizationResult = this.AuthorizationResult;
            }

            // Save must run before the result is returned and the form closed, so the installer
            // never gets a key whose sign-in state was not stored.
            this.customerInformationProvider.Save();

            ModelHelper.ReturnCustomerInformation(customerInformation);

            this.Close();
        }

        /// <summary>
        /// Returns an empty string when the key may be used, or the message to show.
        /// Whitespace-only input gets the empty-key message.
        /// </summary>
        private string ValidateLicenseKey(string licenseKey)
        {
            var result = string.Empty;

            try
            {
                if (string.IsNullOrWhiteSpace(licenseKey))
                {
                    result = Resources.ProductKeyControl.Error_EmptyKey;
                }
                else
                {
                    int month, day, year, size, family, edition, maxrate, rtype;
                    int validateKeyResult = UnmanagedLibraries.ModlopLibrary.ProcessDataEx(licenseKey, out month, out day, out year, out size, out family, out edition, out maxrate, out rtype);
                    Log.Debug(new { Message = "Result of ModlopLibrary.ProcessDataEx.", licenseKey, month, day, year, size, family, edition, maxrate, rtype, validateKeyResult });
                    // Only KEY_VALID counts as valid. Any other return value is reported as an
                    // invalid key, and expiry is checked only after this passes.
                    if (validateKeyResult != KEY_VALID)
                    {
                        result = Resources.ProductKeyControl.Error_InvalidKey;
                    }
                    else
                    {
                        int days;
                        int processDataResult = UnmanagedLibraries.ModlopLibrary.ProcessData(licenseKey, out days);
                        Log.Debug(new { Message = "ModlopLibrary.ProcessData is executed.", licenseKey, days, processDataResult });
                        // Only PRODUCT_EXPIRED is treated as expired. Any other result, including
                        // PRODUCT_NOT_EXPIRED, leaves the result empty, which the caller reads as
                        // success.
                        if (processDataResult == PRODUCT_EXPIRED)
                        {
                            result = Resources.ProductKeyControl.Error_ExpiredKey;
                        }
                    }
                }
            }
            catch
            {
                result = Resources.ProductKeyControl.Error_Unknown;
                throw;
            }

            return result;
        }

        private void linkLabelTellMeMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A null language never equals any of these values, so it falls through to the default
            // help page, as does any unlisted value.
            int? lang = CommandLineArgsHelper.GetLanguage();
            if (lang == 1031)
            {
                Process.Start(TELL_ME_MORE_URL_DE);
            }
            else if (lang == 1040)
            {
                Process.Start(TELL_ME_MORE_URL_IT);
            }
            else if (lang == 1041)
            {
                Process.Start(TELL_ME_MORE_URL_JP);
            }
            else if (lang == 2052)
            {
                Process.Start(TELL_ME_MORE_URL_CN);
            }
            else if (lang == 1028)
            {
                Process.Start(TELL_ME_MORE_URL_TW);
            }
            else
            {
                Process.Start(TELL_ME_MORE_URL);
            }
        }

        private void textBoxLicenseKey_TextChanged(object sender, EventArgs e)
        {
            // Same rule as in OnItemsChanged, applied again on every edit of the key box.
            this.buttonOK.Enabled = this.comboBoxAvailableKeys.SelectedItem != null || !string.IsNullOrWhiteSpace(this.textBoxLicenseKey.Text);
        }
        #endregion Events
    }
}
