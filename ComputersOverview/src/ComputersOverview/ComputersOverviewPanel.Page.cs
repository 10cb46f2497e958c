using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using NorveRio;

namespace ComputersOverview
{
    /// <summary>
    /// The members of the page that its other files call and the designer wires: the constructor,
    /// the cell helpers of the unbound columns and the grid, category and tool tip handlers.
    /// </summary>
    public partial class ComputersOverviewPanel
    {
        /// <summary>
        /// The Save dialog's filter entries, in the order of the FileFormat values.
        /// </summary>
        private readonly List<string> friendlyFileFormats = new List<string>();

        private DateTime _lastRefreshTimestamp = DateTime.MinValue;

        /// <summary>
        /// Image of imgListOS for each operating system name part; the first match wins, so the
        /// more particular names come first. 0 is the unknown system.
        /// </summary>
        private static readonly KeyValuePair<string, int>[] OSImageIndexes =
        {
            new KeyValuePair<string, int>("WINDOWS 9", 1), new KeyValuePair<string, int>("WINDOWS ME", 2),
            new KeyValuePair<string, int>("WINDOWS 2000", 4), new KeyValuePair<string, int>("WINDOWS XP", 5),
            new KeyValuePair<string, int>("2003", 7), new KeyValuePair<string, int>("VISTA", 9),
            new KeyValuePair<string, int>("2008", 11), new KeyValuePair<string, int>("WINDOWS 7", 13),
            new KeyValuePair<string, int>("WINDOWS NT", 3), new KeyValuePair<string, int>("WINDOWS", 15),
            new KeyValuePair<string, int>("RED HAT", 16), new KeyValuePair<string, int>("SUNOS", 17),
            new KeyValuePair<string, int>("MAC", 18), new KeyValuePair<string, int>("DARWIN", 18),
            new KeyValuePair<string, int>("NOVELL", 19), new KeyValuePair<string, int>("FEDORA", 20),
            new KeyValuePair<string, int>("SUSE", 21), new KeyValuePair<string, int>("MANDRAKE", 22),
            new KeyValuePair<string, int>("MANDRIVA", 22), new KeyValuePair<string, int>("PCLINUXOS", 23),
            new KeyValuePair<string, int>("DEBIAN", 24), new KeyValuePair<string, int>("UBUNTU", 25),
            new KeyValuePair<string, int>("GENTOO", 26), new KeyValuePair<string, int>("SLACK", 27),
            new KeyValuePair<string, int>("FREEBSD", 28), new KeyValuePair<string, int>("OPENBSD", 29),
            new KeyValuePair<string, int>("NETBSD", 30), new KeyValuePair<string, int>("CENTOS", 31),
            new KeyValuePair<string, int>("FRUGALWARE", 32), new KeyValuePair<string, int>("KNOPPIX", 33),
            new KeyValuePair<string, int>("LINUX", 34), new KeyValuePair<string, int>("UNIX", 34),
            new KeyValuePair<string, int>("IRIX", 34), new KeyValuePair<string, int>("HP-UX", 34)
        };

        public ComputersOverviewPanel()
        {
            InitializeComponent();

            // The information categories, in the order of InformationCategoriesTypes.
            cmbCategories.Items.AddRange(new object[] {
                Properties.Resources.IDS_Cat_AgentDetails, Properties.Resources.IDS_Cat_Vulnerabilities,
                Properties.Resources.IDS_Cat_PatchingStatus, Properties.Resources.IDS_Cat_OpenPorts,
                Properties.Resources.IDS_Cat_Software, Properties.Resources.IDS_Cat_Hardware,
                Properties.Resources.IDS_Cat_SystemInfo });

            string[] formatNames = {
                Properties.Resources.IDS_Format_PDF, Properties.Resources.IDS_Format_HTML, Properties.Resources.IDS_Format_MHT,
                Properties.Resources.IDS_Format_RTF, Properties.Resources.IDS_Format_XLS, Properties.Resources.IDS_Format_XLSX,
                Properties.Resources.IDS_Format_IMG };
            for (int i = 0; i < formatNames.Length; i++)
            {
                string extension = (Utils.FileFormat)i == Utils.FileFormat.IMG ? "png" : ((Utils.FileFormat)i).ToString().ToLower();
                friendlyFileFormats.Add(string.Format("{0} (*.{1})|*.{1}", formatNames[i], extension));
            }
        }

        /// <summary>
        /// The language of a computer from its hexadecimal language id ("0409" gives "EN").
        /// </summary>
        private string GetLanguageDisplayName(string languageID)
        {
            int lcid;
            if (int.TryParse(languageID, NumberStyles.HexNumber, null, out lcid))
            {
                return new CultureInfo(lcid).Parent.Name.ToUpper();
            }
            return Utils.CONST_EmptyValueSign;
        }

        /// <summary>
        /// Whether a computer of this network role is a server: workstations and mobile devices
        /// are not, any other role is; no role shows the empty sign.
        /// </summary>
        private string GetComputerServerState(string networkRole)
        {
            if (string.IsNullOrEmpty((networkRole ?? string.Empty).Trim()))
            {
                return Utils.CONST_EmptyValueSign;
            }
            return (networkRole == "Workstation" || networkRole == "Mobile Device") ? Properties.Resources.IDS_NO : Properties.Resources.IDS_YES;
        }

        /// <summary>
        /// The index in imgListOS of the image for an operating system name given in upper case.
        /// </summary>
        private int GetOSImageIndex(string osName)
        {
            foreach (KeyValuePair<string, int> osImage in OSImageIndexes)
            {
                if (osName.Contains(osImage.Key))
                {
                    return osImage.Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Shows the band of the chosen information category beside the computer and general
        /// information, and hides the bands of the other categories.
        /// </summary>
        private void cmbCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GridBand[] categoryBands = { bandAgent, bandVulns, bandPatching, bandPorts, bandSoftware, bandHardware, bandSysInfo };
                for (int i = 0; i < categoryBands.Length; i++)
                {
                    foreach (BandedGridColumn column in categoryBands[i].Columns)
                    {
                        column.Visible = (i == cmbCategories.SelectedIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// A filter, sort or grouping was set on the grid: the button that clears them is shown.
        /// </summary>
        private void bandedGridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            btnClear.Visible = true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMainGridView.ClearColumnsFilter();
                dgvMainGridView.ClearSorting();
                dgvMainGridView.ClearGrouping();
                btnClear.Visible = false;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void btnClear_MouseEnter(object sender, EventArgs e)
        {
            btnClear.BackgroundImage = Properties.Resources.clearDown;
        }

        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            btnClear.BackgroundImage = Properties.Resources.clearUp;
        }

        /// <summary>
        /// A right click on a row selects that row, so the context menu acts on it.
        /// </summary>
        private void bandedGridView1_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            try
            {
                GridHitInfo info = dgvMainGridView.CalcHitInfo(dgvMain.PointToClient(Control.MousePosition));
                if (info.InRow)
                {
                    dgvMainGridView.ClearSelection();
                    dgvMainGridView.FocusedRowHandle = info.RowHandle;
                    dgvMainGridView.SelectRow(info.RowHandle);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The tool tip of a credentials cell tells whether credentials are set, set by
        /// inheritance or not set, and whether authentication issues were encountered.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl != dgvMain)
                {
                    return;
                }
                GridHitInfo info = dgvMainGridView.CalcHitInfo(e.ControlMousePosition);
                if (!info.InRowCell || info.Column != colCredentials)
                {
                    return;
                }
                string text;
                switch (GetCredentialsState(dgvMainGridView.GetRowCellDisplayText(info.RowHandle, colCredentials_hidden)))
                {
                    case CredentialsState.NotSet_Valid: text = Properties.Resources.IDS_NotSet; break;
                    case CredentialsState.Set_Valid: text = Properties.Resources.IDS_Set; break;
                    case CredentialsState.SetInherited_Valid: text = Properties.Resources.IDS_Set_Inherited; break;
                    case CredentialsState.NotSet_Errors:
                        text = Properties.Resources.IDS_AuthIssuesEncountered_CredNotSet + Environment.NewLine + Properties.Resources.IDS_NotSet_ErrorsEncountered;
                        break;
                    case CredentialsState.Set_Errors:
                        text = Properties.Resources.IDS_AuthIssuesEncountered_CredSet + Environment.NewLine + Properties.Resources.IDS_Set_ErrorsEncountered;
                        break;
                    case CredentialsState.SetInherited_Errors:
                        text = Properties.Resources.IDS_AuthIssuesEncountered_CredSet + Environment.NewLine + Properties.Resources.IDS_Set_Inherited_ErrorsEncountered;
                        break;
                    default: text = Properties.Resources.IDS_NA; break;
                }
                e.Info = new ToolTipControlInfo(info.RowHandle.ToString() + info.Column.Name, text);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
