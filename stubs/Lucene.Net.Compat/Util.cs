// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
namespace Lucene.Net.Util
{
    /// <summary>
    /// The index format the caller asks for. Every value is served by Lucene 4.8 with the pre-3.1
    /// analysis rules (see StandardAnalyzer).
    /// </summary>
    public enum Version
    {
        LUCENE_29,
        LUCENE_CURRENT,
    }
}
