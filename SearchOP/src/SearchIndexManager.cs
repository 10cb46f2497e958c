using Logging;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Configuration;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace SearchOP
{
    public class SearchIndexManager
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string IndexItemXmlPath = "/Items/Item";
        private const string IndexItemTypeComputerId = "ComputerID";
        private const string IndexItemTypeScanId = "ScanID";
        private const string IndexItemTypeDeploymentId = "DeploymentID";

        // The index directory
        private readonly DirectoryInfo indexDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchIndexManager"/> class.
        /// </summary>
        public SearchIndexManager()
        {
            indexDirectory = new DirectoryInfo(SearchConfiguration.GetNameOfIndexDirectory());
        }

        private void CreateIndexIfNeeded()
        {
            try
            {
                // Remove a file that has the path of the index directory
                if (File.Exists(indexDirectory.FullName))
                {
                    // Remove existing file
                    File.Delete(indexDirectory.FullName);
                }

                if (!System.IO.Directory.Exists(SearchConfiguration.GetNameOfIndexDirectory()))
                {
                    // Create index is needed
                    Log.ErrorFormat("The full text search index directory '{0}' does not exist.", SearchConfiguration.GetNameOfIndexDirectory());

                    // Create directory
                    try
                    {
                        System.IO.Directory.CreateDirectory(SearchConfiguration.GetNameOfIndexDirectory());
                    }
                    catch (Exception ex)
                    {
                        Log.Error(string.Format("Could not create directory {0}.", SearchConfiguration.GetNameOfIndexDirectory()), ex);
                    }
                }

                // Check whether directory exists
                if (System.IO.Directory.Exists(indexDirectory.FullName))
                {
                    try
                    {
                        // Check whether directory can be openend and index files can be created
                        // Open writer and close it immediately
                        new IndexWriter(FSDirectory.Open(indexDirectory),
                            new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29),
                            false, IndexWriter.MaxFieldLength.LIMITED).Close();
                    }
                    catch (Exception ex)
                    {
                        Log.Info(string.Format("Index directory {0} exists but the full text search index is not usable.", SearchConfiguration.GetNameOfIndexDirectory()), ex);

                        // Create index if needed
                        new IndexWriter(FSDirectory.Open(indexDirectory),
                            new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29),
                            true, IndexWriter.MaxFieldLength.LIMITED).Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Erases the index.
        /// </summary>
        public void EmptyIndex()
        {
            Log.Debug(">>");

            if (this.IsFullTextSearchDisabled())
            {
                return;
            }

            try
            {
                CreateIndexIfNeeded();

                try
                {
                    IndexWriter indexWriter = new IndexWriter(FSDirectory.Open(indexDirectory), new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29), false, IndexWriter.MaxFieldLength.LIMITED);

                    indexWriter.DeleteAll();

                    indexWriter.Close();
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Index directory {0} exists but the full text search index is not usable.", SearchConfiguration.GetNameOfIndexDirectory()), ex);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds items to the search index.
        /// </summary>
        /// <param name="itemsXml">The items to indexed.</param>
        public void AddToIndex(string itemsXml)
        {
            Log.DebugFormat(">> {0}", itemsXml);

            if (this.IsFullTextSearchDisabled())
            {
                return;
            }

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(itemsXml);

                XmlNode xmlTypeNode = xmlDocument.SelectSingleNode(IndexItemXmlPath + "/@Type");

                if (xmlTypeNode != null)
                {
                    string type = xmlTypeNode.InnerText;
                    
                    if (type == IndexItemTypeScanId)
                    {
                        this.ApplyIndexOperationToSingleNode<long>(xmlDocument, (indexWriter, recordId) =>
                        {
                            using (DatabaseIndexer indexer = new DatabaseIndexer())
                            {
                                indexer.IndexOneRecordFromTableScan(indexWriter, recordId);
                            }
                        });
                    }
                    else if (type == IndexItemTypeDeploymentId)
                    {
                        this.ApplyIndexOperationToSingleNode<int>(xmlDocument, (indexWriter, recordId) =>
                        {
                            using (DatabaseIndexer indexer = new DatabaseIndexer())
                            {
                                indexer.IndexOneDeployment(indexWriter, recordId);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.DebugFormat("<< {0}", itemsXml);
        }

        /// <summary>
        /// Removes items from the search index.
        /// </summary>
        /// <param name="itemsXml">The items to be removed.</param>
        public void RemoveFromIndex(string itemsXml)
        {
            Log.DebugFormat(">> {0}", itemsXml);

            if (this.IsFullTextSearchDisabled())
            {
                return;
            }

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(itemsXml);

                XmlNode xmlTypeNode = xmlDocument.SelectSingleNode(IndexItemXmlPath + "/@Type");

                if (xmlTypeNode != null)
                {
                    string type = xmlTypeNode.InnerText;
                    
                    if (type == IndexItemTypeComputerId)
                    {
                        this.ApplyIndexOperationToSingleNode<long>(xmlDocument, (indexWriter, recordId) =>
                        {
                            using (DatabaseIndexer indexer = new DatabaseIndexer())
                            {
                                indexer.RemoveAllDocumentsWithTheGivenComputerID(indexWriter, recordId);
                            }

                            indexWriter.Optimize();
                        });
                    }
                    else if (type == "ScanHistoryOlderThan")
                    {
                        XmlNode xmlChangeDateTimeNode = xmlDocument.SelectSingleNode(IndexItemXmlPath);

                        if (xmlChangeDateTimeNode != null)
                        {
                            string changeDateTimeInSqlFormat = xmlChangeDateTimeNode.InnerText;

                            if (!string.IsNullOrEmpty(changeDateTimeInSqlFormat))
                            {
                                CreateIndexIfNeeded();

                                // OpenReadWrite, create - leads to problems
                                IndexReader indexReader = IndexReader.Open(FSDirectory.Open(indexDirectory), false);
                                
                                try
                                {
                                    using (DatabaseIndexer indexer = new DatabaseIndexer())
                                    {
                                        indexer.RemoveAllDocumentsWhichAreIsHistoryAndAreOlderThan(indexReader, changeDateTimeInSqlFormat);
                                    }
                                }
                                finally
                                {
                                    indexReader.Close();
                                }

                                IndexWriter indexWriter = new IndexWriter(FSDirectory.Open(indexDirectory),
                                    new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29),
                                    false, IndexWriter.MaxFieldLength.LIMITED);

                                indexWriter.Optimize();

                                indexWriter.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.DebugFormat("<< {0}", itemsXml);
        }

        /// <summary>
        /// Creates or updates the search index from all computers and overviews.
        /// </summary>
        public void CreateOrUpdateIndexAutomatically()
        {
            Log.Debug(">>");

            if (this.IsFullTextSearchDisabled())
            {
                return;
            }

            try
            {
                System.Threading.Thread.Sleep(1000);

                CreateIndexIfNeeded();

                IndexWriter indexWriter = new IndexWriter(FSDirectory.Open(indexDirectory), new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29), false, IndexWriter.MaxFieldLength.LIMITED);

                try
                {
                    using (DatabaseIndexer indexer = new DatabaseIndexer())
                    {
                        indexer.IndexAllOverviewsForAllComputers(indexWriter);
                        indexer.IndexAllRecordsFromTableOverviewComparison(indexWriter);
                    }

                    indexWriter.Commit();
                    indexWriter.Optimize();
                }
                finally
                {
                    indexWriter.Close();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Checks if full text search is disabled.
        /// Full text search is disabled if its default storage file exists.
        /// </summary>
        /// <returns>True if full text search is disabled.</returns>
        private bool IsFullTextSearchDisabled()
        {
            if (File.Exists(ConfigurationXmlStore<FullTextSearch>.GetDefaultStorageFilename()))
            {
                return true;
            }

            return false;
        }

        private void ApplyIndexOperationToSingleNode<T>(XmlNode xmlRootNode, Action<IndexWriter, T> indexAction)
        {
            if (xmlRootNode == null)
            {
                throw new ArgumentNullException("xmlRootNode");
            }

            if (indexAction == null)
            {
                throw new ArgumentNullException("indexAction");
            }

            XmlNode xmlValueNode = xmlRootNode.SelectSingleNode(IndexItemXmlPath);

            if (xmlValueNode == null || string.IsNullOrWhiteSpace(xmlValueNode.InnerText))
            {
                return;
            }

            IndexWriter indexWriter = null;

            try
            {
                T recordId = (T)Convert.ChangeType(xmlValueNode.InnerText, typeof(T));

                CreateIndexIfNeeded();

                indexWriter = new IndexWriter(FSDirectory.Open(indexDirectory), new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_29), false, IndexWriter.MaxFieldLength.LIMITED);

                indexAction(indexWriter, recordId);
            }
            catch (InvalidCastException ice)
            {
                Log.Error(ice);
            }
            catch (FormatException fe)
            {
                Log.Error(fe);
            }
            catch (OverflowException oe)
            {
                Log.Error(oe);
            }
            finally
            {
                if (indexWriter != null)
                {
                    indexWriter.Close();
                }
            }
        }
    }
}
