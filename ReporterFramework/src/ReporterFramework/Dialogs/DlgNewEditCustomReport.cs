using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LsapiDotnet;
using ReporterOP;

namespace ReporterFramework.Dialogs
{
    /// <summary>
    /// Asks for the name and description of a custom report, when it is made from a report's
    /// settings or renamed. The name must be set and no other custom report of the same parent may
    /// have it (case ignored).
    /// </summary>
    public class DlgNewEditCustomReport : Form
    {
        private readonly TextBox txtName = new TextBox { Location = new Point(12, 28), Width = 360 };
        private readonly TextBox txtDescription = new TextBox { Location = new Point(12, 76), Size = new Size(360, 60), Multiline = true };
        private readonly Button btnOK = new Button { Text = "OK", Location = new Point(216, 148) };
        private ReportData m_parentReport;
        private string m_initialName;

        public DlgNewEditCustomReport()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(384, 184);
            Button btnCancel = new Button { Text = Properties.Resources.IDS_Cancel, Location = new Point(297, 148), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = Properties.Resources.IDS_ReportName, Location = new Point(12, 10), AutoSize = true }, txtName,
                new Label { Text = Properties.Resources.IDS_ReportDescription, Location = new Point(12, 58), AutoSize = true }, txtDescription,
                btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// parentReport is the standard report whose custom reports the name must not repeat;
        /// bNew chooses the title (new custom report, or edit).
        /// </summary>
        public void InitData(ReportData parentReport, string reportName, string reportDescription, bool bNew)
        {
            m_parentReport = parentReport;
            m_initialName = bNew ? null : reportName;
            Text = bNew ? Properties.Resources.IDS_NewCustomReport : Properties.Resources.IDS_EditCustomReport;
            txtName.Text = reportName;
            txtDescription.Text = reportDescription;
        }

        public void GetData(out string reportName, out string reportDescription)
        {
            reportName = txtName.Text.Trim();
            reportDescription = txtDescription.Text;
        }

        /// <summary>
        /// Null when the name may be used, else the warning to show.
        /// </summary>
        public string ValidateName()
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                return Properties.Resources.IDS_WarningMsg_NoReportName;
            }
            bool taken = m_parentReport != null && m_parentReport.CustomReports != null
                && m_parentReport.CustomReports.Any(r => string.Compare(r.Name, name, true) == 0 && string.Compare(r.Name, m_initialName, true) != 0);
            return taken ? string.Format(Properties.Resources.IDS_WarningMsg_ReportNameExists_Formatted, name) : null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string warning = ValidateName();
            if (warning == null)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, warning, BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
