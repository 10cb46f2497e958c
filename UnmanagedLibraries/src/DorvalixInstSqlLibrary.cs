using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// lnssinstsql.dll, the product's database installer (create, check, upgrade and delete the
    /// SQL Server database) and process helpers.
    /// </summary>
    public class DorvalixInstSqlLibrary
    {
        public enum DorvalixInstSql_ReturnCode
        {
            DorvalixInstSql_RC_Success = 0
        }

        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void RegisterCrashHandler();

        /// <summary>
        /// A new 64-bit ID for a database row.
        /// </summary>
        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern long GenerateAlwaysUniqueIntegerHash();

        /// <summary>
        /// Access check of the user of userToken against a local or domain user group.
        /// </summary>
        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern bool IsUserMemberOfUserGroup(IntPtr userToken, string userName, string userDomain, string userGroup);

        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode MainGetDbVersion(string connectionString, out int major, out int minor, out int micro);

        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode MainPerformDbUpgradeEx(string connectionString, string database, int major, int minor, int micro,
                                                                              string dbStructureDirectory, string upgradeScriptFilename);

        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode CheckDbStructureSQLServerEx(string server, string database, string user, string password,
                                                                                   string dbStructureXmlFilename, bool option);

        /// <summary>
        /// The native call allocates the returned script file name with CoTaskMemAlloc.
        /// </summary>
        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode CreateDbOnSQLServerEx(string server, string database, string user, string password,
                                                                             string dbStructureXmlFilename,
                                                                             [MarshalAs(UnmanagedType.LPWStr)] out string scriptFilenameWithLastMatchingVersion);

        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode DeleteDbFromSQLServerEx(string server, string database, string user, string password);

        /// <summary>
        /// The native call allocates the returned version text with CoTaskMemAlloc.
        /// </summary>
        [DllImport("lnssinstsql.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern DorvalixInstSql_ReturnCode GetSQLServerVersion(string connectionString, out int major, out int minor,
                                                                           [MarshalAs(UnmanagedType.LPWStr)] out string version);
    }
}
