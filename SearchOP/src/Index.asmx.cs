using System;

namespace SearchOP
{
    /// <summary>
    /// Provides the search functionality.
    /// </summary>
    public class Index
    {
        /// <summary>
        /// Based on the input XML, returns the documents that meet the criteria.
        /// </summary>
        /// <param name="queryXml">The XML that contains the search criteria.</param>
        /// <returns>Search output XML.</returns>
        public string Search(string queryXml)
        {
            // A new instance per call keeps one request's parsed query from reaching another
            // request.
            SearchFunctionality searchFunctionality = new SearchFunctionality();
            
            return searchFunctionality.Search(queryXml);
        }
    }    
}
