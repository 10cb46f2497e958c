/*
 * A dialog that imports a plain-text list of software names and adds them to one or more checked
 * categories of the shared CategoriesManager. The caller sets Manager and calls Init, which fills
 * the category checklist with items whose values are indexes into Manager.Categories. Picking a
 * file runs workerImportFromFile, which fills softwareList while a modal ProgressForm blocks the
 * UI. Completion binds that list to the grid and closes the progress form. Closing with OK
 * validates, then runs workerApplyCanges, which calls Save behind another modal progress form. The
 * category editor's buttons add, edit or delete categories in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;

using Logging;
using Branding;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ButtonPanel;
using ExportOptionsDialogs.Common;

namespace SoftwareCategoriesManager
{
    public partial class ImportSoftwaresForm : Form
    {
        #region Data members

        /// <summary>
        /// One logger shared by all instances, named after the declaring type.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Product name from branding, used as the caption of every message box this form shows.
        /// </summary>
        private readonly string messageBoxTitle = null;
        /// <summary>
        /// Progress dialog shared by both workers. Each run creates a new one and shows it modally,
        /// and the matching RunWorkerCompleted handler closes and disposes it, which is what
        /// returns control from ShowDialog.
        /// </summary>
        private ProgressForm progressForm = null;
        
        /// <summary>
        /// Names read from the chosen file. It is filled by the import worker, bound to the grid on
        /// completion and read by Save, and it is cleared before each new import.
        /// </summary>
        List<ImportedSoftware> softwareList = new List<ImportedSoftware>();
        /// <summary>
        /// Must be set before Init, a category button or a save, since its Categories list supplies
        /// both the checklist items and the targets of Save.
        /// </summary>
        public CategoriesManager Manager { get; set; }
                
        #endregion

        #region Constructor

        // Initializes a new instance of the ImportSoftwaresForm class.
        public ImportSoftwaresForm()
        {
            InitializeComponent();

            IBranding branding = BrandingFactory.Make();
            this.messageBoxTitle = branding.GetString(BrandingID.ProductName);
        }

        #endregion

        #region Private methods

        // Initialize the categories.
        private void InitCategories()
        {
            try
            {                                
                // Each item's value is its index in Manager.Categories and its text is the
                // DisplayName, all starting unchecked; Save, EditValueChanged and the edit and
                // delete buttons convert these values back to indexes.
                for (Int32 index = 0; index < this.Manager.Categories.Count; index++)
                {
                    this.lkpCategory.Properties.Items.Add(index, this.Manager.Categories[index].DisplayName, CheckState.Unchecked, true);
                }
                                
                // Sorting only reorders the display; values keep their original indexes, e.g.
                // categories [Work, Audio] give items Audio(1), Work(0).
                CheckedListBoxItemsSorter.Sort(this.lkpCategory.Properties.Items, ListSortDirection.Ascending);                                
            }
            catch (Exception ex)
            {
                // A failure here, such as Manager being null, is logged and leaves the checklist
                // partly filled or empty.
                Log.Error(ex);
            }
        }
        
        #endregion

        #region Public methods

        /// <summary>
        /// Initializes the form's data.
        /// </summary>
        public void Init()
        {
            try
            {                
                this.InitCategories();        
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }            
        }                               

        #endregion

        #region Events

        // Add a text file with a list of softwares to import.
        private void edFileName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                OpenFileDialog importFileDialog = new OpenFileDialog();
                importFileDialog.Filter = Properties.Resources.IDS_TextFilter;
                
                using (OpenFileDialog ofd = importFileDialog)
                {
                    // Cancelling the file dialog leaves the previous list and grid as they were.
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        this.edFileName.Text = ofd.FileName;
                        // The grid is disabled and detached before the list is cleared, so it has
                        // no data source while the worker refills the list.
                        this.dgvImportedSoftwares.Enabled = false;
                        this.dgvImportedSoftwares.DataSource = null;
                        
                        this.softwareList.Clear();
                        
                        Log.Info("Starting the worker thread on which the actual changes will be made...");
                                                
                        this.progressForm = new ProgressForm();
                        this.progressForm.SetDescription(Properties.Resources.IDS_ImportingSoftwaresFromFile);
                        
                        // The chosen path reaches DoWork as e.Argument.
                        this.workerImportFromFile.RunWorkerAsync(ofd.FileName);

                        Log.Info("Worker thread started. Showing the busy\\working dialog...");

                        // Blocks here until workerImportFromFile_RunWorkerCompleted closes this
                        // dialog.
                        this.progressForm.ShowDialog();                       
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
                                
        private void workerImportFromFile_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Artificial delay to allow wait form to be displayed
                System.Threading.Thread.Sleep(500);    
                
                StreamReader myStreamReader = File.OpenText(e.Argument.ToString());
                String currLine = String.Empty;

                // Every line is trimmed and whitespace-only lines are skipped, so "  Foo  ", "", "
                // Bar" yield Foo and Bar, each with ImageIndex 0; repeated names stay as separate
                // rows.
                while ((currLine = myStreamReader.ReadLine()) != null)
                {                    
                    if (!String.IsNullOrEmpty(currLine.Trim()))
                    {
                        this.softwareList.Add(new ImportedSoftware(currLine.Trim(), 0));                        
                    }
                }

                myStreamReader.Close();
            }
            catch (Exception ex)
            {
                // A read error is only logged; any lines read before it stay in softwareList and
                // are still bound to the grid.
                Log.Error(ex);
            }
        }

        private void workerImportFromFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Binding happens on the UI thread, after the worker has finished filling the
                // list.
                this.dgvImportedSoftwares.DataSource = this.softwareList;

                this.progressForm.Close();
                this.progressForm.Dispose();

                this.dgvImportedSoftwares.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        // validate data
        private Utils.ValidationError ValidateData()
        {
            // An empty grid, from no file or a file of blank lines, is reported as
            // InvalidApplicationName.
            if (this.gridViewImportedSoftwares.RowCount == 0)            
            {
                return Utils.ValidationError.InvalidApplicationName;
            }

            // The category test comes second, so an empty list is reported first even when no
            // category is chosen either.
            if (String.IsNullOrEmpty(this.lkpCategory.Text.Trim()))
            {
                return Utils.ValidationError.InvalidCategoryName;
            }
    
            return Utils.ValidationError.Success;
        }

        // Save all changes.
        private void Save()
        {   
            try
            {               
                // Checked values are the indexes stored by InitCategories or by the add button.
                foreach(Object categoryIndex in this.lkpCategory.Properties.Items.GetCheckedValues())
                {
                    SoftwareCategory currCategory = this.Manager.Categories[Convert.ToInt32(categoryIndex)];

                    foreach (ImportedSoftware importSoftware in this.softwareList)
                    {                        
                        // The match ignores case, and the category's list is snapshotted again for
                        // each imported name. So a name given twice in the file, or "Foo" when
                        // "foo" already exists, ends up once per category.
                        if (currCategory.SoftwaresList.ToList().Find(p => p.Name.ToLower() == importSoftware.Name.ToLower()) == null)
                        {
                            // New entries use a Contains operator on the name, an empty second
                            // value with Equals, and state New.
                            currCategory.SoftwaresList.Add(new Software(importSoftware.Name, LookupOperatorType.Contains, string.Empty, LookupOperatorType.Equals, Utils.StateType.New));
                        }
                    }
                }                

                // Called once, after every checked category has been updated. An exception here or
                // above is only logged, and the dialog still closes.
                Manager.SaveNewCategoriesSoftwares();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        // this form closing.
        private void ImportSoftwaresForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close validates and saves; the Cancel button skips both.
            if (this.DialogResult == DialogResult.OK)
            {
                Utils.ValidationError validationError = Utils.ValidationError.Success;
                
                validationError = this.ValidateData();
                Log.InfoFormat("Validation error: {0}", validationError.ToString());
                
                switch (validationError)
                {                                                                
                    case Utils.ValidationError.InvalidApplicationName:
                        MessageBox.Show(Properties.Resources.IDS_ImportListEmptyMessage, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Cancelling the close keeps the dialog open so the user can choose a
                        // file.
                        e.Cancel = true;
                        break;

                    case Utils.ValidationError.InvalidCategoryName:
                        MessageBox.Show(Properties.Resources.IDS_ValidApplicationCategory, this.messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);                                              
                        this.lkpCategory.Focus();
                        e.Cancel = true;
                        break;
                        
                    case Utils.ValidationError.Success:
                        

                        // Save runs on workerApplyCanges while this modal dialog holds
                        // FormClosing, so the form closes only after Save returns.
                        this.progressForm = new ProgressForm();
                        this.progressForm.SetDescription(Properties.Resources.IDS_ImportingSoftwaresFromFile);
                        
                        this.workerApplyCanges.RunWorkerAsync();

                        this.progressForm.ShowDialog();

                        break;
                }                       
            }            
        }

        private void workerApplyCanges_DoWork(object sender, DoWorkEventArgs e)
        {
            // Save catches its own exceptions, so the completion handler runs and closes the
            // progress dialog.
            Save();
        }

        private void workerApplyCanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {                
                this.progressForm.Close();
                this.progressForm.Dispose();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        // when spot category text change...
        private void lkpCategory_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared value turns the text black again; lkpCategory_Leave greys it when focus
            // leaves while it is still empty.
            if ((sender as DevExpress.XtraEditors.TextEdit).EditValue == null)
            {
                (sender as DevExpress.XtraEditors.TextEdit).ForeColor = System.Drawing.Color.Black;
            }

            // Edit (button 2) and delete (button 3) act on a single category. They are enabled
            // only when exactly one category is checked and its IsDefault is 0; e.g. checking two
            // categories disables both.
            if (this.lkpCategory.Properties.Items.GetCheckedValues().Count == 1)
            {
                List<object> checkedValues = this.lkpCategory.Properties.Items.GetCheckedValues();

                this.lkpCategory.Properties.Buttons[2].Enabled = (this.Manager.Categories[Convert.ToInt32(checkedValues[0])].IsDefault == 0);
                this.lkpCategory.Properties.Buttons[3].Enabled = (this.Manager.Categories[Convert.ToInt32(checkedValues[0])].IsDefault == 0);
            }
            else
            {
                this.lkpCategory.Properties.Buttons[2].Enabled = false;
                this.lkpCategory.Properties.Buttons[3].Enabled = false;
            }
        }

        // When enter category...
        private void lkpCategory_Enter(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.TextEdit).ForeColor = System.Drawing.Color.Black;            
        }

        // When leave category...
        private void lkpCategory_Leave(object sender, EventArgs e)
        {
            // An empty editor shows its null text in silver while unfocused; lkpCategory_Enter
            // restores black.
            if ((sender as DevExpress.XtraEditors.TextEdit).EditValue == null)
            {
                (sender as DevExpress.XtraEditors.TextEdit).ForeColor = System.Drawing.Color.Silver;
            }
        }

        // When click on category buttons...
        private void lkpCategory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {            
            // Button 1 adds a category, 2 edits the single checked one and 3 deletes it; any other
            // button only re-sorts the items.
            if (e.Button.Index == 1)
            {
                AddCategoryForm acf = new AddCategoryForm();
                acf.Manager = this.Manager;
                
                if (acf.ShowDialog() == DialogResult.OK)
                {                    
                    // The new item is checked and takes the last index of Manager.Categories as
                    // its value.
                    this.lkpCategory.Properties.Items.Add(this.Manager.Categories.Count - 1, acf.Category.Name, CheckState.Checked, true);
                }                
            }
            else if (e.Button.Index == 2)
            {
                AddCategoryForm acf = new AddCategoryForm { Manager = this.Manager };
                List<object> checkedValues = this.lkpCategory.Properties.Items.GetCheckedValues();                
                
                // The first checked value is the only one, because button 2 is enabled only while
                // exactly one category is checked.
                acf.Category = this.Manager.Categories[Convert.ToInt32(checkedValues[0])];

                if (acf.ShowDialog() == DialogResult.OK)
                {                    
                }
            }
            else if (e.Button.Index == 3)
            {                
                if (MessageBox.Show(Properties.Resources.IDS_DeleteCategoryConfirmation, this.messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<object> checkedValues = this.lkpCategory.Properties.Items.GetCheckedValues();
                    
                    // The category is recorded in DeletedCategories before it is removed. Removal
                    // shifts later indexes down by one, so the checklist is cleared and rebuilt to
                    // realign the values, which also leaves every item unchecked.
                    this.Manager.DeletedCategories.Add(this.Manager.Categories[Convert.ToInt32(checkedValues[0])]);
                    this.Manager.Categories.RemoveAt(Convert.ToInt32(checkedValues[0]));
                    this.lkpCategory.Properties.Items.Clear();
                    this.InitCategories();
                    this.lkpCategory.RefreshEditValue();
                }
            }

            // Runs after every button, so an added item takes its alphabetical place.
            CheckedListBoxItemsSorter.Sort(this.lkpCategory.Properties.Items, ListSortDirection.Ascending);
        }                   
        #endregion
    }

    #region Extension Classes

    // ImportedSoftware class
    internal class ImportedSoftware : ICloneable
    {     
        /// <summary>
        /// Gets or sets Name property.
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ImageIndex property.
        /// </summary>
        public Int32 ImageIndex
        {
            get;
            set;
        }
        
        #region Constructors
        /// <summary>
        /// Shallow copy; the two members are a string and an int.
        /// </summary>
        public object Clone()
        {
            return (this.MemberwiseClone() as ImportedSoftware);
        }

        /// <summary>
        /// The grid columns bind by field name to Name and ImageIndex; the default gives an empty
        /// name and index 0.
        /// </summary>
        public ImportedSoftware()
            : this(String.Empty, 0)
        {            
        }

        public ImportedSoftware(String name, Int32 imageIndex)
        {
            this.Name = name;
            this.ImageIndex = imageIndex;
        }
        #endregion
    }
    #endregion
}
