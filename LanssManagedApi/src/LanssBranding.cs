namespace LanssManagedApi
{
    /// <summary>
    /// Provides the product's version information.
    /// </summary>
    public class LanssBranding : ILanssBranding
    {
        /// <summary>
        /// Returns the product's major version
        /// </summary>
        public int MajorVersion()
        {
            return 12;
        }

        /// <summary>
        /// Returns the product's minor version
        /// </summary>
        public int MinorVersion()
        {
            return 11;
        }
    }
}
