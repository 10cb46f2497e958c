// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using System;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.Store;
using L = Lucene48::Lucene.Net.Index;
using LUtil = Lucene48::Lucene.Net.Util;

namespace Lucene.Net.Index
{
    /// <summary>
    /// Changes become visible to new readers on Commit or Close.
    /// </summary>
    public class IndexWriter
    {
        /// <summary>
        /// LIMITED indexes at most the first 10,000 terms of each field.
        /// </summary>
        public sealed class MaxFieldLength
        {
            public static readonly MaxFieldLength LIMITED = new MaxFieldLength(10000);

            internal readonly int Limit;

            private MaxFieldLength(int limit)
            {
                Limit = limit;
            }
        }

        private readonly L.IndexWriter inner;

        /// <summary>
        /// With create false the index must already exist in the directory, else this throws; with
        /// create true any index there is replaced by an empty one. Holds the index's write lock
        /// until Close.
        /// </summary>
        public IndexWriter(Directory d, Analyzer a, bool create, MaxFieldLength mfl)
        {
            L.IndexWriterConfig config = new L.IndexWriterConfig(LUtil.LuceneVersion.LUCENE_48,
                new Lucene48::Lucene.Net.Analysis.Miscellaneous.LimitTokenCountAnalyzer(a.Inner, mfl.Limit));
            config.OpenMode = create ? L.OpenMode.CREATE : L.OpenMode.APPEND;
            inner = new L.IndexWriter(d.Inner, config);
        }

        public void AddDocument(Lucene.Net.Documents.Document doc)
        {
            inner.AddDocument(doc.Inner);
        }

        public void DeleteDocuments(Query query)
        {
            inner.DeleteDocuments(query.Inner);
        }

        public void DeleteAll()
        {
            inner.DeleteAll();
        }

        public void Commit()
        {
            inner.Commit();
        }

        /// <summary>
        /// Merges the index down to one segment, dropping deleted documents.
        /// </summary>
        public void Optimize()
        {
            inner.ForceMerge(1);
        }

        /// <summary>
        /// Commits and releases the write lock.
        /// </summary>
        public void Close()
        {
            inner.Dispose();
        }
    }

    /// <summary>
    /// A point-in-time view of the index. Opened with readOnly false it holds the write lock (4.8
    /// deletes through a writer) and commits its deletions on Close.
    /// </summary>
    public class IndexReader
    {
        internal readonly L.DirectoryReader Inner;
        private readonly L.IndexWriter writer;

        private IndexReader(L.DirectoryReader inner, L.IndexWriter writer)
        {
            Inner = inner;
            this.writer = writer;
        }

        public static IndexReader Open(Directory directory, bool readOnly)
        {
            if (readOnly)
            {
                return new IndexReader(L.DirectoryReader.Open(directory.Inner), null);
            }

            L.IndexWriterConfig config = new L.IndexWriterConfig(LUtil.LuceneVersion.LUCENE_48, null);
            config.OpenMode = L.OpenMode.APPEND;
            L.IndexWriter writer = new L.IndexWriter(directory.Inner, config);
            return new IndexReader(L.DirectoryReader.Open(writer, true), writer);
        }

        /// <summary>
        /// One more than the highest document number, deleted documents included.
        /// </summary>
        public int MaxDoc()
        {
            return Inner.MaxDoc;
        }

        /// <summary>
        /// Whether document n was deleted before this reader was opened.
        /// </summary>
        public bool IsDeleted(int n)
        {
            LUtil.IBits liveDocs = L.MultiFields.GetLiveDocs(Inner);
            return liveDocs != null && !liveDocs.Get(n);
        }

        /// <summary>
        /// Throws ArgumentException for a document deleted before this reader was opened.
        /// </summary>
        public Lucene.Net.Documents.Document Document(int n)
        {
            LUtil.IBits liveDocs = L.MultiFields.GetLiveDocs(Inner);
            if (liveDocs != null && !liveDocs.Get(n))
            {
                throw new ArgumentException("attempt to access a deleted document");
            }

            return new Lucene.Net.Documents.Document(Inner.Document(n));
        }

        public void DeleteDocument(int docNum)
        {
            if (writer == null)
            {
                throw new NotSupportedException("This IndexReader cannot make any changes to the index (it was opened with readOnly = true)");
            }

            writer.TryDeleteDocument(Inner, docNum);
        }

        public void Close()
        {
            Inner.Dispose();
            if (writer != null)
            {
                writer.Dispose();
            }
        }
    }
}
