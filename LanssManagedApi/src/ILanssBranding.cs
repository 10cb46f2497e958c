namespace LanssManagedApi
{
    /// <summary>
    /// Provides the product's version information.
    /// </summary>
    public interface ILanssBranding
    {
        /// <summary>
        /// The major version
        /// </summary>
        int MajorVersion();

        /// <summary>
        /// The minor version
        /// </summary>
        int MinorVersion();
    }
}
