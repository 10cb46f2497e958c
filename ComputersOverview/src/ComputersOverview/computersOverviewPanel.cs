/*
 * Declares the state of a page control, marked with the Page attribute and derived from
 * EmptyPageControl, that shows computers in a DevExpress banded grid. The GridControl dgvMain
 * hosts the banded view dgvMainGridView, whose many BandedGridColumn fields are grouped under nine
 * GridBand headers and drawn through repository editors such as image combo boxes, a text editor
 * and a date editor. Seven query strings hold query text per data category, six of them paired
 * with a loaded flag that starts false, and CONST_WHERE_ITEM supplies a per-computer filter
 * fragment. A BackgroundWorker, two DataSets, a printing system with a component link, a save
 * dialog and a context menu make up the rest of the shared state. The only behavior shown is the
 * read-only LastRefreshTimestamp override.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using CalvaTro;
using CalvaTro.UI;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using CommonUtils;

#region Pragma directives
#pragma warning disable 169, 649, 693
#endregion

namespace ComputersOverview
{
	[Page]
	public partial class ComputersOverviewPanel : EmptyPageControl
	{
		#region Private consts
		private const int     CONST_MAXPOOLTHREADS_COUNT = 20;
		private const int     CONST_FROZENPANEL_MINWIDTH = 200;
		/// <summary>
		/// Composite format string with a single placeholder for the computer ID; formatting it
		/// with 42 gives ([Computer].[ComputerID] = 42), and the outer parentheses keep the
		/// fragment self-contained when it is joined to other conditions.
		/// </summary>
		private const string CONST_WHERE_ITEM            = "([Computer].[ComputerID] = {0})";

		// OU Group Type
		private const string CONST_GroupType_OU = "4";
		#endregion

		#region Controls
		/// <summary>
		/// Six WinForms DataGridViewColumn fields, separate from the DevExpress grid columns
		/// declared further down; like every control field here without an initializer, they are
		/// null until assigned.
		/// </summary>
		private DataGridViewColumn dataGridViewCustomColumn1;
		private DataGridViewColumn dataGridViewCustomColumn2;
		private DataGridViewColumn dataGridViewCustomColumn3;
		private DataGridViewColumn dataGridViewCustomColumn4;
		private DataGridViewColumn dataGridViewCustomColumn5;
		private DataGridViewColumn dataGridViewCustomColumn6;
		/// <summary>
		/// The four ImageList fields each hold their own image set, so an image index is only
		/// meaningful within the list it came from.
		/// </summary>
		private ImageList imgListVulnLevels;
		/// <summary>
		/// A Container disposes every component that was added to it when it is itself disposed.
		/// </summary>
		private IContainer components;
		private ImageList imgListOS;
		private ImageList imgListDown;
		private Panel pnlMain;
		private Label lblNoData;
		#endregion

		#region Private variables
		/// <summary>
		/// Two independent DataSet references, both null at start; reassigning one does not change
		/// the other, so code must not assume they point to the same data.
		/// </summary>
		private DataSet _dsGrid = null;
		private DataSet _dsGridBinded = null;

		/// <summary>
		/// Has no initializer, so it is null rather than empty until set; a string.IsNullOrEmpty
		/// check covers both states.
		/// </summary>
		private string m_InstallID;
		/// <summary>
		/// A BackgroundWorker runs DoWork on a thread-pool thread and raises ProgressChanged and
		/// RunWorkerCompleted through the synchronization context captured by RunWorkerAsync, so
		/// control updates belong in those handlers and not in DoWork.
		/// </summary>
		private BackgroundWorker m_bw;

		private bool m_bComputersFound      = false;
		/// <summary>
		/// Starts true while m_bComputersFound starts false, so before any code changes them the
		/// control counts as being on its first display with no computers found.
		/// </summary>
		private bool m_bIsFirstDisplaying   = true;

		/// <summary>
		/// Starts null, so any code that prints with it must create it or check for null first.
		/// </summary>
		private Font _printFont = null;

		#region Queries
		/// <summary>
		/// The basic-data query has no loaded flag; each of the six category queries after it pairs
		/// a query string that starts empty with a bool that starts false.
		/// </summary>
		private string _queryBasicData    = string.Empty;
		private bool   _bHardwareLoaded   = false;
		private string _queryHardware     = string.Empty;
		private bool   _bPatchesLoaded    = false;
		private string _queryPatches      = string.Empty;
		private bool   _bPortsLoaded      = false;
		private string _queryPorts        = string.Empty;
		private bool   _bSoftwareLoaded   = false;
		private string _querySoftware     = string.Empty;
		private bool   _bSysInfoLoaded    = false;
		private string _querySysInfo      = string.Empty;
		private bool   _bVulnsLoaded      = false;
		private string _queryVulns        = string.Empty;
		#endregion

        /// <summary>
        /// dgvMain is the DevExpress GridControl and dgvMainGridView its banded view, in which
        /// every BandedGridColumn belongs to a GridBand and is drawn beneath that band's header.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView dgvMainGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHostNameFormatted;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDomain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOS_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastDiscovery;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLanguage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCredentials;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHigh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMedium;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLow;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPotential;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMissPatches;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMissSP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstalledPatches;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstalledSP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTCP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUDP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBackdoors;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_Installed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_AV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_AS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDisks;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreeSpace;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMemory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcessors;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShares;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAuditPol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroups;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUsers;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLogged;
        /// <summary>
        /// Repository items are DevExpress in-place editors that columns reference for display and
        /// editing; one item can be shared by several columns, so a change to it affects all of
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbVL;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        /// <summary>
        /// Manages tool tips for the DevExpress controls it is attached to, including show delays
        /// and appearance.
        /// </summary>
        private DevExpress.Utils.ToolTipController tTipContr;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastResults;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServer;
        private System.Windows.Forms.ComboBox cmbCategories;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAgAutoDeployPatches;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAgAutoDeploySPs;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAgAutoUninstApps;
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Date editor repository item for columns holding DateTime values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit reposItemDateEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAgent;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbAgentStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbNAYesNoStates;
        private ImageList imgListCredentials;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHostName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reposTxtLineOnNullOrEmpty;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbNAOnOffStates;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVM_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLanguage_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colServer_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCredentials_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAgentErrors_hidden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAutheticationIssues_hidden;
        private System.Windows.Forms.ContextMenuStrip cmnuComputersList;
        private System.Windows.Forms.ToolStripMenuItem mniProperties;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbOS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_AP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_BC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_DLP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_DAC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_DE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_F;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_HA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_IM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_P2P;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_PM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_UF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_VM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_VC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_WB;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_soft_Unauthorized;
        /// <summary>
        /// The PrintingSystem builds printable documents, and the PrintableComponentLink connects a
        /// printable component to it so its content can be previewed, printed or exported.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystemDataGrid;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnuExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reposCmbCredentials;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastAudit;
        /// <summary>
        /// Bands group the columns under shared headers; hiding or moving a band carries every
        /// column it holds.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCompInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandGenInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandVulns;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPatching;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPorts;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSoftware;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandHardware;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSysInfo;
        
        /// <summary>
        /// Its FileName holds the user's chosen path only after ShowDialog returns DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveDlg;


		/// <summary>
		/// Read-only override: returns the stored _lastRefreshTimestamp without recomputing it, and
		/// since there is no setter the value can only change by assigning the field directly.
		/// </summary>
		public override DateTime LastRefreshTimestamp
		{
			get { return _lastRefreshTimestamp; }
		}
		#endregion
	}
}
