using Branding;
using System.Text;

namespace SearchOP
{
    /// <summary>
    /// Provides acessor names and initialization values for search settings.
    /// </summary>
    internal class SearchConfiguration
    {
        /// <summary>
        /// The name of the search index directory.
        /// </summary>
        public const string IDS_NameOfIndexDirectory = "SearchIndex";

        /// <summary>
        /// The name of the search service.
        /// </summary>
        public const string IDS_ExecutableFileNameOfSearchService = "telrenia.exe";

        /// <summary>
        /// The maximum number of hits.
        /// </summary>
        public const int IDN_DefaultCountOfHits = 1000;

        /// <summary>
        /// Returns the branding specific name of the search index directory.
        /// </summary>
        /// <returns>Name of the search index directory.</returns>
        public static string GetNameOfIndexDirectory()
        {
            // The branding prefix comes first, so a prefix "Abc" gives "AbcSearchIndex". The name
            // is relative, so it resolves against the current working directory.
            return BrandingFactory.Make().GetString(BrandingID.ProjectNamePrefix) + IDS_NameOfIndexDirectory;
        }
    }
}
