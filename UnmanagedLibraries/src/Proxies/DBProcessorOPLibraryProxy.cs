/*
 * Static pass-throughs to DBProcessorOPLibrary. CreateNssa turns a string into an int handle.
 * FreeNssa, BeginTrans and CommitTrans take such a handle. Each method hands its argument on
 * unchanged and returns whatever the library returns.
 */
namespace UnmanagedLibraries.Proxies
{
    /// <summary>
    /// The database session calls of DBProcessorOPLibrary.
    /// </summary>
    public static class DBProcessorOPLibraryProxy
    {
        public static int CreateNssa(string value)
        {
            return DBProcessorOPLibrary.CreateNssa(value);
        }

        public static void FreeNssa(int nssAdoConnection)
        {
            DBProcessorOPLibrary.FreeNssa(nssAdoConnection);
        }

        public static void BeginTrans(int nssAdoConnection)
        {
            DBProcessorOPLibrary.BeginTrans(nssAdoConnection);
        }

        public static void CommitTrans(int nssAdoConnection)
        {
            DBProcessorOPLibrary.CommitTrans(nssAdoConnection);
        }
    }
}
