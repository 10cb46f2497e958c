namespace AnalyzeCatSystemInformation.Utils
{
    /// <summary>
    /// Codes the scan database stores for share permissions and logged-on users, as the detail
    /// views query and read them.
    /// </summary>
    internal static class CatEnumerations
    {
        /// <summary>Which permissions of a share a row holds: the share's own, or the NTFS ones of its path.</summary>
        public enum SharePermissions
        {
            NetworkShare = 0,
            PathNtfs = 1
        }

        /// <summary>A logged-on user's kind: local (programs running) or remote (open files).</summary>
        public enum UserType
        {
            Local = 0,
            Remote = 1
        }
    }
}
