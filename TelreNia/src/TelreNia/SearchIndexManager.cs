/*
 * Maintains the on-disk Lucene full-text index in the directory named by SearchConfiguration. Each
 * public method first calls CreateIndexIfNeeded so that a usable index exists. It then opens its
 * own IndexWriter or IndexReader on that directory and lets a DatabaseIndexer add or delete
 * documents. The writer or reader is closed when done, releasing the index lock for the next open.
 * AddToIndex and RemoveFromIndex take a small XML request in which the first Item's Type attribute
 * chooses the work, and errors are logged rather than thrown.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Xml;
using NorveRio;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Util;
using Search;

namespace TelreNia {
	class SearchIndexManager {
		/// <summary>
		/// Index location, used both as a path to check on disk and as the directory Lucene opens.
		/// </summary>
		private FileInfo IndexDirectory = null;

		public SearchIndexManager() {
			IndexDirectory = new FileInfo( SearchConfiguration.GetNameOfIndexDirectory() );
		}

		/// <summary>
		/// A plain file at the index path is deleted so a directory can take its place, and a
		/// missing directory is created. Opening a writer with create set to false tests the
		/// existing index. If that throws, a writer with create set to true starts a new empty
		/// index and drops whatever was there. That fallback sits outside the inner catch, so its
		/// own failure is logged by the outer one.
		/// </summary>
		private void CreateIndexIfNeeded() {
			try {
				if ( File.Exists( IndexDirectory.FullName ) ) {
					File.Delete( IndexDirectory.FullName );
				}
				if ( ! System.IO.Directory.Exists( SearchConfiguration.GetNameOfIndexDirectory() ) ) {
					NorveRio.LANDETROLog.LogError( "The full text search index directory '{0}' does not exist." , SearchConfiguration.GetNameOfIndexDirectory() );
					try {
						System.IO.Directory.CreateDirectory( SearchConfiguration.GetNameOfIndexDirectory() );
					} catch ( System.Exception ex ) {
						NorveRio.LANDETROLog.LogError( "CreateIndexIfNeeded Could not create directory {0}. Error {1}." , SearchConfiguration.GetNameOfIndexDirectory() , ex.Message );
					}
				}
				if ( System.IO.Directory.Exists( IndexDirectory.FullName ) ) {
					try {
						IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
						writer.Close();
					} catch ( System.Exception ex ) {
						NorveRio.LANDETROLog.LogInfo( "CreateIndexIfNeeded Index directory {0} exists but the full text search index is not usable. Error {1}." , SearchConfiguration.GetNameOfIndexDirectory() , ex.Message );
						IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , true , IndexWriter.MaxFieldLength.LIMITED );
						writer.Close();
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "CreateIndexIfNeeded Error {0}." , ex.Message );
			}
		}

		public void EmptyIndex() {
			NorveRio.LANDETROLog.LogInfo( "EmptyIndex >>" );
			try {
				this.CreateIndexIfNeeded();
				try {
					IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
					// DeleteAll removes every document, and Close commits the removal.
					writer.DeleteAll();
					writer.Close();
				} catch ( System.Exception ex ) {
					NorveRio.LANDETROLog.LogError( "EmptyIndex Index directory {0} exists but the full text search index is not usable. Error {1}." , SearchConfiguration.GetNameOfIndexDirectory() , ex.Message );
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "EmptyIndex Error {0}" , ex.Message );
			}
		}

		/// <summary>
		/// Expects a request such as &lt;Items&gt;&lt;Item
		/// Type="ScanID"&gt;42&lt;/Item&gt;&lt;/Items&gt;. Only the first Item is read. ScanID and
		/// DeploymentID are handled, and any other type does nothing.
		/// </summary>
		public void AddToIndex( string itemsXml ) {
			NorveRio.LANDETROLog.LogInfo( "AddToIndex >> {0}" , itemsXml );
			try {
				XmlDocument doc = new XmlDocument();
				doc.LoadXml( itemsXml );
				XmlNode itemType = doc.SelectSingleNode( "/Items/Item/@Type" );
				if ( itemType != null ) {
					string itemTypeString = "";
					itemTypeString = itemType.InnerText;
					if ( "ScanID" == itemTypeString ) {
						XmlNode item = doc.SelectSingleNode( "/Items/Item" );
						if ( item != null ) {
							string scanIDText = item.InnerText;
							int scanID = 0;
							// TryParse leaves 0 for empty or non-numeric text; that, or a negative
							// number, fails the > 0 test, so nothing is indexed.
							int.TryParse( scanIDText , out scanID );
							if ( scanID > 0 ) {
								this.CreateIndexIfNeeded();
								IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
								try {
									using ( DatabaseIndexer databaseIndexer = new DatabaseIndexer() ) {
										databaseIndexer.IndexOneRecordFromTableScan( writer , scanID );
									}
								} finally {
									// Runs even when indexing throws, releasing the index lock and
									// committing whatever was added.
									writer.Close();
								}
							}
						}
					}
					if ( "DeploymentID" == itemTypeString ) {
						XmlNode item = doc.SelectSingleNode( "/Items/Item" );
						if ( item != null ) {
							string deploymentIDText = item.InnerText;
							int deploymentID = 0;
							int.TryParse( deploymentIDText , out deploymentID );
							if ( deploymentID > 0 ) {
								this.CreateIndexIfNeeded();
								IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
								try {
									using ( DatabaseIndexer databaseIndexer = new DatabaseIndexer() ) {
										databaseIndexer.IndexOneDeployment( writer , deploymentID );
									}
								} finally {
									writer.Close();
								}
							}
						}
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "AddToIndex Error {0}" , ex.Message );
			}
			NorveRio.LANDETROLog.LogInfo( "AddToIndex << {0}" , itemsXml );
		}

		public void RemoveFromIndex( string itemsXml ) {
			NorveRio.LANDETROLog.LogInfo( "RemoveFromIndex >> {0}" , itemsXml );
			try {
				XmlDocument doc = new XmlDocument();
				doc.LoadXml( itemsXml );
				XmlNode itemType = doc.SelectSingleNode( "/Items/Item/@Type" );
				if ( itemType != null ) {
					string itemTypeString = "";
					itemTypeString = itemType.InnerText;
					if ( "ComputerID" == itemTypeString ) {
						XmlNode item = doc.SelectSingleNode( "/Items/Item" );
						if ( item != null ) {
							string computerIDText = item.InnerText;
							int computerID = 0;
							int.TryParse( computerIDText , out computerID );
							if ( computerID > 0 ) {
								this.CreateIndexIfNeeded();
								IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
								try {
									using ( DatabaseIndexer databaseIndexer = new DatabaseIndexer() ) {
										databaseIndexer.RemoveAllDocumentsWithTheGivenComputerID( writer , computerID );
									}
									// Optimizing merges segments, so the documents just deleted
									// are purged from disk.
									writer.Optimize();
								} finally {
									writer.Close();
								}
							}
						}
					}
					if ( "ScanHistoryOlderThan" == itemTypeString ) {
						XmlNode item = doc.SelectSingleNode( "/Items/Item" );
						if ( item != null ) {
							string timestampText = item.InnerText;
							// The text is passed to the indexer as is; only emptiness is checked
							// here.
							if ( ! string.IsNullOrEmpty( timestampText ) ) {
								this.CreateIndexIfNeeded();
								// Opened with readOnly set to false so it can delete documents. A
								// deleting reader takes the index write lock, so it must be closed
								// before the writer below is opened, or that writer could not
								// obtain the lock.
								IndexReader reader = IndexReader.Open( FSDirectory.Open( IndexDirectory ) , false );
								try {
									using ( DatabaseIndexer databaseIndexer = new DatabaseIndexer() ) {
										databaseIndexer.RemoveAllDocumentsWhichAreIsHistoryAndAreOlderThan( reader , timestampText );
									}
								} finally {
									reader.Close();
								}
								// A writer is opened here only to optimize away the deleted
								// documents.
								IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
								writer.Optimize();
								writer.Close();
							}
						}
					}
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "RemoveFromIndex Error {0}." , ex.Message );
			}
			NorveRio.LANDETROLog.LogInfo( "RemoveFromIndex << {0}" , itemsXml );
		}

		public void CreateOrUpdateIndexAutomatically() {
			NorveRio.LANDETROLog.LogInfo( "CreateOrUpdateIndexAutomatically >>" );
			try {
				// Waits one second before touching the index.
				System.Threading.Thread.Sleep( 1000 );
				this.CreateIndexIfNeeded();
				IndexWriter writer = new IndexWriter( FSDirectory.Open( IndexDirectory ) , new StandardAnalyzer( Lucene.Net.Util.Version.LUCENE_CURRENT ) , false , IndexWriter.MaxFieldLength.LIMITED );
				try {
					using ( DatabaseIndexer databaseIndexer = new DatabaseIndexer() ) {
						databaseIndexer.IndexAllOverviewsForAllComputers( writer );
						databaseIndexer.IndexAllRecordsFromTableOverviewComparison( writer );
					}
					// Commit makes the added documents durable before Optimize merges segments;
					// the finally closes the writer even if indexing throws.
					writer.Commit();
					writer.Optimize();
				} finally {
					writer.Close();
				}
			} catch ( System.Exception ex ) {
				NorveRio.LANDETROLog.LogError( "CreateOrUpdateIndexAutomatically Error {0}." , ex.Message );
			}
		}
	}
}
