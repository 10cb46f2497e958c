// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using L = Lucene48::Lucene.Net.Analysis;

namespace Lucene.Net.Analysis
{
    public abstract class Analyzer
    {
        internal L.Analyzer Inner;
    }
}

namespace Lucene.Net.Analysis.Standard
{
    /// <summary>
    /// The 3.0 StandardAnalyzer is the one Lucene 4.8 keeps as ClassicAnalyzer: classic grammar,
    /// lower case, English stop words.
    /// </summary>
    public class StandardAnalyzer : Analyzer
    {
        public StandardAnalyzer(Lucene.Net.Util.Version matchVersion)
        {
            Inner = new L.Standard.ClassicAnalyzer(Lucene48::Lucene.Net.Util.LuceneVersion.LUCENE_48);
        }
    }
}
