/*
 * Builds a news panel from update history plus built-in items. LoadNews reads an XML update
 * history from the product data folder and turns each news entry from sessions and downloads
 * marked "1" into a News record dated by its session. It keeps those on or after the install date
 * read from the registry, then AddDefaultNews appends three resource-based items unless an entry
 * with the same text and link is already listed. LoadNewsFromList turns the first three records
 * into NewsControl items, marks visited ones from a text file beside the history, and adds them to
 * pnlNews on the UI thread. A second class wraps a native call that fills a Unicode buffer with a
 * string picked by numeric ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace WelcomePage
{
    internal partial class LatestNews : UserControl
    {
        const string MoreLink = @"http://www.vendor.example/lannetscan";

        /// <summary>
        /// Plain record for one entry; LoadNews and AddDefaultNews fill Date, Description,
        /// ReadMoreLink and NewsType.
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

       /// <summary>
       /// Rebuilt by each LoadNews call; its order decides which three entries are displayed.
       /// </summary>
       List<News> NewsList = new List<News>();

        public LatestNews()
        {
            // Must run first, since the labels set below are created inside InitializeComponent.
            InitializeComponent();
            lblTitle.Text = Properties.Resources.IDS_LatestNews;
            lblMore.Text = Properties.Resources.IDS_MoreNews;
        }

        /// <summary>
        /// Scans a Unicode text file line by line for an exact match of the control's date,
        /// description and link joined by "@@@"; a missing file means not visited.
        /// </summary>
        private bool CheckVisitedNews(NewsControl News)
        {        
            bool bResult = false;
            string newsfile=Utils.ProductDirectories.GetDataDir() + @"\Update\updatenewsvisited.txt";
            if (File.Exists(newsfile))
            {
                TextReader tr = new StreamReader(newsfile, Encoding.Unicode);
                string s = tr.ReadLine();
                // Reading stops at end of file and also at the first empty line, so lines after a
                // blank one are never compared.
                while (!string.IsNullOrEmpty(s))
                {
                    // News.Date is the control's already formatted text, so the caller must set
                    // Date before calling, as LoadNewsFromList does.
                    if(s == string.Format("{0}@@@{1}@@@{2}", News.Date, News.Description, News.ReadMoreLink))
                    {
                        bResult = true;
                        break;
                    }
                    s = tr.ReadLine();
                }
                tr.Close();
            }

            return bResult;
        }

        /// <summary>
        /// Reads the InstallDate string under a fixed uninstall key in HKLM and turns it into a
        /// date at midnight; without the key or value it uses the current moment.
        /// </summary>
        private DateTime GetInstallDate()
        {
            RegistryKey rCU = Registry.LocalMachine;
            rCU = rCU.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{A6359D99-5663-4B51-9FB0-E1F17C5CCCF0}");
            string strDate = null;
            if (rCU != null)
            {
                strDate = rCU.GetValue("InstallDate") as string;
                rCU.Close();
            }
            DateTime installDate;
            if (!string.IsNullOrEmpty(strDate))
            {
                string year, month, day;
                // Expects a compact form: four year digits, then two month digits, then two day
                // digits, with no separators.
                year = strDate.Substring(0, 4);
                month = strDate.Substring(4, 2);
                day = strDate.Substring(6, 2);
                installDate = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
            }
            else
            {
                installDate = DateTime.Now;
            }
            return installDate;
        }

        /// <summary>
        /// Adds three fixed items dated by install date, each skipped if CheckNews finds the same
        /// description and link already in the list.
        /// </summary>
        private void AddDefaultNews(List<News> NewsList)
        {
            DateTime installDate = GetInstallDate();

            News newsvd = new News();
            newsvd.Date = installDate;
            newsvd.Description = string.Format("{0}", Properties.Resources.IDS_NewsVulnerabilityDatabaseDescription);
            newsvd.ReadMoreLink = Properties.Resources.IDS_NewsVulnerabilityDatabaseLink;
            newsvd.NewsType = 1;

            News newsms = new News();
            newsms.Date = installDate;
            newsms.Description = string.Format("{0}", Properties.Resources.IDS_NewsMSPatchesDescription);
            newsms.ReadMoreLink = Properties.Resources.IDS_NewsMSPatchesLink;
            newsms.NewsType = 1;

            News newsnonms = new News();
            newsnonms.Date = installDate;
            newsnonms.Description = string.Format("{0}", Properties.Resources.IDS_NewsNonMSPatchesDescription);
            newsnonms.ReadMoreLink = Properties.Resources.IDS_NewsNonMSPatchesLink;
            newsnonms.NewsType = 1;

            if (!CheckNews(NewsList, newsvd))
            {
                NewsList.Add(newsvd);
            }

            if (!CheckNews(NewsList, newsms))
            {
                NewsList.Add(newsms);
            }

            if (!CheckNews(NewsList, newsnonms))
            {
                NewsList.Add(newsnonms);
            }
        }

        /// <summary>
        /// Lets AddNews be passed to Control.Invoke when LoadNewsFromList runs off the UI thread.
        /// </summary>
        private delegate void delAddNews(NewsControl newsItem);

        private void AddNews(NewsControl newsItem)
        {
            pnlNews.Controls.Add(newsItem);
            // Each new control goes to the front of the z-order; with DockStyle.Top WinForms docks
            // front controls last, so items stack top to bottom in list order.
            pnlNews.Controls.SetChildIndex(newsItem, 0);
        }

        /// <summary>
        /// Stops after three controls; history entries come before the defaults in the list, so the
        /// defaults appear only when fewer than three history entries were kept.
        /// </summary>
        private void LoadNewsFromList(List<News> NewsList)
        {
            int i = 0;
            for (int j = 0; j < NewsList.Count; j++)
            {
                if(i >= 3)//Only load 3 newest news
                {
                    return;
                }

                NewsControl newsItem = new NewsControl();
                newsItem.Date = string.Format("{0:dd-MMM-yyyy}", NewsList[j].Date);
                newsItem.Description = string.Format("{0}", NewsList[j].Description);
                newsItem.ReadMoreLink = NewsList[j].ReadMoreLink;
                newsItem.NewsType = 1;

                // Runs after Date, Description and ReadMoreLink are set, because CheckVisitedNews
                // builds its match key from them.
                newsItem.Visited = CheckVisitedNews(newsItem);

                newsItem.Dock = DockStyle.Top;

                if (this.pnlNews.InvokeRequired == true)
                {
                    delAddNews deleg = new delAddNews(AddNews);
                    // Invoke waits until the control is added, so the next iteration never races
                    // the previous insertion.
                    this.pnlNews.Invoke(deleg, new object[] { newsItem });
                }
                else
                {
                    pnlNews.Controls.Add(newsItem);
                    pnlNews.Controls.SetChildIndex(newsItem, 0);
                }

                i++; 
            }
        }

        /// <summary>
        /// Treats two entries as the same when description and link match, whatever their dates.
        /// </summary>
        private bool CheckNews(List<News> NewsList, News newsItem)
        {
            int pos = NewsList.FindIndex(delegate(News p)
            {
                return p.Description == newsItem.Description && p.ReadMoreLink == newsItem.ReadMoreLink;
            }
        );
            return pos >= 0;
        }

        /// <summary>
        /// Clearing both the panel and the list first keeps repeated calls from stacking duplicate
        /// items.
        /// </summary>
        internal void LoadNews()
        {
            pnlNews.Controls.Clear();
            NewsList.Clear();
            DateTime installDate = GetInstallDate();

            string strHistory = Utils.ProductDirectories.GetDataDir() + @"\Update\updatehistory.xml";
            if (File.Exists(strHistory))
            {
                try
                {
                    UpdatesHistoryLog updatesHistoryLog = new UpdatesHistoryLog();
                    XmlSerializer ser = new XmlSerializer(typeof(UpdatesHistoryLog));
                    // Opened read-only with FileShare.Read so other readers are not blocked; the
                    // finally closes it even when deserializing fails.
                    FileStream fs = new FileStream(strHistory, FileMode.Open, FileAccess.Read, FileShare.Read);
                    try
                    {
                        updatesHistoryLog = ser.Deserialize(fs) as UpdatesHistoryLog;
                    }
                    finally
                    {
                        fs.Close();
                    }
                    if (updatesHistoryLog != null && updatesHistoryLog.Items != null)
                    {
                        for (int i = 0; i < updatesHistoryLog.Items.Length; i++)
                        {
                            UpdatesHistoryLogSession updateSession = updatesHistoryLog.Items[i];
                            // Only sessions and downloads whose status is "1" contribute news;
                            // others are skipped whole.
                            if (updateSession.status == "1" && updateSession.Update != null)
                            {
                                for (int j = 0; j < updateSession.Update.Length; j++)
                                {
                                    UpdatesHistoryLogSessionUpdate updateDownload = updateSession.Update[j];
                                    if (updateDownload.status == "1" && updateDownload.UpdateNews != null)
                                    {
                                        for (int k = 0; k < updateDownload.UpdateNews.Length; k++)
                                        {
                                            UpdatesHistoryLogSessionUpdateUpdateNewsNews updateNews = updateDownload.UpdateNews[k];

                                            News news = new News();
                                            // Takes the text before the first space and reads day
                                            // at positions 0–1, month at 3–4 and year at 6–9, so
                                            // any single-character separators at 2 and 5 are
                                            // ignored.
                                            string dtStrdate = updateSession.performed.Substring(0, updateSession.performed.IndexOf(" "));
                                            int day = Convert.ToInt32(dtStrdate.Substring(0, 2));
                                            int month = Convert.ToInt32(dtStrdate.Substring(3, 2));
                                            int year = Convert.ToInt32(dtStrdate.Substring(6, 4));
                                            news.Date = new DateTime(year, month, day);
                                            news.Description = updateNews.Description;
                                            news.ReadMoreLink = updateNews.Url;
                                            news.NewsType = 1;

                                            // Drops entries dated before the install date and any
                                            // whose description and link already appeared earlier
                                            // in the history.
                                            if (news.Date >= installDate && !CheckNews(NewsList, news))
                                            {
                                                NewsList.Add(news);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any read, parse or date failure logs the message and stops history
                    // processing; entries already added stay, and the defaults below are still
                    // appended.
                    NorveRio.LANDETROLog.LogError(ex.Message);
                }
            }

            AddDefaultNews(NewsList);

            LoadNewsFromList(NewsList);
        }

        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(MoreLink);
        }
    }

    /// <summary>
    /// Static wrapper around a native export that returns strings by numeric ID; the constants list
    /// the IDs.
    /// </summary>
    internal class LoadBrandingLSAPI
    {
        private const int COMPANYNAME_LONG = 0;
        private const int COMPANYNAME_SHORT = 1;
        private const int COMPANYNAME_ID = 2;
        private const int COMPANYNAME_COPYRIGHT = 3;
        private const int PRODUCTNAME_LONG = 4;
        private const int PRODUCTNAME_SHORT = 5;
        private const int PRODUCTNAME_EXTRASHORT = 6;
        private const int PRODUCTNAME_LINK = 7;
        private const int PRODUCTNAME_MAJORVER = 8;
        private const int PRODUCTNAME_MINORVER = 9;
        private const int WEBSITES_COMPANY_NAME = 10;
        private const int WEBSITES_COMPANY_URL = 11;
        private const int WEBSITES_COMPANY_EMAIL = 12;
        private const int WEBSITES_SALES_NAME = 13;
        private const int WEBSITES_SALES_URL = 14;
        private const int WEBSITES_SALES_EMAIL = 15;
        private const int WEBSITES_SUPPORT_NAME = 16;
        private const int WEBSITES_SUPPORT_URL = 17;
        private const int WEBSITES_SUPPORT_EMAIL = 18;
        private const int NODEWEBSITES_SITENAME = 19;
        private const int SERVICENAMES_INTNAMES = 20;
        private const int MISCELLANEOUS_AUTOCHECK = 21;
        private const int MISCELLANEOUS_PRODUCTSUITE = 22;
        private const int PRODUCT_REGISTRY_KEY = 23;
        private const int PRODUCT_BUILDNO = 24;
        private const int ATTENDANT_DISPLAYNAME = 25;
        private const int INSTALL_LANGUAGE_ID = 26;
        private const int PRODUCTNAME_EXTRALONG = 27;
        private const int INSTALLATION_ID = 28;

        /// <summary>
        /// Native export of the same name; Unicode charset matches the UTF-16 buffer read back
        /// below.
        /// </summary>
        [DllImport("apistrings.dll", CharSet = CharSet.Unicode)]
        private static extern int LoadBrandingString(int StringID, IntPtr BUFFER, int BUFFERMAX);

        public static string LoadBrandingString(int StringID)
        {
            try
            {
                // 2048 bytes hold 1024 UTF-16 characters, matching the count passed as the buffer
                // size.
                IntPtr ptr = Marshal.AllocHGlobal(2048);
                // Writing a terminator first means the read-back yields an empty string if the
                // native call writes nothing.
                Marshal.WriteInt16(ptr, 0);
                LoadBrandingString(StringID, ptr, 1024);
                string val = Marshal.PtrToStringUni(ptr);
                Marshal.FreeHGlobal(ptr);
                return val;
            }
            // If we have an error return nothing.
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception in BrandingAPI.LoadBrandingString: " + e.Message);
                return "";
            }
        }
    }
}
