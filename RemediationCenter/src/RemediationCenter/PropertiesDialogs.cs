/*
 * Builds small modal property dialogs on one shared base. The base constructor lays out a
 * three-column table (caption, stretching text box, optional extra control) above a strip with OK
 * and Cancel. Each subclass constructor then calls AddRow once per field, and each call appends a
 * row. The text boxes that AddRow returns are kept as fields, so callers fill and read them
 * directly. OK and Cancel close the dialog through their DialogResult. The custom software dialog
 * keeps OK disabled until the file name is non-blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RemediationCenter
{
    /// <summary>
    /// A small modal dialog of labelled text boxes with OK and Cancel, the layout the patch,
    /// application and custom software dialogs share.
    /// </summary>
    internal class PropertiesDialogBase : Form
    {
        /// <summary>
        /// Column 1 is set to 100 percent and takes whatever width the two auto-sized columns
        /// leave.
        /// </summary>
        readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
        protected readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };

        protected PropertiesDialogBase(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // The chained assignment sets all three properties to false.
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 60);
            // With AutoSize on, the form grows to fit its rows; 480 by 60 is its starting client
            // size.
            AutoSize = true;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // In a right-to-left flow the first control added is placed rightmost, so Cancel ends
            // up right of OK.
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(table);
            // The table is added before the bottom strip, so the strip is laid out first and the
            // Fill table only takes the space left above it.
            Controls.Add(buttons);
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>Adds a row: a caption, a text box and, when given, a control beside it.</summary>
        protected TextBox AddRow(string caption, bool readOnly, Control extra = null)
        {
            TextBox box = new TextBox { ReadOnly = readOnly, Dock = DockStyle.Fill, Width = 320 };
            // The post-increment gives the current count as the new row's index and grows the
            // table; the first call uses row 0, the second row 1.
            int row = table.RowCount++;
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(box, 1, row);
            if (extra != null)
                table.Controls.Add(extra, 2, row);
            return box;
        }

        protected void AddRow(Control control)
        {
            // The control goes in the text-box column with no caption beside it.
            table.Controls.Add(control, 1, table.RowCount++);
        }
    }

    /// <summary>A patch's file and source; the source URL, download folder and parameters can be changed.</summary>
    internal class dlgPatchProperties : PropertiesDialogBase
    {
        internal readonly TextBox edPatchFileName, edBulletin, edAffectedProduct, edSourceURL, edDowloadDirectory, edDeployPatchParameters;

        public dlgPatchProperties() : base("Patch properties")
        {
            // Only the last three rows of this dialog can be edited.
            edPatchFileName = AddRow("File name:", true);
            edBulletin = AddRow("Bulletin:", true);
            edAffectedProduct = AddRow("Affected product:", true);
            edSourceURL = AddRow("Source URL:", false);
            edDowloadDirectory = AddRow("Download directory:", false);
            edDeployPatchParameters = AddRow("Parameters:", false);
        }
    }

    /// <summary>An application to uninstall; only its uninstall string can be changed.</summary>
    internal class dlgApplicationProperties : PropertiesDialogBase
    {
        internal readonly TextBox edApplicationName, edVersion, edPublisher, edUninstallString;

        public dlgApplicationProperties() : base("Application properties")
        {
            edApplicationName = AddRow("Application:", true);
            edVersion = AddRow("Version:", true);
            edPublisher = AddRow("Publisher:", true);
            edUninstallString = AddRow("Uninstall string:", false);
        }
    }

    /// <summary>
    /// A file to deploy with its command-line parameters, or an auxiliary file copied beside the
    /// installer; OK needs a file name.
    /// </summary>
    internal class dlgAddCustomSoftware : PropertiesDialogBase
    {
        readonly TextBox edFileName, edParameters;
        readonly CheckBox ckbAuxiliaryFile = new CheckBox { Text = "Auxiliary file (copied only, not run)", AutoSize = true };

        public dlgAddCustomSoftware() : base("Custom software")
        {
            Button btnBrowse = new Button { Text = "...", Width = 30 };
            edFileName = AddRow("File:", false, btnBrowse);
            edParameters = AddRow("Parameters:", false);
            AddRow(ckbAuxiliaryFile);
            btnBrowse.Click += btnBrowse_Click;
            // Because of the Trim, a name of spaces alone leaves OK disabled. The handler also
            // runs when the FileName setter or the browse button changes the text.
            edFileName.TextChanged += (s, e) => btnOk.Enabled = edFileName.Text.Trim().Length > 0;
            // The box starts empty, so OK begins disabled.
            btnOk.Enabled = false;
        }

        /// <summary>
        /// Only the getter trims; the setter stores the text as given.
        /// </summary>
        public string FileName { get { return edFileName.Text.Trim(); } set { edFileName.Text = value; } }
        public string Parameters { get { return edParameters.Text; } set { edParameters.Text = value; } }
        public bool AuxiliaryFile { get { return ckbAuxiliaryFile.Checked; } set { ckbAuxiliaryFile.Checked = value; } }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = Properties.Resources.IDS_SelectFile, Filter = Properties.Resources.IDS_Files })
            {
                // Cancelling the browse leaves the current file name unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    FileName = dlg.FileName;
            }
        }
    }
}
