/*
 * A dialog for entering an alias name. The constructor places the given name in both AliasName and
 * the text box. When the dialog is closed with OK, the closing handler trims the text and checks
 * it. Empty text, or text containing any character from the invalid set, shows a message and keeps
 * the dialog open. Valid text is stored trimmed in AliasName for the caller to read. If the dialog
 * closes with any other result, AliasName keeps the value passed in.
 */
namespace computergroupproperties
{
    using CommonUtils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public class dlgAliasName : Form
    {
        /// <summary>
        /// ValidateAlias repeats this same literal inline and does not refer to the constant.
        /// </summary>
        private const string INVALID_FILENAME_CHARS = "\\/:*?\"<>|";
        public string AliasName = "";
        private Button btnCancel;
        private Button btnOk;
        private IContainer components;
        private System.Windows.Forms.TextBox edAliasName;
        private Label label2;
        private Label label3;
        private Label lblAlias;
        private PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private TabPage tabPage1;

        public dlgAliasName(string strAliasName)
        {
            this.InitializeComponent();
            this.AliasName = strAliasName;
            this.edAliasName.Text = strAliasName;
        }

        private void dlgAliasName_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (base.DialogResult == DialogResult.OK)
            {
                // Trim runs first, so input of only spaces counts as empty. For example, " a/b "
                // is trimmed to "a/b", which is then rejected because of the '/'.
                if (string.IsNullOrEmpty(this.edAliasName.Text.Trim()) || !this.ValidateAlias(this.edAliasName.Text.Trim()))
                {
                    MessageBox.Show(Properties.Resources.IDS_InvalidAliasName, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Cancelling the close keeps the dialog open so the user can correct the name.
                    e.Cancel = true;
                }
                else
                {
                    this.AliasName = this.edAliasName.Text.Trim();
                }
            }
        }

        private void dlgAliasName_Shown(object sender, EventArgs e)
        {
            // Places the caret in the text box as soon as the dialog appears.
            this.edAliasName.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and texts come from the form's resources. AcceptButton and CancelButton make Enter
        /// and Esc close the dialog with OK and Cancel, and the Shown and FormClosing handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgAliasName));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new TabPage();
            this.edAliasName = new System.Windows.Forms.TextBox();
            this.label2 = new Label();
            this.lblAlias = new Label();
            this.pictureBox1 = new PictureBox();
            this.label3 = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            manager.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabPage1.Controls.Add(this.edAliasName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lblAlias);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label3);
            manager.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.edAliasName, "edAliasName");
            this.edAliasName.Name = "edAliasName";
            manager.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            manager.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            manager.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOk;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.tabControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgAliasName";
            base.Shown += new EventHandler(this.dlgAliasName_Shown);
            base.FormClosing += new FormClosingEventHandler(this.dlgAliasName_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        private bool ValidateAlias(string strAlias)
        {
            bool flag = true;
            // For example, "srv:1" fails when the loop reaches ':', and the break stops checking
            // any further characters.
            for (int i = 0; i < "\\/:*?\"<>|".Length; i++)
            {
                if (strAlias.Contains<char>("\\/:*?\"<>|"[i]))
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }
    }
}
