// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using System.IO;
using L = Lucene48::Lucene.Net.Store;

namespace Lucene.Net.Store
{
    public abstract class Directory
    {
        internal L.Directory Inner;
    }

    public class FSDirectory : Directory
    {
        private FSDirectory(DirectoryInfo path)
        {
            Inner = L.FSDirectory.Open(path);
        }

        public static FSDirectory Open(DirectoryInfo path)
        {
            return new FSDirectory(path);
        }

        /// <summary>
        /// The 2.9 form, which names the index folder by a FileInfo.
        /// </summary>
        public static FSDirectory Open(FileInfo path)
        {
            return new FSDirectory(new DirectoryInfo(path.FullName));
        }
    }
}
