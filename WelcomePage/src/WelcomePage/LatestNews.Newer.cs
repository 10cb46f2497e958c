using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using Branding;

using Logging;

using OperationsUpdates;

using WelcomePage.Properties;

namespace WelcomePage
{
    /// <summary>
    /// Start-screen panel that shows up to three news items from the update history, topped up with
    /// standard items. LoadNews builds the list and LoadNewsOnUI displays it, so LoadNews must run
    /// first.
    /// </summary>
    internal class LatestNews : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly string dataDir;

        private const string LanGuard2012UninstallKey = "{38fcf27c-71a7-442d-a4aa-274c4394044c}";
        private const string MoreLink = "http://www.vendor.example/netscan";

        private System.ComponentModel.IContainer components;

        private List<News> NewsList = new List<News>();

        public LatestNews()
        {
            InitializeComponent();

            lblTitle.Text = Resources.IDS_LatestNews;

            lblMore.Text = Resources.IDS_MoreNews;

            var branding = BrandingFactory.Make();
            dataDir = branding.GetString(BrandingID.DATADIR);
        }

        private bool CheckVisitedNews(NewsControl News)
        {
            bool res = false;
            var NewsVisitedDir = dataDir + "\\Update\\updatenewsvisited.txt";
            if (File.Exists(NewsVisitedDir))
            {
                TextReader reader = new StreamReader(NewsVisitedDir, Encoding.Unicode);
                
                var readLine = reader.ReadLine();
                // Reading stops at the first empty line, so entries after a blank line are never
                // matched.
                while (!String.IsNullOrEmpty(readLine))
                {
                    if (readLine == String.Format("{0}@@@{1}@@@{2}", News.Date, News.Description, News.ReadMoreLink))
                    {
                        res = true;
                        break;
                    }

                    readLine = reader.ReadLine();
                }
                reader.Close();
            }

            return res;
        }

        /// <summary>
        /// Reads the registry InstallDate as yyyyMMdd. For example, "20130405" gives 5 April 2013
        /// at midnight. If the key is absent, or reading or parsing fails (failures are logged),
        /// the current time is returned.
        /// </summary>
        private DateTime GetInstallDate()
        {
            DateTime installDate = DateTime.Now;
            try
            {
                var localMachine = Microsoft.Win32.Registry.LocalMachine;
                localMachine = localMachine.OpenSubKey(String.Format(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}", LanGuard2012UninstallKey));
                if (localMachine != null)
                {
                    var instDate = (string)localMachine.GetValue("InstallDate");
                    localMachine.Close();
                    // If the value is absent, this throws and is caught below, which also leaves
                    // the current time.
                    if (instDate.Length > 0)
                    {
                        var year = instDate.Substring(0, 4);
                        var month = instDate.Substring(4, 2);
                        var day = instDate.Substring(6, 2);
                        installDate = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return installDate;
        }

        /// <summary>
        /// Adds the three standard items, each dated on the install day, skipping any already
        /// present. All three missing items are added, so the list may grow past three. Display
        /// caps it at three.
        /// </summary>
        private void AddDefaultNews(List<News> newsList)
        {
            try
            {
                var instDate = GetInstallDate();

                var Database = new News();
                Database.Date = instDate;
                Database.Description = String.Format("{0}", Resources.IDS_NewsVulnerabilityDatabaseDescription);
                Database.ReadMoreLink = Resources.IDS_NewsVulnerabilityDatabaseLink;
                Database.NewsType = 1;

                var MSPatches = new News();
                MSPatches.Date = instDate;
                MSPatches.Description = String.Format("{0}", Resources.IDS_NewsMSPatchesDescription);
                MSPatches.ReadMoreLink = Resources.IDS_NewsMSPatchesLink;
                MSPatches.NewsType = 1;

                var NonMSPatches = new News();
                NonMSPatches.Date = instDate;
                NonMSPatches.Description = String.Format("{0}", Resources.IDS_NewsNonMSPatchesDescription);
                NonMSPatches.ReadMoreLink = Resources.IDS_NewsNonMSPatchesLink;
                NonMSPatches.NewsType = 1;

                if (!CheckNews(newsList, Database))
                {
                    newsList.Add(Database);
                }
                if (!CheckNews(newsList, MSPatches))
                {
                    newsList.Add(MSPatches);
                }
                if (!CheckNews(newsList, NonMSPatches))
                {
                    newsList.Add(NonMSPatches);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        delegate void AddDefaultNewsDelegate(List<News> NewsList);

        delegate void AddNewsDelegate(NewsControl newsItem);
        private void AddNews(NewsControl newsItem)
        {
            try
            {
                // Called from LoadNewsFromList, possibly on a worker thread. Controls must be
                // added on the thread that owns the panel.
                if (pnlNews.InvokeRequired)
                {
                    pnlNews.Invoke(new AddNewsDelegate(AddNews), new object[] { newsItem });
                }
                else
                {
                    pnlNews.Controls.Add(newsItem);
                    // Moving each new item to index 0 keeps earlier top-docked items above it, so
                    // items appear top to bottom in list order.
                    pnlNews.Controls.SetChildIndex(newsItem, 0);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        delegate void LoadNewsFromListDelegate(List<News> NewsList);
        internal void LoadNewsOnUI()
        {
            LoadNewsFromList(NewsList);
        }
        private void LoadNewsFromList(List<News> newsList)
        {
            try
            {
                // Reruns on the UI thread, because the news controls are created and added here.
                if (InvokeRequired)
                {
                    Invoke(new LoadNewsFromListDelegate(LoadNewsFromList), new object[] { newsList });
                    return;
                }

                var newsLoaded = 0;
                for (int index = 0; index < newsList.Count; index++)
                {
                    // Only the first three entries are shown, even if the list holds more.
                    if (newsLoaded >= 3)
                    {
                        break;
                    }

                    var newsItem = new NewsControl();
                    newsItem.Date = String.Format("{0:dd-MMM-yyyy}", newsList[index].Date);
                    newsItem.Description = String.Format("{0}", newsList[index].Description);
                    newsItem.ReadMoreLink = newsList[index].ReadMoreLink;
                    newsItem.NewsType = 1;
                    newsItem.Visited = CheckVisitedNews(newsItem);
                    
                    newsItem.Dock = DockStyle.Top;

                    AddNews(newsItem);
                    
                    newsLoaded++;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Two items count as duplicates when both description and link match. The date is ignored.
        /// </summary>
        private bool CheckNews(List<News> newsList, News newsItem)
        {
            return (newsList.FindIndex(p => p.Description == newsItem.Description && p.ReadMoreLink == newsItem.ReadMoreLink)) >= 0;
        }

        internal void LoadNews()
        {
            try
            {
                // Clears both the shown controls and the list, so a reload starts empty rather
                // than appending.
                pnlNews.Controls.Clear();
                NewsList.Clear();

                var installDate = GetInstallDate();
                var updateHistoryFile = dataDir + "\\Update\\updatehistory.xml";
                if (File.Exists(updateHistoryFile))
                {
                    var buildInfo = new UpdatesHistoryLog();
                    var serializer = new XmlSerializer(typeof(UpdatesHistoryLog));
                    using (FileStream fs = new FileStream(updateHistoryFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        buildInfo = serializer.Deserialize(fs) as UpdatesHistoryLog;
                    }

                    if (buildInfo != null && buildInfo.Session != null)
                    {
                        for (int index = 0; index < buildInfo.Session.Length; index++)
                        {
                            var session = buildInfo.Session[index];
                            if (session.Update != null)
                            {
                                for (int indexU = 0; indexU < session.Update.Length; indexU++) 
                                {
                                    var update = session.Update[indexU];
                                    // Only updates with status "1" contribute news.
                                    if (update.status == "1" && update.UpdateNews != null)
                                    {
                                        for (int indexNews = 0; indexNews < update.UpdateNews.Length; indexNews++) 
                                        {
                                            var newsItem = update.UpdateNews[indexNews];

                                            var News = new News();

                                            // Keeps the text before the first space and reads it
                                            // as day, month and year at fixed positions. For
                                            // example, "05/04/2013 10:22" gives 5 April 2013. If a
                                            // value has no space or another layout, it throws. The
                                            // exception is caught at the end of LoadNews, so the
                                            // default items are then not added either.
                                            var performed = session.performed.Substring(0, session.performed.IndexOf(" "));

                                            var day = Convert.ToInt32(performed.Substring(0, 2));
                                            var month = Convert.ToInt32(performed.Substring(3, 2));
                                            var year = Convert.ToInt32(performed.Substring(6, 4));

                                            News.Date = new DateTime(year, month, day);
                                            News.Description = newsItem.Description;
                                            News.ReadMoreLink = newsItem.Url;
                                            News.NewsType = 1;
                                            // Skips blank descriptions and news from sessions
                                            // performed before installation. Both dates are at
                                            // midnight, so news from the install day is kept.
                                            if (!String.IsNullOrEmpty(News.Description.Trim()) && News.Date >= installDate)
                                            {
                                                if (!CheckNews(NewsList, News))
                                                {
                                                    NewsList.Add(News);
                                                    if (NewsList.Count >= 3)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (NewsList.Count >= 3)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Standard items appear only after the history items, and only when fewer than
                // three were found.
                if (NewsList.Count < 3)
                {
                    AddDefaultNews(NewsList);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Events
        /// <summary>
        /// Opens the further-news link with the system's default handler.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(MoreLink);
        }
        #endregion

        /// <summary>
        /// Plain data holder. Only Date, Description, ReadMoreLink and NewsType are used in this
        /// class.
        /// </summary>
        public class News
        {
            public DateTime Date { get; set; }
            public string Title { get; set; }
            public string Description { get; set; }
            public string ReadMoreLink { get; set; }
            public int NewsType { get; set; }
            public string UpdateFileName { get; set; }
            public string UpdateVersion { get; set; }
            public string UpdateDescription { get; set; }
        }

        #region Disposed

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LatestNews));
            this.pnlLatestNews = new System.Windows.Forms.Panel();
            this.lblMore = new System.Windows.Forms.LinkLabel();
            this.pnlNews = new System.Windows.Forms.Panel();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlLatestNews.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLatestNews
            // 
            resources.ApplyResources(this.pnlLatestNews, "pnlLatestNews");
            this.pnlLatestNews.Controls.Add(this.lblMore);
            this.pnlLatestNews.Controls.Add(this.pnlNews);
            this.pnlLatestNews.Controls.Add(this.pnlLine);
            this.pnlLatestNews.Controls.Add(this.lblTitle);
            this.pnlLatestNews.Name = "pnlLatestNews";
            // 
            // lblMore
            // 
            resources.ApplyResources(this.lblMore, "lblMore");
            this.lblMore.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblMore.Name = "lblMore";
            this.lblMore.TabStop = true;
            this.lblMore.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMore_LinkClicked);
            // 
            // pnlNews
            // 
            resources.ApplyResources(this.pnlNews, "pnlNews");
            this.pnlNews.Name = "pnlNews";
            // 
            // pnlLine
            // 
            resources.ApplyResources(this.pnlLine, "pnlLine");
            this.pnlLine.BackColor = System.Drawing.Color.Gray;
            this.pnlLine.Name = "pnlLine";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Name = "lblTitle";
            // 
            // LatestNews
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlLatestNews);
            this.Name = "LatestNews";
            this.pnlLatestNews.ResumeLayout(false);
            this.pnlLatestNews.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel pnlLatestNews;
        private Label lblTitle;
        private Panel pnlNews;
        private Panel pnlLine;
        private LinkLabel lblMore;
        #endregion
    }
}
