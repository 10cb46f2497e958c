using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// exporter.dll, the product's export engine.
    /// </summary>
    public class ExporterLibrary
    {
        /// <summary>
        /// Writes into qryBuf (UTF-16) the SQL that selects the computers matching the named
        /// filter; bufSize is the buffer's size in characters and gives back the length needed.
        /// </summary>
        [DllImport("exporter.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern void GetSqlQueryForComputersWhichMatchComputersFiltering([Out] byte[] qryBuf, ref int bufSize, string filterName);
    }
}
