/*
 * Product branding values kept as compile-time constants: names, major and minor version, an
 * attendant service name and a data subfolder path.
 */
namespace Branding
{
    internal class LanssHardcodedBranding
    {
        public const string PRODUCTNAME_LONG = "LANDETRO LanGuard";
        public const string COMPANYNAME_SHORT = "LANDETRO";
        public const string PRODUCTNAME_EXTRASHORT = "LANSS";
        public const int PRODUCTNAME_MAJORVER = 12;
        public const int PRODUCTNAME_MINORVER = 11;
        
        public const string SERVICENAMES_ATTENDANT_SERVICE_NAME = "landetro_lanss12_attservice";
        /// <summary>
        /// The path starts and ends with a backslash, so it can sit between a base folder and a
        /// file name.
        /// </summary>
        public const string DATA_SUBDIR = "\\LANDETRO\\LanGuard 12\\";
    }
}
