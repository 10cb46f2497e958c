using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.XtraTab;
using ReporterOP;
using ReporterOP.URLReports;

namespace ReporterFramework
{
    /// <summary>
    /// The display of a generated report as its hosts use it: the reports page (a tab per standard
    /// report, one control shared by all searches) and the history page. The display itself is the
    /// report plug-in, loaded by file name (Consts.ReportPluginName) through PluginLoader.
    /// </summary>
    public abstract class ReportControl : UserControl, IReportControl
    {
        public delegate void LinkClickedDelegate(LinkClickedData data);
        public delegate void CompletedHandler(string id, int nLimitedResultsCount, long nTotalResultsCount);
        public delegate void InitializedHandler(string id, int nLimitedResultsCount, long nTotalResultsCount);
        public delegate void ConfigHandler(string id);

        /// <summary>A link in the report was clicked.</summary>
        public event LinkClickedDelegate LinkClicked;
        /// <summary>The report's rows are read; the counts are the rows shown and the rows found.</summary>
        public event InitializedHandler Initialized;
        /// <summary>The report's document is built and shown.</summary>
        public event CompletedHandler Completed;
        /// <summary>The user asked for the settings of the report shown.</summary>
        public event ConfigHandler ConfigRequested;

        /// <summary>The ID of the report shown (ReportObject.ReportID).</summary>
        public string ID { get; set; }

        /// <summary>The tab of the reports page that hosts this display.</summary>
        public XtraTabPage TabPage { get; set; }

        private Control loading;

        /// <summary>
        /// The loading animation shown over the display while a report is generated; made on first use.
        /// </summary>
        public ElementHost ehLoading
        {
            get
            {
                if (loading == null)
                {
                    ElementHost host = new ElementHost { Dock = DockStyle.Fill, Visible = false, Child = new WPFLoading(Properties.Resources.IDS_Loading) };
                    Controls.Add(host);
                    host.BringToFront();
                    loading = host;
                }
                return (ElementHost)loading;
            }
        }

        /// <summary>
        /// Generates the report of the communication object ReporterOP prepared, with the preview's
        /// toolbar and the link back to the report's settings.
        /// </summary>
        public void OnGenerate(ReportObject repObject)
        {
            OnGenerate(repObject, true, true);
        }

        public abstract void OnGenerate(ReportObject repObject, bool showToolbar, bool showConfigLink);

        /// <summary>Cancels a generation started by OnGenerate.</summary>
        public abstract void OnStop();

        /// <summary>Clears the report shown, before the control is used for another report.</summary>
        public abstract void Reinitialize();

        protected void OnLinkClicked(LinkClickedData data)
        {
            LinkClicked?.Invoke(data);
        }

        protected void OnInitialized(int nLimitedResultsCount, long nTotalResultsCount)
        {
            Initialized?.Invoke(ID, nLimitedResultsCount, nTotalResultsCount);
        }

        protected void OnCompleted(int nLimitedResultsCount, long nTotalResultsCount)
        {
            Completed?.Invoke(ID, nLimitedResultsCount, nTotalResultsCount);
        }

        protected void OnConfigRequested()
        {
            ConfigRequested?.Invoke(ID);
        }
    }
}
