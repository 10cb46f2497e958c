// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using Lucene.Net.Documents;
using Lucene.Net.Index;
using L = Lucene48::Lucene.Net.Search;

namespace Lucene.Net.Search
{
    public class Query
    {
        internal readonly L.Query Inner;

        internal Query(L.Query inner)
        {
            Inner = inner;
        }

        public string ToString(string field)
        {
            return Inner.ToString(field);
        }

        public override string ToString()
        {
            return Inner.ToString();
        }
    }

    public abstract class Searcher
    {
        internal L.IndexSearcher Inner;

        public void Search(Query query, Collector results)
        {
            Inner.Search(query.Inner, results.Inner);
        }

        public Document Doc(int i)
        {
            return new Document(Inner.Doc(i));
        }
    }

    public class IndexSearcher : Searcher
    {
        public IndexSearcher(IndexReader r)
        {
            Inner = new L.IndexSearcher(r.Inner);
        }
    }

    public abstract class Collector
    {
        internal abstract L.ICollector Inner { get; }
    }

    public abstract class TopDocsCollector : Collector
    {
        public abstract int GetTotalHits();

        public abstract TopDocs TopDocs();
    }

    /// <summary>
    /// Keeps the best numHits documents in the order of a Sort; ties keep document order.
    /// </summary>
    public class TopFieldCollector : TopDocsCollector
    {
        private readonly L.TopFieldCollector inner;

        private TopFieldCollector(L.TopFieldCollector inner)
        {
            this.inner = inner;
        }

        internal override L.ICollector Inner
        {
            get { return inner; }
        }

        public static TopFieldCollector create(Sort sort, int numHits, bool fillFields, bool trackDocScores, bool trackMaxScore, bool docsScoredInOrder)
        {
            return new TopFieldCollector(L.TopFieldCollector.Create(sort.Inner, numHits, fillFields, trackDocScores, trackMaxScore, docsScoredInOrder));
        }

        /// <summary>
        /// All matching documents, also those beyond numHits.
        /// </summary>
        public override int GetTotalHits()
        {
            return inner.TotalHits;
        }

        /// <summary>
        /// Each ScoreDoc gets only its document number; unlike in 3.0, these TopDocs carry no
        /// scores, no total hit count and no max score.
        /// </summary>
        public override TopDocs TopDocs()
        {
            L.ScoreDoc[] hits = inner.GetTopDocs().ScoreDocs;
            TopDocs result = new TopDocs();
            result.scoreDocs = new ScoreDoc[hits.Length];
            for (int i = 0; i < hits.Length; i++)
            {
                result.scoreDocs[i] = new ScoreDoc { doc = hits[i].Doc };
            }

            return result;
        }
    }

    public class TopDocs
    {
        public ScoreDoc[] scoreDocs;
    }

    public class ScoreDoc
    {
        public int doc;
    }

    public class Sort
    {
        internal readonly L.Sort Inner;

        public Sort(SortField field)
        {
            Inner = new L.Sort(field.Inner);
        }
    }

    public class SortField
    {
        /// <summary>
        /// Sort by the field's term, compared as a string; the one type callers use.
        /// </summary>
        public const int STRING = 3;

        internal readonly L.SortField Inner;

        /// <summary>
        /// The type argument is ignored: every sort compares the field as a string, unlike 3.0,
        /// where the type picks the comparison (numeric, for example).
        /// </summary>
        public SortField(string field, int type)
        {
            Inner = new L.SortField(field, L.SortFieldType.STRING);
        }
    }
}
