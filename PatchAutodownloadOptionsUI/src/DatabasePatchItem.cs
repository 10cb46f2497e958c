using System.Globalization;

namespace PatchAutodownloadOptionsUI
{
    /// <summary>
    /// Database Patch Item.
    /// </summary>
    public class DatabasePatchItem
    {
        /// <summary>
        /// Product.
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// Vendor.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// 2-letter language code.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// English language name.
        /// </summary>
        public string LanguageEnglishName
        {
            get
            {
                // Creates a new CultureInfo on every read. An unrecognised code throws here,
                // unlike Manager.GetLanguageEnglishName, which falls back to the code.
                return (new CultureInfo(Language)).EnglishName;
            }
        }

        /// <summary>
        /// Versions XML.
        /// </summary>
        public string Versions { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DatabasePatchItem() : this(string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="vendor"></param>
        /// <param name="language"></param>
        public DatabasePatchItem(string product, string vendor, string language)
        {
            // Versions is not set here and stays null until assigned.
            this.Product = product;
            this.Vendor = vendor;
            this.Language = language;
        }
    }
}
