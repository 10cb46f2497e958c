using System;
using System.Linq;
using System.Windows.Forms;
using Branding;

namespace SoftwareCategoriesManager
{
    /// <summary>
    /// Names a new software category or renames one. With no Category given, closing with OK makes
    /// a new custom category in state New and adds it as the last entry of Manager.Categories; the
    /// caller writes it to the store. With a Category given, closing with OK renames that object.
    /// </summary>
    public class AddCategoryForm : Form
    {
        #region Data members

        private readonly string messageBoxTitle = null;
        private readonly TextBox txtName = new TextBox();
        private SoftwareCategory category;
        private string originalName;

        public CategoriesManager Manager { get; set; }

        public SoftwareCategory Category
        {
            get { return category; }
            set
            {
                category = value;
                originalName = value == null ? null : value.Name;
                txtName.Text = value == null ? string.Empty : value.DisplayName;
            }
        }

        #endregion

        #region Constructor

        public AddCategoryForm()
        {
            IBranding branding = BrandingFactory.Make();
            this.messageBoxTitle = branding.GetString(BrandingID.ProductName);

            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(150, 45) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(235, 45) };
            txtName.SetBounds(10, 12, 300, 20);
            Controls.AddRange(new Control[] { txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(320, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.IDS_CategoryProperties;
            FormClosing += AddCategoryForm_FormClosing;
        }

        #endregion

        #region Private methods

        // A blank name is invalid; so is the name or display name of another category, whatever
        // its case. Keeping a category's own name is allowed.
        internal Utils.ValidationError ValidateData()
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                return Utils.ValidationError.InvalidCategoryName;
            }

            if (!string.Equals(name, originalName, StringComparison.OrdinalIgnoreCase) &&
                Manager.Categories.Any(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase) ||
                                            string.Equals(c.DisplayName, name, StringComparison.OrdinalIgnoreCase)))
            {
                return Utils.ValidationError.AlreadyExist;
            }

            return Utils.ValidationError.Success;
        }

        private void AddCategoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closing with OK is validated and applied.
            if (this.DialogResult != DialogResult.OK)
            {
                return;
            }

            switch (this.ValidateData())
            {
                case Utils.ValidationError.InvalidCategoryName:
                    MessageBox.Show(Properties.Resources.IDS_InvalidCategoryName, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    break;

                case Utils.ValidationError.AlreadyExist:
                    MessageBox.Show(Properties.Resources.IDS_AlreadyExistsCategory, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    break;

                default:
                    string name = txtName.Text.Trim();
                    if (category == null)
                    {
                        category = new SoftwareCategory(name, name, Utils.SoftwareType.Custom);
                        Manager.Categories.Add(category);
                    }
                    else
                    {
                        category.Name = category.DisplayName = name;
                    }
                    break;
            }
        }

        #endregion
    }
}
