using System.Drawing;
using System.Windows.Forms;
using Properties = quickstartui.Properties;

namespace QuickStartDialog
{
    /// <summary>
    /// Asks for the default scan profile: the caller fills cmbProfile, preselects the current
    /// profile and reads the chosen name from cmbProfile.Text when the dialog returns OK.
    /// </summary>
    public class dlgChangeCurrentProfile : Form
    {
        private Label lblDescription;
        public ComboBox cmbProfile;
        private Button btnOK;
        private Button btnCancel;

        public dlgChangeCurrentProfile()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblDescription = new Label();
            this.cmbProfile = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(12, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(360, 44);
            this.lblDescription.Text = Properties.Resources.ChangeProfileDescription_1 + " " + Properties.Resources.ChangeProfileDescription_2;
            // 
            // cmbProfile
            // 
            this.cmbProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProfile.Location = new Point(12, 60);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new Size(360, 21);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // dlgChangeCurrentProfile
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 131);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cmbProfile);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgChangeCurrentProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Default scan profile";
            this.ResumeLayout(false);
        }
    }
}
