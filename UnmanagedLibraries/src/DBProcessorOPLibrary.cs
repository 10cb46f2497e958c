using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// dbprocessorop.dll, the product's database processor. CreateNssa opens a database session
    /// (the nssa connection handle) that the other calls take and FreeNssa closes.
    /// </summary>
    public class DBProcessorOPLibrary
    {
        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern int CreateNssa(string value);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void FreeNssa(int nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void BeginTrans(int nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void CommitTrans(int nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RollbackTrans(int nssAdoConnection);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void InitializeDB(int nssAdoConnection);

        /// <summary>
        /// Adds the group of a domain (empty organizationalUnit) or of an organizational unit of
        /// it, and gives its ComputerGroupID.
        /// </summary>
        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern void AddComputerGroupOfTypeDomainOrOU(int nssAdoConnection, string domain, string organizationalUnit, out int computerGroupID);

        /// <summary>
        /// The native call takes a 32-bit computer ID.
        /// </summary>
        public static void AfterCredentialsWereChanged(int nssAdoConnection, long computerID, int computerGroupID)
        {
            AfterCredentialsWereChangedNative(nssAdoConnection, (int)computerID, computerGroupID);
        }

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "AfterCredentialsWereChanged")]
        private static extern void AfterCredentialsWereChangedNative(int nssAdoConnection, int computerID, int computerGroupID);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void SetIsComputerLicensed(int nssAdoConnection, long computerID, int value1, int value2, int value3, ref int result);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void UnmanageMobileDeviceCorrespondingAccount(int nssAdoConnection, int computerID);

        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RemoveMobileSource(int mobileDeviceSourceID);

        /// <summary>
        /// Returns 1 when both names (or addresses) are the same computer.
        /// </summary>
        [DllImport("dbprocessorop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern int AreComputersTheSame(string computer1, string computer2);
    }
}
