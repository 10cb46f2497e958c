using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using Branding;
using CrmiModuleLib;
using System.Linq;
using System.Reflection;
using System.Xml;

/// <summary>
/// PatchAutodownloadOptionsUI UI for selecting which applications/patches to autodownload.
/// </summary>
namespace PatchAutodownloadOptionsUI
{
    /// <summary>
    /// UI business logic.
    /// </summary>
    internal class Manager
    {
        /// <summary>
        /// Log4Net logger.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// All patches from Patch Management database.
        /// </summary>
        BindingList<DatabasePatchItem> _databasePatches;

        /// <summary>
        /// Microsoft Vendor Name.
        /// </summary>
        private const string MicrosoftVendor = "microsoft";

        /// <summary>
        /// Current UI culture short name (language).
        /// </summary>
        public string CurrentCulture { get; set; }

        /// <summary>
        /// Current UI culture English name.
        /// </summary>
        public string CurrentLanguageName { get; set; }

        /// <summary>
        /// Auto download products.
        /// </summary>
        public BindingList<AutoDownloadItem> AutoDownloadProducts { get; set; }

        /// <summary>
        /// TreeList bound data.
        /// </summary>
        public BindingList<DataSourceTreeItem> TreeListDataSource { get; set; }

        /// <summary>
        /// How many applications are currently checked for download.
        /// This excludes checked software publishers, because we are counting leaf nodes only.
        /// </summary>
        public int CheckedItemsCount
        {
            get
            {
                int count = 0;
                if (TreeListDataSource != null)
                {
                    // Every checked non-root row is counted, including checked Microsoft product
                    // rows that have version rows under them.
                    count = TreeListDataSource.ToList().FindAll(p => p.ParentID != 0 && p.Checked == true).Count;
                }
                return count;
            }
        }

        /// <summary>
        /// Outside Code considers the settings saved, unless OptionsModified is false.
        /// </summary>
        public bool OptionsModified { get; set; }


        /// <summary>
        /// Opening is tried up to five times with no pause between attempts. If all attempts fail,
        /// an empty DataSet with no tables is returned.
        /// </summary>
        private System.Data.DataSet GetPatchesFromDatabase()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            bool openedSuccessfully = false;
            int retry = 0;
            // GetDBName returns an empty path when no database file is found; Open then fails on
            // every attempt.
            OleDbConnection jetConnection = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", GetDBName()));

            try
            {
                while (!openedSuccessfully && retry < 5)
                {
                    try
                    {
                        retry++;
                        jetConnection.Open();
                        openedSuccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        Log.Error(string.Format("Attempt {0} of opening patch management DB.", retry), ex);
                    }
                }
                if (!openedSuccessfully)
                {
                    Log.ErrorFormat("Could not connect.");
                    return ds;
                }

                using (OleDbDataAdapter da = new OleDbDataAdapter(Queries.GetPatchMdbTreeItems_AutoApproval, jetConnection))
                {
                    da.Fill(ds);
                }

            }
            finally
            {
                // Also runs on the early return and when Fill throws, so the connection is never
                // left open.
                if (jetConnection.State != System.Data.ConnectionState.Closed) jetConnection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Gets the patch management MDB file path.
        /// </summary>
        /// <returns></returns>
        private string GetDBName()
        {
            string timeScheduledPatchDownloads;
            try
            {
                timeScheduledPatchDownloads = BrandingFactory.Make().GetString(BrandingID.PatchDirectory);
                XmlDocument languagesSupportDoc = new XmlDocument();
                languagesSupportDoc.XmlResolver = null;
                string strSearch;

                // Get the language from the "splanguagessupported.xml" file
                // and build the relevant query to find the path from the MDB file
                languagesSupportDoc.Load(timeScheduledPatchDownloads + "\\PatchManagement\\splanguagessupported.xml");
                string strLang = GetShortLanguage();

                // Only de and it pick a non-English entry; every other UI language searches for
                // English.
                switch (strLang)
                {
                    case "de":
                        strSearch = "German";
                        break;
                    case "it":
                        strSearch = "Italian";
                        break;
                    default:
                        strSearch = "English";
                        break;
                }
                // The matched node's first child's first attribute holds the MDB file name. A
                // missing node or file yields an empty path.
                XmlNode xmlNode = languagesSupportDoc.SelectSingleNode(string.Format("//OSLanguage[@DispName=\"{0}\"]", strSearch));
                if (xmlNode != null)
                {
                    // "\crmipatch.mdb" or "\csrsupdate.mdb"                
                    string dbFileName = string.Format("{0}PatchManagement\\{1}", timeScheduledPatchDownloads, xmlNode.FirstChild.Attributes[0].Value);
                    if (System.IO.File.Exists(dbFileName))
                    {
                        return dbFileName;
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return "";
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Manager()
        {
            // GetShortLanguage only returns de, it or en, so the English name lookup gets a known
            // culture name.
            this.CurrentCulture = GetShortLanguage();
            this.CurrentLanguageName = GetLanguageEnglishName(CurrentCulture);
        }

        /// <summary>
        /// Retrieves saved XML of the software/OS update patches that were preselected.
        /// </summary>
        public void Load()
        {
            // The saved selection is read before the tree is built so both exist for the matching
            // loop below.
            AutoDownloadProducts = RetrieveXmlInfo();

            // columns order: [self,parent,product,vendor,version]
            TreeListDataSource = BuildTreeDataSource();

            CrmiModuleLib.PatchAutodownloadOptionsConfigClass config = new CrmiModuleLib.PatchAutodownloadOptionsConfigClass();
            // The flag comes from the stored configuration, not from anything changed in this
            // session.
            OptionsModified = config.OptionsModified;

            // select items that are pre-selected by the saved config XML:            
            foreach (var item in this.AutoDownloadProducts)
            {
                // Tree values are trimmed but saved values are not, and the comparison is
                // case-sensitive. Saved entries with no matching row are not shown, and the next
                // Save drops them, because Save rewrites only checked rows.
                DataSourceTreeItem treeItem = TreeListDataSource.ToList().Find(
                    p => p.Product.Trim() == item.Product && p.Version.Trim() == item.Version && p.Vendor.Trim() == item.Vendor);

                if (treeItem != null)
                {
                    treeItem.DownloadLanguages = item.DownloadLanguages;
                    treeItem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Saves XML of the software/OS update patches that were preselected.
        /// </summary>
        public void Save()
        {
            CrmiModuleLib.PatchAutodownloadOptionsConfigClass config = new CrmiModuleLib.PatchAutodownloadOptionsConfigClass();
            // Save replaces the whole stored list. Every checked row is written, vendor rows
            // included, and those carry the vendor name in Product with a blank Vendor. Load must
            // have run first so both lists exist.
            config.DeleteAllItems();
            List<DataSourceTreeItem> leafNodes = TreeListDataSource.ToList().FindAll(p => p.Checked == true);

            // Rebuilt to mirror exactly what is written to the configuration.
            AutoDownloadProducts.Clear();

            foreach (var item in leafNodes)
            {
                AutoDownloadProducts.Add(
                    new AutoDownloadItem(item.Product, item.Vendor, item.Version, item.DownloadLanguages)
                    );

                config.AddApplication(item.Product, item.Vendor, item.Version, item.DownloadLanguages);
            }
            // The flag only ever moves from false to true here.
            if (!config.OptionsModified)
            {
                // OptionsModified is sticky, so always set it to true.
                config.OptionsModified = true;
            }
            config.SaveUpdates();
        }

        /// <summary>
        /// Gets the short language used in UI.
        /// </summary>
        /// <returns></returns>
        public string GetShortLanguage()
        {
            // Only these two IDs map to a non-English code; any other value gives en.
            string strLang = BrandingFactory.Make().GetString(BrandingID.OSLanguageID);

            // the internal language ID
            switch (strLang)
            {
                case "1031":
                    return "de";
                case "1040":
                    return "it";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Used to display human readable language names in the UI.
        /// </summary>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        public string GetLanguageEnglishName(string cultureName)
        {
            // Falls back to the code itself when CultureInfo rejects it.
            string ret = cultureName;
            try
            {
                ret = new System.Globalization.CultureInfo(cultureName).EnglishName;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return ret;
        }

        /// <summary>
        /// Distinct list of vendors.
        /// </summary>
        /// <returns></returns>
        private List<string> GetVendors()
        {
            List<string> names = new List<string>();
            // Distinct is case-sensitive, so names differing only in case become separate vendor
            // rows.
            return _databasePatches.Select(x => x.Vendor).Distinct().ToList();
        }

        /// <summary>
        /// Distinct product list for vendor.
        /// </summary>
        /// <param name="vendor"></param>
        /// <returns></returns>
        private List<string> GetVendorProducts(string vendor)
        {
            List<string> names = new List<string>();
            // Vendor is matched ignoring case.
            return _databasePatches.Where(c => c.Vendor.ToLower() == vendor.ToLower()).Select(x => x.Product).Distinct().ToList();
        }

        /// <summary>
        /// Version names listed in an AppliesTo XML fragment.
        /// </summary>
        /// <param name="xmlContent"></param>
        /// <returns></returns>
        private List<string> GetVersionsFromXML(string xmlContent)
        {
            // Malformed XML is logged and yields an empty list. Only Product elements directly
            // under a root AppliesTo count: <AppliesTo><Product Name="5.0.0"/></AppliesTo> gives
            // ["5.0.0"].
            List<string> versions = new List<string>();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlContent);
                foreach (XmlNode node in doc.SelectNodes("AppliesTo/Product"))
                {
                    if (node.Attributes.GetNamedItem("Name") != null)
                    {
                        versions.Add(node.Attributes.GetNamedItem("Name").Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return versions;
        }

        /// <summary>
        /// Retrieve available versions from XML CDATA for a vendor+product combination.
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="vendorName"></param>
        /// <returns></returns>
        private List<String> GetProductVersions(string productName, string vendorName)
        {
            List<string> names = new List<string>();
            try
            {
                // Null or blank fragments are skipped. Union keeps first-seen order and drops
                // repeats: ["5.0","5.1"] then ["5.1","6.0"] gives ["5.0","5.1","6.0"].
                List<string> allprodversions = _databasePatches.Where(c => c.Vendor.ToLower() == vendorName.ToLower() && c.Product.ToLower() == productName.ToLower() && !string.IsNullOrEmpty(c.Versions) && !string.IsNullOrEmpty(c.Versions.Trim()))
                    .Select(x => x.Versions)
                    .Distinct().ToList();

                foreach (string xml in allprodversions)
                {
                    names = names.Union(GetVersionsFromXML(xml)).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return names;
        }

        /// <summary>
        /// Distinct language list for product + (optional) version.
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="vendorName"></param>
        /// <param name="productVersion">Can be blank.</param>
        /// <returns></returns>
        public List<String> GetSupportedLanguages(string productName, string vendorName, string productVersion)
        {
            // Vendor and product are matched case-sensitively here, unlike the other lookups.
            // Blank or "all" languages become en; other values are kept as stored, untrimmed.
            List<string> names = new List<string>();
            try
            {
                if (string.IsNullOrEmpty(productVersion))
                {
                    names = _databasePatches.Where(c => c.Vendor == vendorName && c.Product == productName)
                        .Select(x => string.IsNullOrEmpty(x.Language) || string.IsNullOrEmpty(x.Language.Trim()) ? "en" : x.Language.Trim().ToLower() == "all" ? "en" : x.Language)
                        .Distinct().ToList();
                }
                else
                {
                    // A version matches only when this exact element text, ignoring case, appears
                    // in the fragment. Other spacing or quoting in the stored XML does not match.
                    string productXMLNodeText = string.Format("<Product Name=\"{0}\"/>", productVersion);
                    names = _databasePatches.Where(c => c.Vendor == vendorName && c.Product == productName && c.Versions.ToLower().Contains(productXMLNodeText.ToLower()))
                        .Select(x => string.IsNullOrEmpty(x.Language) || string.IsNullOrEmpty(x.Language.Trim()) ? "en" : x.Language.Trim().ToLower() == "all" ? "en" : x.Language)
                        .Distinct().ToList();
                }

                //remove "all" which is a non existing language
                names.Remove("all");

                // Ensures at least one language. If the query throws, this is skipped and an empty
                // list is returned.
                if (names.Count == 0)
                {
                    names.Add("en");//if nothing is specified then assume en without knowing if this is correct or not
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return names;
        }

        /// <summary>
        /// Builds tree DataSource from Patch Management database.
        /// </summary>
        private BindingList<DataSourceTreeItem> BuildTreeDataSource()
        {
            BindingList<DataSourceTreeItem> tree = new BindingList<DataSourceTreeItem>();
            try
            {
                System.Data.DataSet ds = GetPatchesFromDatabase();

                // A DBNull field becomes null. Sorting by vendor here fixes the order of the
                // vendor rows, since GetVendors keeps first-seen order.
                _databasePatches = new BindingList<DatabasePatchItem>(ds.Tables[0].AsEnumerable().Select(
                    dr => new DatabasePatchItem
                    {
                        Vendor = dr.Field<string>("Vendor"),
                        Product = dr.Field<string>("Product"),
                        Language = dr.Field<string>("WUADefaultLanguage"),
                        Versions = dr.Field<string>("AppliesTo")
                    })
                    .Distinct()
                    .OrderBy(p => p.Vendor)
                    .ToList());

                // IDs follow insertion order from 1, leaving 0 free for the root parent. First
                // vendor 1, its first product 2, that product's versions 3 and 4, the next product
                // 5.
                int idCounter = 0;

                foreach (string vendor in GetVendors())
                {
                    int vendorId = ++idCounter;

                    // vendor
                    tree.Add(new DataSourceTreeItem(vendorId, 0, vendor, string.Empty, string.Empty, string.Empty, false));

                    foreach (string product in GetVendorProducts(vendor))
                    {
                        // Case-insensitive substring test, so any vendor name containing
                        // "microsoft" gets the three-level layout.
                        if (vendor.ToLower().Contains(MicrosoftVendor))
                        {
                            // Microsoft is treated differently, because its UI looks like this:
                            // +-- Silverlight (Product)
                            // |   +-- 5.0.0 (Version)
                            int productId = ++idCounter;
                            tree.Add(new DataSourceTreeItem(productId, vendorId, product, vendor, string.Empty, string.Empty, false));

                            foreach (string productVersion in GetProductVersions(product, vendor))
                            {
                                // Microsoft product and version rows get no SupportedLanguages;
                                // only non-Microsoft product rows are filled.
                                tree.Add(new DataSourceTreeItem(++idCounter, productId, product, vendor, productVersion, string.Empty, false));
                            }
                        }
                        else
                        {
                            // For non-Microsoft, version is stored in Product Name and is always Device Updates.
                            tree.Add(new DataSourceTreeItem(++idCounter, vendorId, product, vendor, string.Empty, string.Empty, false));
                            // Refers to the row just added. Its Version is empty, so languages for
                            // every version of the product are gathered.
                            tree[tree.Count - 1].SupportedLanguages = GetSupportedLanguages(tree[tree.Count - 1].Product, tree[tree.Count - 1].Vendor, tree[tree.Count - 1].Version);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure returns the rows built so far, possibly none.
                Log.Error(ex);
            }
            return tree;
        }

        private BindingList<AutoDownloadItem> GetAutoDownloadProducts()
        {
            BindingList<AutoDownloadItem> list = new BindingList<AutoDownloadItem>();

            return list;
        }

        /// <summary>
        /// Populate grid from config XML.
        /// </summary>
        public BindingList<AutoDownloadItem> RetrieveXmlInfo()
        {
            BindingList<AutoDownloadItem> ret = new BindingList<AutoDownloadItem>();
            try
            {
                CrmiModuleLib.PatchAutodownloadOptionsConfigClass config = new CrmiModuleLib.PatchAutodownloadOptionsConfigClass();

                string product = string.Empty;
                string vendor = string.Empty;
                string languages = string.Empty;
                string version = string.Empty;
                // Enumeration ends when product comes back empty.
                config.GetFirstApplication(ref product, ref vendor, ref version, ref languages);
                while (!string.IsNullOrEmpty(product))
                {
                    ret.Add(new AutoDownloadItem(product, vendor, version, languages));
                    // next
                    config.GetNextApplication(ref product, ref vendor, ref version, ref languages);

                    // workaround: a MS package with blank product will have a blank string for product,
                    // which means that we end the enumerator, however we also have to fetch the next item, so that we can read an empty product name
                    if (string.IsNullOrWhiteSpace(product) && vendor.Equals(MicrosoftVendor, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only one blank-product Microsoft entry is read here. The vendor test is
                        // an exact match ignoring case, unlike the substring test used when
                        // building the tree.
                        ret.Add(new AutoDownloadItem(product, vendor, version, languages));
                        config.GetNextApplication(ref product, ref vendor, ref version, ref languages);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error( ex );
            }
            return ret;
        }
    }
}
