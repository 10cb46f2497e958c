using Utils;

namespace Search
{
    /// <summary>
    /// Configuration options for the search index, search service and search window.
    /// </summary>
    internal class SearchConfiguration
    {
        public const string IDS_NameOfIndexDirectory = "SearchIndex";

        public const string IDS_ExecutableFileNameOfSearchService = "telrenia.exe";

        public const int IDN_DefaultCountOfHits = 1000;

        public static string GetNameOfIndexDirectory()
        {
           string result = IDS_NameOfIndexDirectory;
           // When the registry lookup fails, GetMainAppDir returns "", leaving the relative path
           // "SearchIndex", resolved against the current directory.
           result = ProductDirectories.GetMainAppDir() + IDS_NameOfIndexDirectory;

            return result;
        }
    }
}
