using Branding;
using computergroupproperties.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static CommonUtils.UsefulMethods;

namespace computergroupproperties
{
    public class dlgAddDomain : Form
    {
        private IContainer components;
        private Button btnCancel;
        private TextBox edDomainName;
        private Label lblDomain;
        private Button btnOK;

        public dlgAddDomain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the raw text. The box forces upper case, so the name always comes back
        /// upper-cased. Only an OK result means it passed IsValidDomainName.
        /// </summary>
        public string getDomainName()
        {
            return edDomainName.Text;
        }

        /// <summary>
        /// btnOK has no DialogResult of its own, unlike btnCancel. So this check is the only way
        /// the dialog closes with OK, and an invalid name keeps it open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!IsValidDomainName(edDomainName.Text))
            {
                string caption = BrandingFactory.Make().GetString(BrandingID.ID_PRODUCT_NAME);
                MessageBox.Show(Resources.IDS_InvalidDomainName, caption, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #region IDisposable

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgAddDomain));
            this.btnCancel = new Button();
            this.edDomainName = new TextBox();
            this.lblDomain = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // edDomainName
            // 
            this.edDomainName.CharacterCasing = CharacterCasing.Upper;
            resources.ApplyResources(this.edDomainName, "edDomainName");
            this.edDomainName.Name = "edDomainName";
            // 
            // lblDomain
            // 
            resources.ApplyResources(this.lblDomain, "lblDomain");
            this.lblDomain.Name = "lblDomain";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOk_Click);
            // 
            // dlgAddDomain
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edDomainName);
            this.Controls.Add(this.lblDomain);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAddDomain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
