using System.Collections.Generic;
using System.Xml.Serialization;

namespace PatchAutodownloadOptionsUI
{
    /// <summary>
    /// Auto Downloaded Product.
    /// </summary>
    internal class AutoDownloadItem
    {
        /// <summary>
        /// Starts empty so the getter never returns null unless null is assigned explicitly; the
        /// setter stores null as given.
        /// </summary>
        private string _downloadLanguages = string.Empty;

        /// <summary>
        /// Product.
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// Vendor.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// Version.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Download languages string semicolon separated.
        /// </summary>
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DownloadLanguages
        {
            get
            {
                return _downloadLanguages;
            }
            set
            {
                if (_downloadLanguages != value)
                {
                    _downloadLanguages = value;
                }
            }
        }

        /// <summary>
        /// All available languages in Patch Management.
        /// </summary>
        public List<string> SupportedLanguages { get; set; }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AutoDownloadItem() : this(string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="vendor"></param>
        /// <param name="version"></param>
        /// <param name="languages"></param>
        public AutoDownloadItem(string product, string vendor, string version, string languages)
        {
            // Always a fresh empty list. DataSourceTreeItem reaches this constructor through its
            // implicit base call, so tree rows get one as well.
            SupportedLanguages = new List<string>();
            this.Product = product;
            this.Vendor = vendor;
            this.Version = version;
            this.DownloadLanguages = languages;
        }
    }
}
