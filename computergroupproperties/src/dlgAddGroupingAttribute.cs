using Branding;
using computergroupproperties.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CalvaTro;
using Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace computergroupproperties
{
    /// <summary>
    /// Picks or types a grouping attribute name and value. In Insert mode any listed name may be
    /// chosen. In Edit mode the given name is locked and only the value changes. The result is
    /// written to AttributeName and AttributeValue only when OK passes validation.
    /// </summary>
    public class dlgAddGroupingAttribute : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate bool AttributeExistsDelegate(string attributeName);

        /// <summary>
        /// Must be set before the user confirms in Insert mode. FormClosing invokes it without a
        /// null check.
        /// </summary>
        public AttributeExistsDelegate AttributeExists;
        private GrouppingAttribute currentAttribute;
        private readonly string messageBoxTitle;

        public dlgAddGroupingAttribute()
        {
            AttributeOwnerName = string.Empty;
            InitializeComponent();

            var branding = BrandingFactory.Make();
            messageBoxTitle = branding.GetString(BrandingID.ID_PRODUCT_NAME);
        }

        public string DialogTitle
        {
            get => Text;
            set => Text = value;
        }

        public string DialogDescription
        {
            get => lblDescription.Text;
            set => lblDescription.Text = value;
        }

        /// <summary>
        /// A name equal to this, ignoring case, is left out of the name list and refused on OK.
        /// </summary>
        private string AttributeOwnerName { get; set; }

        public string AttributeName { get; set; }

        public string AttributeValue { get; set; }

        public GroupingAttributeOperation editOperation { get; set; }

        /// <summary>
        /// Needed by both database loads. If it is null, the first load fails before Location and
        /// Department are added, so no names are listed.
        /// </summary>
        public IFramework Framework { get; set; }

        private readonly List<GrouppingAttribute> listAttributes = new List<GrouppingAttribute>();

        /// <summary>
        /// In Insert mode, names found here (exact, case-sensitive match) are not offered.
        /// </summary>
        internal List<ComputerGrouppingAttribute> listComputerGrouppingAttributes = new List<ComputerGrouppingAttribute>();

        #region Events

        /// <summary>
        /// Clears the grey placeholder so the user types into an empty box rather than after the
        /// prompt text.
        /// </summary>
        private void cmbValue_Enter(object sender, EventArgs e)
        {
            try
            {
                if (cmbValue.Text == Resources.IDS_AttributeNewValue)
                {
                    cmbValue.Text = string.Empty;
                }

                cmbValue.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// A typed value not in the list is added to the dropdown and recorded on the current
        /// attribute as new. An empty box gets the grey placeholder back.
        /// </summary>
        private void cmbValue_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbValue.SelectedIndex < 0)
                {
                    if (!string.IsNullOrEmpty(cmbValue.Text))
                    {
                        if (cmbValue.Text != Resources.IDS_AttributeNewValue)
                        {
                            cmbValue.Properties.Items.Add(cmbValue.Text);

                            var newValue = new AttributeValue {Name = cmbValue.Text, isNew = true};

                            if (currentAttribute != null)
                            {
                                currentAttribute.Values.Add(newValue);
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(cmbValue.Text))
                {
                    cmbValue.Text = Resources.IDS_AttributeNewValue;
                    cmbValue.ForeColor = SystemColors.GrayText;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs on every name change, including programmatic selection. It resets the value box to
        /// the placeholder and disables it while the name is empty.
        /// </summary>
        private void cmbName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cmbName.Text))
                {
                    cmbValue.Enabled = false;
                    cmbValue.Text = Resources.IDS_AttributeNewValue;
                    cmbValue.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    cmbValue.Enabled = true;
                    cmbValue.Text = Resources.IDS_AttributeNewValue;
                    cmbValue.ForeColor = SystemColors.GrayText;
                }

                // Exact, case-sensitive lookup, unlike the database merge, which ignores case.
                currentAttribute = listAttributes.Find(p => p.Name == cmbName.Text);

                if (currentAttribute == null)
                {
                    cmbValue.Properties.Items.Clear();
                    return;
                }

                // Values are queried only while the list is empty. An attribute with no stored
                // values is queried again each time it is selected.
                if (currentAttribute.Values.Count == 0)
                {
                    GetAttributeValues(currentAttribute.Name);
                }

                LoadAttributeValuesOnUI(currentAttribute);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// A typed name not in the list becomes a new attribute, marked isNew, in both the dropdown
        /// and listAttributes.
        /// </summary>
        private void cmbName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbName.SelectedIndex < 0 && !string.IsNullOrEmpty(cmbName.Text))
                {
                    cmbName.Properties.Items.Add(cmbName.Text);

                    var newAttribute = new GrouppingAttribute {Name = cmbName.Text, isNew = true};

                    listAttributes.Add(newAttribute);

                    currentAttribute = newAttribute;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region Background Workers

        /// <summary>
        /// Runs off the UI thread, so it touches only listAttributes and the database. Errors are
        /// logged here so that the completed handler still fills the combo with whatever loaded.
        /// </summary>
        private void workerLoadAttributes_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GetAttributesFromDatabase();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Runs back on the UI thread. Index 0 preselects the first offered name in Insert mode.
        /// </summary>
        private void workerLoadAttributes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadComboBoxName(0);
        }

        #endregion

        #region Scenarios handling

        /// <summary>
        /// defaultIndex is used only in Insert mode; -1 leaves nothing selected. Any operation
        /// other than Insert or Edit throws.
        /// </summary>
        private void LoadComboBoxName(int defaultIndex = 0)
        {
            LoadAttributesOnUI();

            switch (editOperation)
            {
                case GroupingAttributeOperation.Insert:
                    cmbName.Enabled = true;
                    cmbName.SelectedIndex = defaultIndex;
                    cmbName.Focus();
                    break;
                case GroupingAttributeOperation.Edit:
                    // Clearing the selection first makes the selection below count as a change, so
                    // cmbName_TextChanged runs and fills cmbValue's items.
                    cmbName.SelectedIndex = -1;

                    if (!string.IsNullOrEmpty(AttributeName))
                    {
                        if (cmbName.Properties.Items.IndexOf(AttributeName) < 0)
                        {
                            cmbName.Properties.Items.Add(AttributeName);

                            // A name unknown to the list is added with the value being edited.
                            // Because its value list is then non-empty, no query runs and that
                            // value can be shown.
                            var newAttribute = new GrouppingAttribute {Name = AttributeName, isNew = true};

                            listAttributes.Add(newAttribute);

                            currentAttribute = newAttribute;

                            var newValue = new AttributeValue {isNew = true, Name = AttributeValue};

                            newAttribute.Values.Add(newValue);
                        }

                        // Must come before the value lookup, because selecting the name is what
                        // loads cmbValue's items.
                        cmbName.SelectedIndex = cmbName.Properties.Items.IndexOf(AttributeName);

                        if (!string.IsNullOrEmpty(AttributeValue))
                        {
                            // An unknown value gives -1, which leaves the placeholder in place.
                            cmbValue.SelectedIndex = cmbValue.Properties.Items.IndexOf(AttributeValue);
                        }

                        cmbName.Enabled = false;
                    }

                    cmbValue.Focus();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Unexpected value: " + editOperation.ToString());
            }
        }

        /// <summary>
        /// Validation runs only for OK. Setting e.Cancel keeps the dialog open, and the properties
        /// keep their earlier values until every check passes.
        /// </summary>
        private void dlgAddGroupingAttribute_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            if (string.IsNullOrEmpty(cmbName.Text) || (cmbName.Text == Resources.IDS_AttributeNewName))
            {
                MessageBox.Show(Resources.IDS_InvalidAttributeName, messageBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                e.Cancel = true;
                cmbName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(cmbValue.Text) || (cmbValue.Text == Resources.IDS_AttributeNewValue))
            {
                MessageBox.Show(Resources.IDS_InvalidAttributeValue, messageBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                e.Cancel = true;
                cmbValue.Focus();
                return;
            }

            // The owner-name check mirrors the case-insensitive exclusion in LoadAttributesOnUI,
            // catching a name typed rather than picked.
            if (cmbName.Text.ToLower() == AttributeOwnerName.ToLower())
            {
                MessageBox.Show(Resources.IDS_AddAttributeOwnerError, messageBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                e.Cancel = true;
                cmbName.Focus();
                return;
            }

            // Edit mode skips this check because its name is fixed and already exists.
            if (editOperation == GroupingAttributeOperation.Insert && AttributeExists(cmbName.Text))
            {
                MessageBox.Show(string.Format(Resources.IDS_AlreadyExistsAttribute, cmbName.Text), messageBoxTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                e.Cancel = true;
                cmbName.Focus();
                return;
            }

            AttributeName = cmbName.Text;
            AttributeValue = cmbValue.Text;
        }

        /// <summary>
        /// The first show loads from the database in the background. Later shows reuse the loaded
        /// list and preselect nothing.
        /// </summary>
        private void dlgAddGroupingAttribute_Shown(object sender, EventArgs e)
        {
            try
            {
                if (listAttributes.Count == 0)
                {
                    workerLoadAttributes.RunWorkerAsync();
                }
                else
                {
                    LoadComboBoxName(-1);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region BusinessLogic

        /// <summary>
        /// Location and Department are always present, ahead of the database names. All names merge
        /// ignoring case, so "location" from the database does not add a second entry.
        /// </summary>
        private void GetAttributesFromDatabase()
        {
            try
            {
                var paramCategoryName = Framework.DBConnection.CreateOleDBParameter(
                    "@paramCategoryName", DbType.String, "Attribute");

                var grouppingAttribute = listAttributes.Find(p =>
                    string.Equals(p.Name, Resources.IDS_AttributeLocation, StringComparison.InvariantCultureIgnoreCase));

                if (grouppingAttribute == null)
                {
                    var newAttribute = new GrouppingAttribute {Name = Resources.IDS_AttributeLocation};
                    listAttributes.Add(newAttribute);
                }

                var grouppingAttribute1 = listAttributes.Find(p =>
                    string.Equals(p.Name, Resources.IDS_AttributeDepartment, StringComparison.InvariantCultureIgnoreCase));

                if (grouppingAttribute1 == null)
                {
                    var newAttribute = new GrouppingAttribute {Name = Resources.IDS_AttributeDepartment};

                    listAttributes.Add(newAttribute);
                }

                var parameters =
                    new[]
                    {
                        paramCategoryName
                    };

                IEnumerator enumerator = Framework.DBConnection.GetDataSet(InternalStrings.SQL_GetAllAttributes, parameters)
                    .Tables[0].Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var dr = (DataRow) enumerator.Current;

                        var attribute = listAttributes.Find(p =>
                            string.Equals(p.Name, dr["ItemName"].ToString(), StringComparison.InvariantCultureIgnoreCase));

                        if (attribute == null)
                        {
                            var newAttribute = new GrouppingAttribute();
                            newAttribute.Name = dr["ItemName"].ToString();
                            listAttributes.Add(newAttribute);
                        }
                    }
                }
                finally
                {
                    // This is the disposal foreach would perform, and it does nothing when the
                    // enumerator is not disposable.
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #endregion

        #region UIRendering

        /// <summary>
        /// Both lists are cleared. Value items are refilled only when a name is selected.
        /// </summary>
        private void LoadAttributesOnUI()
        {
            try
            {
                cmbName.Properties.Items.Clear();
                cmbValue.Properties.Items.Clear();

                foreach (var attribute in listAttributes)
                {
                    if (!string.Equals(attribute.Name, AttributeOwnerName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (editOperation == GroupingAttributeOperation.Insert)
                        {
                            var attrExit = listComputerGrouppingAttributes.Find(p => p.Name == attribute.Name);

                            if (attrExit == null)
                            {
                                cmbName.Properties.Items.Add(attribute.Name);
                            }
                        }
                        else
                        {
                            cmbName.Properties.Items.Add(attribute.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns null when the attribute is unknown, already has values, or the query fails. The
        /// caller ignores the result and reads the attribute's Values instead.
        /// </summary>
        private List<AttributeValue> GetAttributeValues(string attributeName)
        {
            try
            {
                var grouppingAtttribute = listAttributes.Find(p => p.Name == attributeName);

                if ((grouppingAtttribute != null) && (grouppingAtttribute.Values.Count == 0))
                {
                    var paramCategoryName =
                        Framework.DBConnection.CreateOleDBParameter("@paramCategoryName", DbType.String, "Attribute");

                    var paramItemName = Framework.DBConnection.CreateOleDBParameter(
                        "@paramItemName", DbType.String, attributeName);

                    var parameters = new[] {paramCategoryName, paramItemName};

                    IEnumerator enumerator = Framework.DBConnection
                        .GetDataSet(InternalStrings.SQL_GetAllAttributeValues, parameters).Tables[0].Rows
                        .GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            var dr = (DataRow) enumerator.Current;

                            var attributeValue = grouppingAtttribute.Values.Find(p =>
                                string.Equals(p.Name, dr["ItemValue"].ToString(), StringComparison.InvariantCultureIgnoreCase));

                            if (attributeValue == null)
                            {
                                var newAttributeValue = new AttributeValue();
                                newAttributeValue.Name = dr["ItemValue"].ToString();
                                grouppingAtttribute.Values.Add(newAttributeValue);
                            }
                        }
                    }
                    finally
                    {
                        var disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }

                    return grouppingAtttribute.Values;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Clears first, so a null attribute or one without values leaves the value list empty.
        /// </summary>
        private void LoadAttributeValuesOnUI(GrouppingAttribute attribute)
        {
            cmbValue.Properties.Items.Clear();

            if (attribute == null)
            {
                return;
            }

            if (attribute.Values.Count == 0)
            {
                return;
            }

            foreach (var attributeValue in attribute.Values)
            {
                cmbValue.Properties.Items.Add(attributeValue.Name);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private PictureBox pbAddAttribute;
        private Label lblDescription;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblValue;
        private Label lblName;
        private Button btnOK;
        private Button btnCancel;
        private ComboBoxEdit cmbValue;
        private ComboBoxEdit cmbName;
        private BackgroundWorker workerLoadAttributes;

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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgAddGroupingAttribute));
            this.pbAddAttribute = new PictureBox();
            this.lblDescription = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmbValue = new ComboBoxEdit();
            this.lblValue = new Label();
            this.lblName = new Label();
            this.cmbName = new ComboBoxEdit();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.workerLoadAttributes = new BackgroundWorker();
            ((ISupportInitialize)(this.pbAddAttribute)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.cmbValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbAddAttribute
            // 
            resources.ApplyResources(this.pbAddAttribute, "pbAddAttribute");
            this.pbAddAttribute.BackColor = Color.Transparent;
            this.pbAddAttribute.Name = "pbAddAttribute";
            this.pbAddAttribute.TabStop = false;
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.cmbValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblValue, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbName, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cmbValue
            // 
            resources.ApplyResources(this.cmbValue, "cmbValue");
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Properties.AccessibleDescription = resources.GetString("cmbValue.Properties.AccessibleDescription");
            this.cmbValue.Properties.AccessibleName = resources.GetString("cmbValue.Properties.AccessibleName");
            this.cmbValue.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("cmbValue.Properties.Appearance.ForeColor")));
            this.cmbValue.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmbValue.Properties.Appearance.GradientMode")));
            this.cmbValue.Properties.Appearance.Image = ((Image)(resources.GetObject("cmbValue.Properties.Appearance.Image")));
            this.cmbValue.Properties.Appearance.Options.UseForeColor = true;
            this.cmbValue.Properties.AutoHeight = ((bool)(resources.GetObject("cmbValue.Properties.AutoHeight")));
            this.cmbValue.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("cmbValue.Properties.Buttons"))))});
            this.cmbValue.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.cmbValue.Properties.NullValuePrompt = resources.GetString("cmbValue.Properties.NullValuePrompt");
            this.cmbValue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbValue.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbValue.Properties.PopupSizeable = true;
            this.cmbValue.Enter += new EventHandler(this.cmbValue_Enter);
            this.cmbValue.Leave += new EventHandler(this.cmbValue_Leave);
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // cmbName
            // 
            resources.ApplyResources(this.cmbName, "cmbName");
            this.cmbName.Name = "cmbName";
            this.cmbName.Properties.AccessibleDescription = resources.GetString("cmbName.Properties.AccessibleDescription");
            this.cmbName.Properties.AccessibleName = resources.GetString("cmbName.Properties.AccessibleName");
            this.cmbName.Properties.AutoHeight = ((bool)(resources.GetObject("cmbName.Properties.AutoHeight")));
            this.cmbName.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("cmbName.Properties.Buttons"))))});
            this.cmbName.Properties.ImmediatePopup = true;
            this.cmbName.Properties.Items.AddRange(new object[] {
                resources.GetString("cmbName.Properties.Items"),
                resources.GetString("cmbName.Properties.Items1")});
            this.cmbName.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.cmbName.Properties.NullValuePrompt = resources.GetString("cmbName.Properties.NullValuePrompt");
            this.cmbName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbName.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbName.Properties.PopupSizeable = true;
            this.cmbName.TextChanged += new EventHandler(this.cmbName_TextChanged);
            this.cmbName.Leave += new EventHandler(this.cmbName_Leave);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // workerLoadAttributes
            // 
            this.workerLoadAttributes.DoWork += new DoWorkEventHandler(this.workerLoadAttributes_DoWork);
            this.workerLoadAttributes.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerLoadAttributes_RunWorkerCompleted);
            // 
            // dlgAddGroupingAttribute
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.pbAddAttribute);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAddGroupingAttribute";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.dlgAddGroupingAttribute_FormClosing);
            this.Shown += new EventHandler(this.dlgAddGroupingAttribute_Shown);
            ((ISupportInitialize)(this.pbAddAttribute)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.cmbValue.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
