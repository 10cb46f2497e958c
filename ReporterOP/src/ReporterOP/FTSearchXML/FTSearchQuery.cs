/*
 * Collects full-text search settings, serializes them into a Query XML document and sends it to a
 * search index. FTSearchQuery holds the categories, grouping, history flag, search text and hit
 * window. Search builds the XML with BuildSearchQueryXML, passes it to Index.Search and returns
 * the result text. Exceptions are logged and turn into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SearchOP;
using NorveRio;


namespace ReporterOP.FTSearchXML
{
    /// <summary>
    /// One category name with a checked state; only checked categories reach the query XML.
    /// </summary>
    public class SearchCategory
    {
        public SearchCategory(string catName, bool checkedState)
        {
            Name = catName;
            State = checkedState;
        }

        public bool State { get; set; }
        public string Name { get; set; } 
    }


    public class FTSearchQuery
    {
        List<SearchCategory> m_categories;
        /// <summary>
        /// 0 means group by ComputerID and any other value means group by Category.
        /// </summary>
        int m_groupByComputer;
        bool m_searchInHistory;

        string m_searchText;
        /// <summary>
        /// Paging window written as Hits Start and Count; both stay 0 unless set through the
        /// properties.
        /// </summary>
        int m_hitStart;
        int m_hitCount;

        public List<SearchCategory> Categories
        {
            get { return m_categories; }
            set { m_categories = value; }
        }

        public int GroupByComputer
        {
            get { return m_groupByComputer; }
            set { m_groupByComputer = value; }
        }

        public bool SearchInHistory
        {
            get { return m_searchInHistory; }
            set { m_searchInHistory = value; }
        }

        public string SearchText
        {
            get { return m_searchText; }
            set { m_searchText = value; }
        }

        public int HitStart
        {
            get { return m_hitStart; }
            set { m_hitStart = value; }
        }

        public int HitCount
        {
            get { return m_hitCount; }
            set { m_hitCount = value; }
        }


        /// <summary>
        /// Leaves an empty category list, null search text, grouping 0 (ComputerID) and history
        /// off.
        /// </summary>
        public FTSearchQuery()
        {
            InitCategories();
        }

        public FTSearchQuery(string searchText, bool groupByComputer, bool searchInHistory)
        {
            try
            {
                InitCategories();

                m_searchText = searchText;
                // Inverted mapping: true becomes 0, which BuildSearchQueryXML reads as group by
                // ComputerID; false becomes 1.
                m_groupByComputer = groupByComputer ? 0 : 1;
                m_searchInHistory = searchInHistory;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void InitCategories()
        {
            try
            {
                m_categories = new List<SearchCategory>(0);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Writes an XML declaration naming utf-16, then Categories, GroupBy, SearchInHistory,
        /// Terms and Hits in that order. For example, category "Files" checked, grouping 0, text
        /// "abc", history off, start 0 and count 10 give &lt;Category&gt;Files&lt;/Category&gt;,
        /// &lt;GroupBy&gt;ComputerID&lt;/GroupBy&gt;,
        /// &lt;SearchInHistory&gt;false&lt;/SearchInHistory&gt;, abc inside CDATA,
        /// &lt;Start&gt;0&lt;/Start&gt; and &lt;Count&gt;10&lt;/Count&gt;.
        /// </summary>
        private string BuildSearchQueryXML()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-16\" ?>");
                sb.AppendLine("<Query>");
                
                sb.AppendLine("<Categories>");
                // Unchecked categories are skipped, so a list with none checked gives an empty
                // Categories element.
                for (int nIndex = 0; nIndex < m_categories.Count; nIndex++)
                {
                    if (m_categories[nIndex].State == true)
                    {
                        sb.AppendLine(string.Format("<Category>{0}</Category>", m_categories[nIndex].Name));
                    }
                }
                sb.AppendLine("</Categories>");

                if (m_groupByComputer == 0)
                {
                    sb.AppendLine("<GroupBy>ComputerID</GroupBy>");
                }
                else
                {
                    sb.AppendLine("<GroupBy>Category</GroupBy>");
                }

                if (m_searchInHistory)
                {
                    sb.AppendLine("<SearchInHistory>true</SearchInHistory>");
                }
                else
                {
                    sb.AppendLine("<SearchInHistory>false</SearchInHistory>");
                }

                // The text goes inside CDATA without escaping; null search text formats as an
                // empty string.
                sb.AppendLine(string.Format("<Terms><![CDATA[{0}]]></Terms>", m_searchText));

                sb.AppendLine("<Hits>");
                sb.AppendLine(string.Format("<Start>{0}</Start>", m_hitStart.ToString()));
                sb.AppendLine(string.Format("<Count>{0}</Count>", m_hitCount.ToString()));
                sb.AppendLine("</Hits>");
              
                sb.AppendLine("</Query>");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
            return sb.ToString();
        }

        /// <summary>
        /// A new Index is created for each call. A null or empty result is only logged as a warning
        /// and is still returned; an exception returns an empty string.
        /// </summary>
        public string Search()
        {
            string searchResults = "";
            try
            {
                string queryXML = this.BuildSearchQueryXML();
                NorveRio.LANDETROLog.LogInfo("getting search results for search query:{0}", queryXML);
              
                Index indexServer = new Index();
                searchResults = indexServer.Search(queryXML);
                
                if (String.IsNullOrEmpty(searchResults))
                {
                    LANDETROLog.LogWarning("search result is not valid");
                }
                else
                {
                    LANDETROLog.LogInfo("search result is valid");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
            return searchResults;
        }
    }
}
