/*
 * Lets the user edit shared logon settings for reaching target systems. A combo box selects the
 * authentication method by index. Text boxes hold the user name, password and private key file
 * path, and a check box flag is exposed as an int. The constructor attaches one handler to every
 * input's change event; it sets CredentialsChanged and re-evaluates the OK button. The Shown
 * handler clears that flag and syncs which fields are enabled, so values pre-filled through the
 * properties before showing are not counted as user edits.
 */
namespace RemediationCenter
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

	/// <summary>
	///  This class is used to get the logon credentials
    ///  and authentication information to be used when attempting
    ///  to connect to target network systems.
	/// </summary>
	public class dlgModifyGlobalCredentials : System.Windows.Forms.Form
	{
        /// <summary>
        /// One delegate instance, created in SetupControlsEventHandlers and subscribed to five
        /// control events.
        /// </summary>
        private EventHandler credentialsChangedEventHandler;

        #region Data members
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        internal System.Windows.Forms.CheckBox ckbUseCredentialsDefined;
        internal System.Windows.Forms.TextBox edSNTCPassword;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox edUserName;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbAuthenticate;
        private System.Windows.Forms.Label lblAuthenticateUsing;
        private System.Windows.Forms.TableLayoutPanel tlpUseCredentialsDefined;
        internal System.Windows.Forms.TextBox edPrivateKeyFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowseForPrivateKeyFile;

        #endregion

        #region Public interface
        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of the type of logon
        /// </summary>
        public int LogOnType
        {
            // Indices 1 and 3 get their meaning from AuthenticationRequiresCredentials and
            // PrivateKeyFileRequired. Setting this raises SelectedIndexChanged, which also reaches
            // the shared change handler.
            get { return this.cmbAuthenticate.SelectedIndex; }
            set { this.cmbAuthenticate.SelectedIndex = value; }
        }

        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of the user name
        /// </summary>
        public string UserName
        {
            get
            {
                // Trimmed on read, so leading or trailing spaces typed by the user are never
                // returned, though the box itself keeps them.
                return this.edUserName.Text.Trim();
            }
            set { this.edUserName.Text = value; }
        }

        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of the password
        /// </summary>
        public string Password
        {
            get 
            { 
                return this.edSNTCPassword.Text.Trim();
            }
            set { this.edSNTCPassword.Text = value; }
        }

        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of using credentials defined by UI Scan
        /// </summary>
        public int UIScanUseGlbCredentials
        {
            get
            {
                // Inverted mapping: a checked box yields 0 and an unchecked box yields 1.
                return Convert.ToInt32(!this.ckbUseCredentialsDefined.Checked);
            }
            // Only the value 1 unchecks the box; any other value, such as 0 or 2, checks it.
            set { this.ckbUseCredentialsDefined.Checked = (value != 1); }
        }

        /// <summary>
        /// Gets or sets the private key file location, used for SSH connections.
        /// </summary>
        public string PrivateKeyFile
		{
			get
			{
				return this.edPrivateKeyFile.Text.Trim();
			}
			set { this.edPrivateKeyFile.Text = value; }
		}

        /// <summary>
        /// Set by any edit to the five inputs and cleared when the form is shown, so after the
        /// dialog closes it reports whether the user changed anything.
        /// </summary>
        public bool CredentialsChanged { get; private set; }
		#endregion

		#region Constructors and Destructors
		/// <summary>
        /// Form constructor
		/// </summary>
		public dlgModifyGlobalCredentials()
		{
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

            // Must follow InitializeComponent, because it subscribes to controls that method
            // creates.
            SetupControlsEventHandlers();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

        private void SetupControlsEventHandlers()
        {
            // For the combo box this runs in addition to the designer-wired
            // cmbAuthenticate_SelectedIndexChanged, so both recompute the OK state.
            this.credentialsChangedEventHandler = (c, e) =>
                {
                    this.CredentialsChanged = true;
                    this.UpdateOkButtonState();
                };

            this.cmbAuthenticate.SelectedIndexChanged += this.credentialsChangedEventHandler;
            this.edUserName.TextChanged += this.credentialsChangedEventHandler;
            this.edSNTCPassword.TextChanged += this.credentialsChangedEventHandler;
            this.ckbUseCredentialsDefined.CheckedChanged += this.credentialsChangedEventHandler;
            this.edPrivateKeyFile.TextChanged += this.credentialsChangedEventHandler;
        }

        private void cmbAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControlsForAuthenticationMethod();
            this.UpdateOkButtonState();
        }

        private void UpdateControlsForAuthenticationMethod()
        {
            // For indices 0 and 2 the name and password boxes are disabled, but their text is kept
            // and still returned by the properties.
            this.edUserName.Enabled = this.AuthenticationRequiresCredentials;
            this.edSNTCPassword.Enabled = this.AuthenticationRequiresCredentials;
            this.edPrivateKeyFile.Enabled = this.PrivateKeyFileRequired;
            this.btnBrowseForPrivateKeyFile.Enabled = this.PrivateKeyFileRequired;
        }

        private bool AuthenticationRequiresCredentials
        {
            get
            {
                return this.cmbAuthenticate.SelectedIndex == 1 //Windows authentication
                    || this.cmbAuthenticate.SelectedIndex == 3; //SSH authentication
            }
        }

        private bool PrivateKeyFileRequired
        {
            get
            {
                return this.cmbAuthenticate.SelectedIndex == 3; //SSH authentication.
            }
        }

        private void UpdateOkButtonState()
        {
            // Trimming here matches the trimmed values the properties return.
            bool hasUserName = !string.IsNullOrWhiteSpace(this.edUserName.Text.Trim());
            bool windowsOkState = (this.cmbAuthenticate.SelectedIndex == 1)
                && hasUserName;

            bool hasKeyFile = !string.IsNullOrWhiteSpace(this.edPrivateKeyFile.Text.Trim());
            bool sshOkState = (this.cmbAuthenticate.SelectedIndex == 3)
                && hasUserName
                && hasKeyFile;

            // Password is never required. Example: index 3 with user name "admin" and an empty key
            // file gives windowsOkState false and sshOkState false, so OK is disabled. Index 0 or
            // 2 always enables it.
            this.btnOk.Enabled = !this.AuthenticationRequiresCredentials
                || windowsOkState
                || sshOkState;
        }

        private void dlgModifyGlobalCredentials_Shown(object sender, EventArgs e)
        {
            // Setting properties before ShowDialog raises the change events, so the flag is reset
            // here to ignore those pre-filled values. The updates below run even if the index was
            // never set, for example when it is still -1.
            this.CredentialsChanged = false;

            this.UpdateControlsForAuthenticationMethod();
            this.UpdateOkButtonState();
        }

        private void btnBrowseForPrivateKeyFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Assigning Text raises TextChanged, so choosing a file marks
                    // CredentialsChanged and rechecks OK; cancelling the picker leaves the path
                    // unchanged.
                    this.edPrivateKeyFile.Text = dialog.FileName;
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgModifyGlobalCredentials));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ckbUseCredentialsDefined = new System.Windows.Forms.CheckBox();
            this.edSNTCPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAuthenticate = new System.Windows.Forms.ComboBox();
            this.lblAuthenticateUsing = new System.Windows.Forms.Label();
            this.tlpUseCredentialsDefined = new System.Windows.Forms.TableLayoutPanel();
            this.edPrivateKeyFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBrowseForPrivateKeyFile = new System.Windows.Forms.Button();
            this.tlpUseCredentialsDefined.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // ckbUseCredentialsDefined
            // 
            resources.ApplyResources(this.ckbUseCredentialsDefined, "ckbUseCredentialsDefined");
            this.ckbUseCredentialsDefined.Checked = true;
            this.ckbUseCredentialsDefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbUseCredentialsDefined.Name = "ckbUseCredentialsDefined";
            this.ckbUseCredentialsDefined.UseVisualStyleBackColor = true;
            // 
            // edSNTCPassword
            // 
            resources.ApplyResources(this.edSNTCPassword, "edSNTCPassword");
            this.edSNTCPassword.Name = "edSNTCPassword";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // edUserName
            // 
            resources.ApplyResources(this.edUserName, "edUserName");
            this.edUserName.Name = "edUserName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbAuthenticate
            // 
            resources.ApplyResources(this.cmbAuthenticate, "cmbAuthenticate");
            this.cmbAuthenticate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthenticate.FormattingEnabled = true;
            this.cmbAuthenticate.Items.AddRange(new object[] {
            resources.GetString("cmbAuthenticate.Items"),
            resources.GetString("cmbAuthenticate.Items1"),
            resources.GetString("cmbAuthenticate.Items2"),
            resources.GetString("cmbAuthenticate.Items3")});
            this.cmbAuthenticate.Name = "cmbAuthenticate";
            this.cmbAuthenticate.SelectedIndexChanged += new System.EventHandler(this.cmbAuthenticate_SelectedIndexChanged);
            // 
            // lblAuthenticateUsing
            // 
            resources.ApplyResources(this.lblAuthenticateUsing, "lblAuthenticateUsing");
            this.lblAuthenticateUsing.Name = "lblAuthenticateUsing";
            // 
            // tlpUseCredentialsDefined
            // 
            resources.ApplyResources(this.tlpUseCredentialsDefined, "tlpUseCredentialsDefined");
            this.tlpUseCredentialsDefined.Controls.Add(this.ckbUseCredentialsDefined, 0, 0);
            this.tlpUseCredentialsDefined.Name = "tlpUseCredentialsDefined";
            // 
            // edPrivateKeyFile
            // 
            resources.ApplyResources(this.edPrivateKeyFile, "edPrivateKeyFile");
            this.edPrivateKeyFile.Name = "edPrivateKeyFile";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnBrowseForPrivateKeyFile
            // 
            resources.ApplyResources(this.btnBrowseForPrivateKeyFile, "btnBrowseForPrivateKeyFile");
            this.btnBrowseForPrivateKeyFile.Name = "btnBrowseForPrivateKeyFile";
            this.btnBrowseForPrivateKeyFile.UseVisualStyleBackColor = true;
            this.btnBrowseForPrivateKeyFile.Click += new System.EventHandler(this.btnBrowseForPrivateKeyFile_Click);
            // 
            // dlgModifyGlobalCredentials
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnBrowseForPrivateKeyFile);
            this.Controls.Add(this.edPrivateKeyFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tlpUseCredentialsDefined);
            this.Controls.Add(this.edSNTCPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbAuthenticate);
            this.Controls.Add(this.lblAuthenticateUsing);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgModifyGlobalCredentials";
            this.ShowIcon = false;
            this.Shown += new System.EventHandler(this.dlgModifyGlobalCredentials_Shown);
            this.tlpUseCredentialsDefined.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
