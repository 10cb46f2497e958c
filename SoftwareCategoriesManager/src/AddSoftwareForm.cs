/*
 * Edits an application's name and publisher matching and which categories hold it. The caller sets
 * Manager, Software and Category, then calls Init before showing the dialog; Init fills the
 * category list from Manager.Categories and the fields from Software. The "New category" button
 * opens an AddCategoryForm sharing the same Manager and ticks the category it makes. Closing with
 * OK first validates: on failure a warning shows and the dialog stays open; otherwise a new or
 * cloned Software gets the edited fields and goes with the ticked and unticked categories to
 * Manager.SaveSoftwareChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Branding;

namespace SoftwareCategoriesManager
{
    /// <summary>
    /// Adds an application (name and publisher, each with its match operator) to the ticked
    /// categories, or edits one. Software is the application edited, or a new one to pre-fill;
    /// Category is ticked besides the categories already holding Software. Closing with OK hands
    /// the edit to Manager.SaveSoftwareChanges; categories made with "New category" stay in state
    /// New for the caller to save.
    /// </summary>
    public class AddSoftwareForm : Form
    {
        #region Data members

        private readonly string messageBoxTitle = null;
        /// <summary>
        /// The input controls are internal, which the Tests assembly can reach, so tests can fill
        /// them before calling ValidateData.
        /// </summary>
        internal readonly TextBox txtName = new TextBox();
        internal readonly TextBox txtPublisher = new TextBox();
        internal readonly ComboBox cmbNameOperator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal readonly ComboBox cmbPublisherOperator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// CheckOnClick toggles a tick on the first click; each item is a SoftwareCategory shown by
        /// its DisplayName.
        /// </summary>
        internal readonly CheckedListBox lstCategories = new CheckedListBox { CheckOnClick = true, DisplayMember = "DisplayName" };

        /// <summary>
        /// Must be set before Init and before an OK close, since both read it.
        /// </summary>
        public CategoriesManager Manager { get; set; }
        public Software Software { get; set; }
        public SoftwareCategory Category { get; set; }

        #endregion

        #region Constructor

        public AddSoftwareForm()
        {
            IBranding branding = BrandingFactory.Make();
            this.messageBoxTitle = branding.GetString(BrandingID.ProductName);

            // Each combo gets its own three operators in the same order, so index 0 (Equals) is
            // both the default and the fallback SelectOperator uses.
            foreach (ComboBox combo in new[] { cmbNameOperator, cmbPublisherOperator })
            {
                combo.DisplayMember = "Text";
                combo.Items.AddRange(new object[] {
                    new LookupOperator(LookupOperatorType.Equals),
                    new LookupOperator(LookupOperatorType.Contains),
                    new LookupOperator(LookupOperatorType.PatternMatch) });
                // A selection is always set, so SelectedOperator's cast never meets a null item.
                combo.SelectedIndex = 0;
            }
            txtName.SetBounds(10, 12, 250, 20);
            cmbNameOperator.SetBounds(270, 12, 120, 20);
            txtPublisher.SetBounds(10, 40, 250, 20);
            cmbPublisherOperator.SetBounds(270, 40, 120, 20);
            lstCategories.SetBounds(10, 70, 380, 200);
            Button btnNewCategory = new Button { Text = "New category...", Location = new System.Drawing.Point(10, 280), Width = 110 };
            btnNewCategory.Click += btnNewCategory_Click;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(230, 280) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(315, 280) };
            Controls.AddRange(new Control[] { txtName, cmbNameOperator, txtPublisher, cmbPublisherOperator, lstCategories, btnNewCategory, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(400, 315);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.IDS_SoftwareProperties;
            FormClosing += AddSoftwareForm_FormClosing;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Fills the fields from Software and lists every category, ticking Category and those
        /// that already hold Software.
        /// </summary>
        public void Init()
        {
            // Without a Software, or when the manager returns null, this is an empty list, so the
            // Contains below still works.
            List<SoftwareCategory> holding = Software == null ? new List<SoftwareCategory>() : Manager.GetSoftwareCategories(Software) ?? new List<SoftwareCategory>();
            foreach (SoftwareCategory category in Manager.Categories)
            {
                // For example, with Category X and Software held by Y and Z, items X, Y and Z
                // start ticked.
                lstCategories.Items.Add(category, category == Category || holding.Contains(category));
            }

            // Without a Software the text boxes stay blank and both operators stay at Equals.
            if (Software != null)
            {
                txtName.Text = Software.Name;
                txtPublisher.Text = Software.Publisher;
                SelectOperator(cmbNameOperator, Software.NameMatchOperator);
                SelectOperator(cmbPublisherOperator, Software.VendorMatchOperator);
            }
        }

        #endregion

        #region Private methods

        // NA shows as Equals, as the store reads it back.
        private static void SelectOperator(ComboBox combo, LookupOperatorType type)
        {
            // For example, PatternMatch selects the third item.
            combo.SelectedItem = combo.Items.Cast<LookupOperator>().FirstOrDefault(o => o.Type == type) ?? combo.Items[0];
        }

        private static LookupOperatorType SelectedOperator(ComboBox combo)
        {
            return ((LookupOperator)combo.SelectedItem).Type;
        }

        // The application needs a name and at least one ticked category.
        internal Utils.ValidationError ValidateData()
        {
            // Trimming first makes a name of only spaces invalid.
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                return Utils.ValidationError.InvalidApplicationName;
            }

            // The name is checked first, so when both are missing only the name warning shows.
            if (lstCategories.CheckedItems.Count == 0)
            {
                return Utils.ValidationError.InvalidCategoryName;
            }

            return Utils.ValidationError.Success;
        }

        private void btnNewCategory_Click(object sender, EventArgs e)
        {
            // With no Category set, an OK close makes the child dialog append a new category to
            // Manager.Categories and expose it through its Category property.
            using (AddCategoryForm acf = new AddCategoryForm { Manager = this.Manager })
            {
                if (acf.ShowDialog(this) == DialogResult.OK)
                {
                    lstCategories.Items.Add(acf.Category, true);
                }
            }
        }

        private void AddSoftwareForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closing with OK is validated and saved.
            if (this.DialogResult != DialogResult.OK)
            {
                // A Cancel close leaves Manager untouched.
                return;
            }

            switch (this.ValidateData())
            {
                case Utils.ValidationError.InvalidApplicationName:
                    MessageBox.Show(Properties.Resources.IDS_ValidApplicationName, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtName.Focus();
                    // Cancelling the close keeps the dialog open so the user can correct the
                    // field.
                    e.Cancel = true;
                    break;

                case Utils.ValidationError.InvalidCategoryName:
                    MessageBox.Show(Properties.Resources.IDS_ValidApplicationCategory, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lstCategories.Focus();
                    e.Cancel = true;
                    break;

                default:
                    // A Software in state New is not stored yet, so there is no old entry to change.
                    bool isNew = Software == null || Software.State == Utils.StateType.New;
                    // Cloning leaves Software as it was, so it can still be passed below as the
                    // old entry.
                    Software modified = isNew ? new Software() : (Software)Software.Clone();
                    modified.Name = txtName.Text.Trim();
                    modified.NameMatchOperator = SelectedOperator(cmbNameOperator);
                    modified.Publisher = txtPublisher.Text.Trim();
                    modified.VendorMatchOperator = SelectedOperator(cmbPublisherOperator);

                    List<SoftwareCategory> checkedCategories = lstCategories.CheckedItems.Cast<SoftwareCategory>().ToList();
                    // Every listed category not ticked; for example, with A, B and C listed and
                    // only B ticked, this gives A and C.
                    List<SoftwareCategory> uncheckedCategories = lstCategories.Items.Cast<SoftwareCategory>().Except(checkedCategories).ToList();
                    // A null old entry is passed when there is nothing stored to replace.
                    Manager.SaveSoftwareChanges(isNew ? null : Software, modified, checkedCategories, uncheckedCategories);
                    break;
            }
        }

        #endregion
    }
}
