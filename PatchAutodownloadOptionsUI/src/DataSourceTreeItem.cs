namespace PatchAutodownloadOptionsUI
{
    /// <summary>
    /// Tree Node.
    /// </summary>
    internal class DataSourceTreeItem : AutoDownloadItem
    {
        /// <summary>
        /// ID of vendor/product/version.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// ID of parent.
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Is the item selected for download?
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="parentID"></param>
        /// <param name="product"></param>
        /// <param name="vendor"></param>
        /// <param name="version"></param>
        /// <param name="languages"></param>
        /// <param name="_checked"></param>
        public DataSourceTreeItem(int id, int parentID, string product, string vendor, string version, string languages, bool _checked)
        {
            // The implicit base() runs AutoDownloadItem's default constructor first, so
            // SupportedLanguages is already an empty list. ParentID 0 marks a top-level vendor
            // row, and Manager numbers IDs from 1.
            this.ID = id;
            this.ParentID = parentID;
            this.Product = product;
            this.Vendor = vendor;
            this.Checked = _checked;
            DownloadLanguages = languages;
            Version = version;
        }

        /// <summary>
        /// Item Display Text.
        /// </summary>
        public string DisplayName
        {
            get
            {
                // The most specific non-empty field wins: Version, then Product, then Vendor.
                // Vendor "microsoft", Product "Silverlight", Version "5.0.0" shows "5.0.0". Vendor
                // rows keep the vendor name in Product, so they show that name.
                string name = this.Vendor;
                if (!string.IsNullOrEmpty(this.Product))
                {
                    name = this.Product;
                }
                if(!string.IsNullOrEmpty(this.Version))
                {
                    name = this.Version;
                }
                return name;
            }
        }
    }
}
