using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace computergroupproperties
{
    public partial class dlgStringValue : Form
    {
        private System.ComponentModel.IContainer components = null;

        public delegate int CallbackType(string value);
        public CallbackType CheckServiceExists;

        private Label lblValueName;
        private TextBox edValue;

        private Button btnCancel;
        private Button btnOk;

        public dlgStringValue()
        {
            InitializeComponent();
        }

        public string Title { get { return this.Text; } set { this.Text = value;} }
        public string Description { get { return lblValueName.Text; } set { lblValueName.Text = value; } }
        public string StringValue { get { return edValue.Text; } set { edValue.Text = value; } }

        private void dlgStringValue_FormClosing(object sender, FormClosingEventArgs e)
        {
            string ProductName = Branding.BrandingFactory.Make().GetString(Branding.BrandingID.PRODUCT_NAME);

            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (String.IsNullOrEmpty(StringValue.Trim()))
                {
                    MessageBox.Show(Properties.Resources.IDS_ServiceValidName, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    this.edValue.Focus();
                    return;
                }

                if (this.CheckServiceExists(this.StringValue.Trim()) >= 0)
                {
                    MessageBox.Show(String.Format(Properties.Resources.IDS_AddServiceError, this.StringValue.Trim()), ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    this.edValue.Focus();
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStringValue));
            this.lblValueName = new System.Windows.Forms.Label();
            this.edValue = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblValueName
            // 
            resources.ApplyResources(this.lblValueName, "lblValueName");
            this.lblValueName.Name = "lblValueName";
            // 
            // edValue
            // 
            resources.ApplyResources(this.edValue, "edValue");
            this.edValue.Name = "edValue";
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
            // dlgStringValue
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.edValue);
            this.Controls.Add(this.lblValueName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgStringValue";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.dlgStringValue_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
