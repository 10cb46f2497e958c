using Logging;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using HubBetweenProducts;

namespace SearchOP
{
    /// <summary>
    /// Search keeps the parsed query in SearchInputXml, so one instance must not serve two searches
    /// at the same time.
    /// </summary>
    internal class SearchFunctionality
    {
        private readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Search.Query SearchInputXml { get; set; }

        /// <summary>
        /// Initializes a search functionality instance.
        /// </summary>
        public SearchFunctionality()
        {
        }

        /// <summary>
        /// Based on the input query XML returns the documents that meet the criteria.
        /// </summary>
        /// <param name="queryXml">The XML that contains the search criteria.</param>
        /// <returns>Search output XML.</returns>
        public string Search(string queryXml)
        {
            Log.InfoFormat("Search {0}>>", queryXml);

            // The empty string is returned for null or empty input, for any exception, for empty
            // terms and for an empty index. Callers cannot tell these cases apart.
            string xmlToReturn = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(queryXml))
                {
                    Log.Error("Search No XML was given as parameter.");
                }
                else
                {
                    string fieldName = DatabaseDocument.FieldName.Text;
                    int startHit = 0;
                    // Defaults for plain text input are hits 0 to 99.
                    int countOfHits = 100;
                    string completeSearchTerms = string.Empty;

                    // It is possible that the search text is just text, not XML.
                    // Like for common out-of-the-box CyviVia searches.
                    completeSearchTerms = queryXml;

                    // Input containing "</" is read as XML. Anything else goes to the query parser
                    // as raw Lucene syntax.
                    if (queryXml.Contains("</"))
                    {
                        SearchInputXml = XmlWrapperUtils.LoadXmlWrapper<Search.Query>(queryXml, string.Empty);

                        // If loading yields null, the whole input text stays as the search terms.
                        if (SearchInputXml != null)
                        {
                            if (SearchInputXml.Hits.Count() > 0)
                            {
                                // TryParse writes 0 on failure. An unreadable Start begins at 0,
                                // and an unreadable Count becomes 0, which PagedSearch reads as up
                                // to 500 hits.
                                int.TryParse(SearchInputXml.Hits[0].Start, out startHit);
                                int.TryParse(SearchInputXml.Hits[0].Count, out countOfHits);
                            }

                            completeSearchTerms = GetCompleteSearchTerms(SearchInputXml);
                        }
                    }

                    if (   (string.IsNullOrEmpty(completeSearchTerms) == false)
                        && (UsefulMethods.IsDirectoryEmpty(SearchConfiguration.GetNameOfIndexDirectory()) == false))
                    {
                        // The reader is opened read-only. The finally block closes it even when
                        // parsing or searching throws.
                        IndexReader reader = IndexReader.Open(FSDirectory.Open(new DirectoryInfo(SearchConfiguration.GetNameOfIndexDirectory())), true);
                        try
                        {
                        Searcher searcher = new IndexSearcher(reader);
                        QueryParser queryParser = new QueryParser(Lucene.Net.Util.Version.LUCENE_29, fieldName, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29));

                        // With AND as default, "disk error" matches only documents holding both
                        // words.
                        queryParser.SetDefaultOperator(QueryParser.Operator.AND);

                        // Bad syntax throws here. The outer catch logs it and the method returns
                        // the empty string.
                        Lucene.Net.Search.Query query = queryParser.Parse(completeSearchTerms);

                        Log.InfoFormat("Searching for {0}.", query.ToString(fieldName));

                        xmlToReturn = PagedSearch(searcher, query, startHit, countOfHits, SearchInputXml);

                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return xmlToReturn;
        }

        /// <summary>
        /// Builds the complete search terms from the search input XML.
        /// </summary>
        /// <param name="searchInputXml">The search input XML.</param>
        /// <returns>The search terms with category and history restrictions.</returns>
        private string GetCompleteSearchTerms(Search.Query searchInputXml)
        {
            string completeSearchTerms = searchInputXml.Terms;

            if ((searchInputXml.Categories != null) && (searchInputXml.Categories.Count() > 0))
            {
                StringBuilder stringBuilderAdditionalSearchCriteria = new StringBuilder("");
                
                // Only the first Categories element is read. Further ones are ignored.
                foreach (var category in searchInputXml.Categories[0].Category)
                {
                    stringBuilderAdditionalSearchCriteria.Append(
                        string.Format("{0}:{1} {2} ", DatabaseDocument.FieldName.Category, category.Value, "OR"));
                }

                // Remove last boolean operator, see above
                if (stringBuilderAdditionalSearchCriteria.Length > "OR".Length)
                {
                    // Two categories a and b build "F:a OR F:b OR ", where F is the category
                    // field. Starting at Length - 1 - 2 removes the trailing OR, and Trim drops
                    // the leftover spaces.
                    stringBuilderAdditionalSearchCriteria.Replace("OR", string.Empty,
                        stringBuilderAdditionalSearchCriteria.Length - 1 - "OR".Length, "OR".Length);
                }

                // Add category restriction to user specified search terms
                completeSearchTerms += string.Format(" AND ({0})", stringBuilderAdditionalSearchCriteria.ToString().Trim());
            }

            // Check whether history should be searched
            if ("false" == searchInputXml.SearchInHistory)
            {
                // Only the exact lowercase "false" adds this filter. Any other value, or none,
                // searches history too.
                completeSearchTerms += " AND (IsHistory:False)";
            }

            Log.InfoFormat("'{0}'<<", completeSearchTerms);

            return completeSearchTerms;
        }

        /// <summary>
        /// Performs a search and provides a subset of the results.
        /// </summary>
        /// <param name="searcher">The instance of a Searcher that will execute the search.</param>
        /// <param name="query">The query that the Searcher will execute. This query defines the search criteria.</param>
        /// <param name="startHit">The first hit to add to the search result.</param>
        /// <param name="countOfHits">The maximum number of search results.</param>
        /// <param name="searchInputXml">The instance of the Xml node.</param>
        /// <returns><see cref="System.String"/> representation of the query results.</returns>
        private string PagedSearch(Searcher searcher, Lucene.Net.Search.Query query, int startHit, int countOfHits, Search.Query searchInputXml)
        {
            StringBuilder stringBuilder = new StringBuilder("");
            
            try
            {
                SortField sortField = null;
                
                // By default no field name is given to sort by.
                sortField = new SortField(string.Empty, SortField.STRING);

                if (searchInputXml != null)
                {
                    // Sorting by a special field name (groupBy) affects the entire search
                    if (string.IsNullOrEmpty(searchInputXml.GroupBy) == false)
                    {
                        // This is case sensitive for ComputerID and computerid
                        sortField = new SortField(searchInputXml.GroupBy, SortField.STRING);
                    }
                }
                
                // A count of 0 or less, as FTSearchQuery sends unless its caller sets one, keeps
                // every hit from startHit up to the first 500.
                int endHit = countOfHits > 0 ? startHit + countOfHits : 500;

                // Search and sort results by the specified field name
                TopDocsCollector collector = TopFieldCollector.create(new Lucene.Net.Search.Sort(sortField), Math.Max(500, endHit), false, false, false, false);
                
                // The collector stores the result of the search.
                searcher.Search(query, collector);

                // This counts every match, including those beyond what the collector kept.
                int countOfMatchingDocuments = collector.GetTotalHits();

                Log.InfoFormat("Number of matching documents {0}.", countOfMatchingDocuments);

                stringBuilder.Append("<Data>\n");
                stringBuilder.Append(string.Format("  <CountOfMatchingDocuments>{0}</CountOfMatchingDocuments>\n", countOfMatchingDocuments));
                
                stringBuilder.Append("<Results>\n");

                // At most Math.Max(500, endHit) hits are held. Start 20 with count 10 yields
                // indexes 20 to 29. A start past the end yields empty Results while the total
                // above is still reported.
                ScoreDoc[] hits = collector.TopDocs().scoreDocs;

                // Add all hits starting at startHit.
                for (int i = startHit; i < Math.Min(hits.Length, endHit); i++)
                {
                    int documentId = hits[i].doc;

                    // Retrieve a Document instance from its index
                    Document document = searcher.Doc(documentId);

                    // A document without a URI is only logged by its position. It is still added
                    // to the results.
                    if (string.IsNullOrEmpty(document.Get(DatabaseDocument.FieldName.Uri)) == true)
                    {
                        Log.InfoFormat("Document {0} has no URI.", i);
                    }

                    stringBuilder.Append(DatabaseDocument.MakeResultXml(document));
                }

                stringBuilder.Append("</Results>\n");

                stringBuilder.Append("</Data>\n");
            }
            catch (Exception ex)
            {
                // After an exception the text built so far is returned, which may lack its closing
                // tags.
                Log.Error(ex);
            }

            return stringBuilder.ToString();
        }
    }
}
