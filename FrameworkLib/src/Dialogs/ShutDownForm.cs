using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Branding;
using CrmiModuleLib;
using FrameworkLib.Utils;
using LanssApiLib;
using Logging;
using ManagedCoreUI;
using UnmanagedLibraries;

namespace FrameworkLib.Dialogs
{
    /// <summary>
    /// Modal dialog that shuts down or restarts the computer described by a TargetEntity. The UI
    /// thread gathers the target data and credentials into fields, and a BackgroundWorker then uses
    /// them to connect and start the shutdown.
    /// </summary>
    public class ShutDownForm : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string KeyLogon = "Logon";
        
        /// <summary>
        /// The resource types to enumerate. Specifying this member is optional.
        /// If no resource type is specified, then this function will enumerate resources of all types.
        /// </summary>
        private const int ResourceTypeAny = 0x00000000;

        /// <summary>
        /// As defined by the MSDN
        /// Updates the connection if the connection is not currently being used (the network redirector has not opened any files or devices through the connection).
        /// The WNetAddConnection2 function automatically updates any persistent connections
        /// </summary>
        private const int ConnectUpdateProfile = 0x00000001;

        private readonly ThreadProgressDlg progressDlg = new ThreadProgressDlg();
        private readonly object dataLocker = new object();
        private readonly TargetEntity te;

        private string computerDNSName = string.Empty;
        private string computerName = string.Empty;
        private string computerIP = string.Empty;

        private string userName = string.Empty;
        private string password = string.Empty;

        private string shutdownMessage = string.Empty;
        private int shutdownSeconds;
        private bool forceCloseApps;
        private bool rebootAfterShutdown;

        private IContainer components;
        private PictureBox pictureBox1;
        private Label lbHeader;
        private GroupBox groupBox1;
        private CheckBox ckReboot;
        private CheckBox ckForceClose;
        private Label label1;
        private TextBox txtBoxMessage;
        private Button btnShutdown;
        private Button btnCancel;
        private WrappingControls.WrappingRadioButton rbUseCompProperties;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label3;
        private NumericUpDown numericSeconds;
        private Label lbUsername;
        private WrappingControls.WrappingRadioButton rbAlternative;
        private TextBox txtBoxPassword;
        private Label lbPassword;
        private TextBox txtBoxUsername;
        private BackgroundWorker bkgWorker;
        private TableLayoutPanel tableLayoutCredentials;

        public ShutDownForm(TargetEntity targetEntity, bool reboot = false)
        {
            if (targetEntity == null) { throw new ArgumentNullException("targetEntity"); }

            InitializeComponent();

            te = targetEntity;

            Log.DebugFormat("A shut down operation was requested for: {0}", targetEntity.LogData);
            // The header text loaded from resources is a format string whose {0} receives the
            // target caption.
            lbHeader.Text = String.Format(lbHeader.Text, targetEntity.ExtendedCaption);
            ckReboot.Checked = reboot;
        }

        /// <summary>
        /// Enable and disable the alternative credentials section based on the value
        /// of the alternative radio button. Also enable and disable the inputs as well as the labels 
        /// for name and password.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void rbCredentials_CheckedChanged(object sender, EventArgs eventArgs)
        {
            // Enable and disable the alternative credentials
            txtBoxUsername.Enabled = rbAlternative.Checked;
            // The label states follow the radio button too, so the disabled section reads as
            // greyed out.
            txtBoxPassword.Enabled = rbAlternative.Checked;
            lbUsername.Enabled = rbAlternative.Checked;
            lbPassword.Enabled = rbAlternative.Checked;
        }

        /// <summary>
        /// Retrieves credentials from the database and store them in the out variables.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="paramPassword"></param>
        private void GetCredentialsFromDB(out string username, out string paramPassword)
        {
            // Both values stay empty if anything fails, which makes the connection fall back to
            // the logged-on user.
            username = string.Empty;
            paramPassword = string.Empty;

            try
            {
                IComputerSettingsConfig computerSettings = new ComputerSettingsConfigClass();
                computerSettings.Open(te.ComputerID, 0u, false, false);

                computerSettings.GetItem(KeyLogon, "Username", out username);

                string securePass;
                // "Data1" holds a key into the password storage, not the password itself.
                // GetAuthenticatePassword resolves it.
                computerSettings.GetItem(KeyLogon, "Data1", out securePass);

                paramPassword = GetAuthenticatePassword(securePass);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Retrieves credentials from the composite user control or the computer settings tab
        /// depending on the users choice selection.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="paramPassword"></param>
        private void CollectCredentials(out string username, out string paramPassword)
        {
            Log.Debug(">>");
            username = string.Empty;
            paramPassword = string.Empty;

            try
            {
                if (rbUseCompProperties.Checked)
                {
                    Log.Debug("Getting credentials from computer settings...");
                    GetCredentialsFromDB(out username, out paramPassword);
                }
                else
                {
                    Log.Debug("Getting alternative credentials from the UI...");
                    // The password is trimmed like the user name, so leading or trailing spaces
                    // typed into it are not sent.
                    username = txtBoxUsername.Text.Trim();
                    paramPassword = txtBoxPassword.Text.Trim();
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Retrieves the DNS computer name from the database and store it in a specified out variable.
        /// </summary>
        /// <param name="computerId"></param>
        /// <param name="dnsName"></param>
        private void GetComputerDNSName(long computerId, out string dnsName)
        {
            // Left empty on any failure, and an empty DNS name makes InitiateShutdown go straight
            // to the computer name and IP attempts.
            dnsName = string.Empty;

            try
            {
                IComputerService computerService = new ComputerServiceClass();
                computer comp = computerService.GetByID(computerId);

                dnsName = comp.DnsName;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Collects credentials and start a background worker thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void btnShutdown_Click(object sender, EventArgs eventArgs)
        {
            Log.Debug(">>");

            try
            {
                // The fields are filled before the worker starts, and the worker reads them under
                // the same lock.
                lock (dataLocker) // access from the bkgWorker thread as well
                {
                    long computerId = te.ComputerID;
                    GetComputerDNSName(computerId, out computerDNSName);
                    computerName = te.Name;
                    computerIP = te.ComputerIP;
                    Log.DebugFormat("Gathering credentials for computer {0}", computerName);
                    CollectCredentials(out userName, out password);
                    shutdownMessage = txtBoxMessage.Text;
                    shutdownSeconds = (int)numericSeconds.Value;
                    forceCloseApps = ckForceClose.Checked;
                    rebootAfterShutdown = ckReboot.Checked;
                    Log.Debug("Data gathered starting thread...");
                }

                // start a background thread to perform the shutdown operation
                bkgWorker.RunWorkerAsync();
                // ShowDialog blocks this handler but keeps pumping messages, so ProgressChanged
                // and RunWorkerCompleted still run. RunWorkerCompleted closes this dialog.
                progressDlg.Description = String.Format(Properties.Resources.Msg_ProgressConnect, te.ExtendedCaption);
                progressDlg.ShowDialog();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            Log.Debug("<<");
        }

        /// <summary>
        /// Sets up the network connection to the remote computer
        /// </summary>
        /// <param name="netResource"></param>
        /// <param name="computer"></param>
        /// <returns></returns>
        private int EstablishConnection(NETRESOURCE netResource, string computer)
        {
            Log.Debug("Canceling active connections...");
            const bool force = true;
            // Drops any existing connection to this name first, so the new connection is made with
            // the chosen credentials. The return value is ignored because there is often no
            // connection to cancel. With force set, the connection is dropped even if files are
            // open on it.
            MprLibrary.WNetCancelConnection2(computer, 0, force);

            int result;

            // An empty or whitespace user name passes null credentials, so Windows connects with
            // the logged-on user's identity. This also covers stored credentials that could not be
            // read.
            if (string.IsNullOrWhiteSpace(userName))
            {
                Log.Debug("Initiating a new connection with the currently logged on user privileges...");
                result = MprLibrary.WNetAddConnection2(ref netResource, null, null, ConnectUpdateProfile);
            }
            else
            {
                Log.DebugFormat("Initiating a new connection with using specific credentials. Username: {0}...", userName);
                result = MprLibrary.WNetAddConnection2(ref netResource, password, userName, ConnectUpdateProfile);
            }
            
            // 0 means connected. Any other value is a Win32 error code, which callers only log.
            return result;
        }

        /// <summary>
        /// Calls the native function InitiateShutdown, which will perform the remote shutdown
        /// </summary>
        /// <param name="shutdownResult"></param>
        /// <param name="result"></param>
        /// <param name="computer"></param>
        private void ShutDown(out bool shutdownResult, out ShutDownResult result, string computer)
        {
            // The percentage is ignored. Any progress report only switches the progress text to
            // the "initiating shutdown" message.
            bkgWorker.ReportProgress(1);
            Log.Debug("Connection was successful. Initiating system shutdown...");
            // The delay comes from numericSeconds, which is limited to 1..100000 and defaults to
            // 30, so the cast to int cannot overflow.
            shutdownResult = Advapi32Library.InitiateSystemShutdown(computer, shutdownMessage, shutdownSeconds, forceCloseApps, rebootAfterShutdown);
            // Read straight after the native call, before logging or the connection cancel below
            // can replace the thread's last error.
            int lastError = Marshal.GetLastWin32Error();
            
            if (shutdownResult)
            {
                Log.DebugFormat("Successfully initiated shutdown procedures on {0}.", computer);
                result = ShutDownResult.Success;
            }
            else
            {
                Log.WarnFormat("Unable to initiate the shutdown procedure. Last error code: {0}", lastError);
                result = ShutDownResult.Failed;
            }

            // The connection is released whether or not the shutdown was accepted.
            const bool force = true;
            MprLibrary.WNetCancelConnection2(computer, 0, force);

            Log.DebugFormat("Connection closed.");
        }

        /// <summary>
        /// Represents the logic of creating a connection to the remote machine and initiating shutdown.
        /// This method is executed on background worker thread.
        /// </summary>
        /// <returns>The result from shutting down.</returns>
        private ShutDownResult InitiateShutdown()
        {
            Log.Debug(">>");

            // lets hope this will be only a rare case...
            ShutDownResult shutDownResult = ShutDownResult.UnknownError;

            // Grab the lock so that updating the fields in the main thread while this background thread is
            // processing is not possible
            lock (dataLocker)
            {
                try
                {
                    // Create a network resource structure

                    // The Network API enumeration functions use the NETRESOURCE structure to pass information about network resources.
                    var netResource = new NETRESOURCE
                    {
                        dwScope = 0,
                        dwType = ResourceTypeAny,
                        dwDisplayType = 0,
                        dwUsage = 0,
                        lpLocalName = null,
                        lpComment = null,
                        lpProvider = null
                    };

                    // This starts non-zero so the computer name and IP fallback still runs when no
                    // DNS name is known and the DNS attempt is skipped.
                    int result = 1;

                    if (!string.IsNullOrWhiteSpace(computerDNSName))
                    {
                        netResource.lpRemoteName = @"\\" + computerDNSName;

                        result = EstablishConnection(netResource, computerDNSName);

                        // 0 No error. The function successfully made the connection.
                        if (result == 0)
                        {
                            bool shutdownResult;
                            ShutDown(out shutdownResult, out shutDownResult, computerDNSName);
                        }
                    }

                    // We won't be able to perform the shutdown so we need to try to do it with the remote computer name or its IP.
                    if (result != 0)
                    {
                        ProcessShutdown(netResource, out shutDownResult);
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e);
                }
            }

            Log.Debug("<<");

            return shutDownResult;
        }

        /// <summary>
        /// The alternative to use DNS computer name - Windows Workgroup environment.
        /// </summary>
        /// <param name="netResource"></param>
        /// <param name="result"></param>
        private void ProcessShutdown(NETRESOURCE netResource, out ShutDownResult result)
        {
            // Tries the computer name first, then the IP address, and stops at the first
            // connection that succeeds.
            netResource.lpRemoteName = @"\\" + computerName;
            bool shutdownResult;
            int connectionResult = EstablishConnection(netResource, computerName);

            if (connectionResult == 0)
            {
                ShutDown(out shutdownResult, out result, computerName);
                return;
            }

            netResource.lpRemoteName = @"\\" + computerIP;
            connectionResult = EstablishConnection(netResource, computerIP);

            if (connectionResult == 0)
            {
                ShutDown(out shutdownResult, out result, computerIP);
            }
            else
            {
                // Only the IP attempt's error code is logged. The error from the computer name
                // attempt is not kept.
                result = ShutDownResult.ConnectionFailed;

                Log.WarnFormat("We failed to establish a connection to the remote machine... Error code: {0}", connectionResult);
            }
        }

        /// <summary>
        /// Executes on the background worker thread.
        /// Starts the shut down procedure on the remote computer and returns the result in the result object.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void bkgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs eventArgs)
        {
            eventArgs.Result = InitiateShutdown();
        }

        /// <summary>
        /// Executes after the shutting down the remote computer has successfully or unsuccessfully occurred.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void bkgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs eventArgs)
        {
            IBranding logoLanSs = BrandingFactory.Make();
            string logoName = logoLanSs.GetString(BrandingID.LogoName);

            // Closing the progress dialog first lets the ShowDialog call in btnShutdown_Click
            // return, so the message box is not hidden behind it.
            progressDlg.Close();

            // Result is the value returned by InitiateShutdown through DoWork, so it unboxes to
            // ShutDownResult.
            switch ((ShutDownResult)eventArgs.Result)
            {
                case ShutDownResult.Success:
                    {
                        MessageBox.Show(String.Format(Properties.Resources.Msg_ShutdownSuccessful, te.ExtendedCaption),
                                        logoName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;

                case ShutDownResult.Failed:
                    {
                        MessageBox.Show(
                            String.Format(Properties.Resources.Msg_ShutdownFailed, te.ExtendedCaption),
                            logoName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }

                case ShutDownResult.ConnectionFailed:
                    {
                        MessageBox.Show(
                            String.Format(Properties.Resources.Msg_ShutdownConnectFailed, te.ExtendedCaption),
                            logoName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }

                case ShutDownResult.UnknownError:
                    {
                        MessageBox.Show(
                            String.Format(Properties.Resources.Msg_ShutdownError, te.ExtendedCaption),
                            logoName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                default:
                    Log.Warn("Unsupported shutdown result - " + eventArgs.Result);
                    break;
            }

            // The form closes after every outcome, including failures, so each retry needs a new
            // dialog.
            Close();
        }

        /// <summary>
        /// Update the progress form with new message in its body
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void bkgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs eventArgs)
        {
            progressDlg.Description = String.Format(Properties.Resources.Msg_ProgressInitiatingShutdown, te.ExtendedCaption);
        }

        /// <summary>
        /// Retrieves the password from the password storage.
        /// </summary>
        /// <param name="passwordId"></param>
        public static string GetAuthenticatePassword(string passwordId)
        {
            Log.Debug(">>");
            // Returned as empty when the storage cannot be opened or the key is not found, and the
            // error is only logged.
            string password = string.Empty;

            try
            {
                IPasswordStorageConfig configSystem = new PasswordStorageConfigClass();
                configSystem.Connect("00000000-0000-0000-0000-000000000000");
                configSystem.Get(passwordId, ref password);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            Log.Debug("<<");

            return password;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ShutDownForm));
            pictureBox1 = new PictureBox();
            lbHeader = new Label();
            groupBox1 = new GroupBox();
            tableLayoutCredentials = new TableLayoutPanel();
            rbUseCompProperties = new WrappingControls.WrappingRadioButton();
            txtBoxPassword = new TextBox();
            rbAlternative = new WrappingControls.WrappingRadioButton();
            txtBoxUsername = new TextBox();
            lbPassword = new Label();
            lbUsername = new Label();
            ckReboot = new CheckBox();
            ckForceClose = new CheckBox();
            label1 = new Label();
            txtBoxMessage = new TextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            label3 = new Label();
            numericSeconds = new NumericUpDown();
            btnShutdown = new Button();
            btnCancel = new Button();
            bkgWorker = new BackgroundWorker();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutCredentials.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)numericSeconds).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // lbHeader
            // 
            resources.ApplyResources(lbHeader, "lbHeader");
            lbHeader.Name = "lbHeader";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutCredentials);
            groupBox1.Controls.Add(ckReboot);
            groupBox1.Controls.Add(ckForceClose);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtBoxMessage);
            groupBox1.Controls.Add(flowLayoutPanel1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // tableLayoutCredentials
            // 
            resources.ApplyResources(tableLayoutCredentials, "tableLayoutCredentials");
            tableLayoutCredentials.Controls.Add(rbUseCompProperties, 0, 0);
            tableLayoutCredentials.Controls.Add(txtBoxPassword, 1, 3);
            tableLayoutCredentials.Controls.Add(rbAlternative, 0, 1);
            tableLayoutCredentials.Controls.Add(txtBoxUsername, 1, 2);
            tableLayoutCredentials.Controls.Add(lbPassword, 0, 3);
            tableLayoutCredentials.Controls.Add(lbUsername, 0, 2);
            tableLayoutCredentials.Name = "tableLayoutCredentials";
            // 
            // rbUseCompProperties
            // 
            resources.ApplyResources(rbUseCompProperties, "rbUseCompProperties");
            rbUseCompProperties.Checked = true;
            tableLayoutCredentials.SetColumnSpan(rbUseCompProperties, 2);
            rbUseCompProperties.MaximumSize = new Size(350, 0);
            rbUseCompProperties.Name = "rbUseCompProperties";
            rbUseCompProperties.TabStop = true;
            rbUseCompProperties.UseVisualStyleBackColor = true;
            rbUseCompProperties.CheckedChanged += rbCredentials_CheckedChanged;
            // 
            // txtBoxPassword
            // 
            resources.ApplyResources(txtBoxPassword, "txtBoxPassword");
            txtBoxPassword.Name = "txtBoxPassword";
            // 
            // rbAlternative
            // 
            resources.ApplyResources(rbAlternative, "rbAlternative");
            tableLayoutCredentials.SetColumnSpan(rbAlternative, 2);
            rbAlternative.MaximumSize = new Size(350, 0);
            rbAlternative.Name = "rbAlternative";
            rbAlternative.UseVisualStyleBackColor = true;
            rbAlternative.CheckedChanged += rbCredentials_CheckedChanged;
            // 
            // txtBoxUsername
            // 
            resources.ApplyResources(txtBoxUsername, "txtBoxUsername");
            txtBoxUsername.Name = "txtBoxUsername";
            // 
            // lbPassword
            // 
            resources.ApplyResources(lbPassword, "lbPassword");
            lbPassword.Name = "lbPassword";
            // 
            // lbUsername
            // 
            resources.ApplyResources(lbUsername, "lbUsername");
            lbUsername.Name = "lbUsername";
            // 
            // ckReboot
            // 
            resources.ApplyResources(ckReboot, "ckReboot");
            ckReboot.Name = "ckReboot";
            ckReboot.UseVisualStyleBackColor = true;
            // 
            // ckForceClose
            // 
            resources.ApplyResources(ckForceClose, "ckForceClose");
            ckForceClose.Name = "ckForceClose";
            ckForceClose.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // txtBoxMessage
            // 
            txtBoxMessage.AcceptsReturn = true;
            txtBoxMessage.AcceptsTab = true;
            resources.ApplyResources(txtBoxMessage, "txtBoxMessage");
            txtBoxMessage.Name = "txtBoxMessage";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Controls.Add(label3);
            flowLayoutPanel1.Controls.Add(numericSeconds);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // numericSeconds
            // 
            numericSeconds.Increment = 5m;
            resources.ApplyResources(numericSeconds, "numericSeconds");
            numericSeconds.Maximum = 100000m;
            numericSeconds.Minimum = 1m;
            numericSeconds.Name = "numericSeconds";
            numericSeconds.Value = 30m;
            // 
            // btnShutdown
            // 
            resources.ApplyResources(btnShutdown, "btnShutdown");
            btnShutdown.Name = "btnShutdown";
            btnShutdown.UseVisualStyleBackColor = true;
            btnShutdown.Click += btnShutdown_Click;
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // bkgWorker
            // 
            bkgWorker.WorkerReportsProgress = true;
            bkgWorker.DoWork += bkgWorker_DoWork;
            bkgWorker.ProgressChanged += bkgWorker_ProgressChanged;
            bkgWorker.RunWorkerCompleted += bkgWorker_RunWorkerCompleted;
            // 
            // ShutDownForm
            // 
            AcceptButton = btnShutdown;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(btnCancel);
            Controls.Add(btnShutdown);
            Controls.Add(lbHeader);
            Controls.Add(pictureBox1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShutDownForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutCredentials.ResumeLayout(false);
            tableLayoutCredentials.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((ISupportInitialize)numericSeconds).EndInit();
            ResumeLayout(false);
        }
    }
}
