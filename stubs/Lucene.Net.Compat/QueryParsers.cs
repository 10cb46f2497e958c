// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using Lucene.Net.Analysis;
using Lucene.Net.Search;
using L = Lucene48::Lucene.Net.QueryParsers.Classic;

namespace Lucene.Net.QueryParsers
{
    /// <summary>
    /// Parses the classic query syntax ("field:term", AND/OR/NOT, parentheses, quotes); a term
    /// that the analyzer splits into several tokens becomes a phrase, as before 3.1. A bad query
    /// throws ParseException.
    /// </summary>
    public class QueryParser
    {
        public enum Operator
        {
            OR,
            AND,
        }

        private readonly L.QueryParser inner;

        public QueryParser(Lucene.Net.Util.Version matchVersion, string f, Analyzer a)
        {
            inner = new L.QueryParser(Lucene48::Lucene.Net.Util.LuceneVersion.LUCENE_48, f, a.Inner);
            inner.AutoGeneratePhraseQueries = true;
        }

        public void SetDefaultOperator(Operator op)
        {
            inner.DefaultOperator = op == Operator.AND ? L.Operator.AND : L.Operator.OR;
        }

        public Query Parse(string query)
        {
            return new Query(inner.Parse(query));
        }
    }
}
