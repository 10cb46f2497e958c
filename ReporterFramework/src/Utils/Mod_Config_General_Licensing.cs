/*
 * Gives one module its ID string, a single MTD_Show method name, and a Path that simply returns
 * ID.
 */
namespace Utils
{
    internal class Mod_Config_General_Licensing
    {
        public const string MTD_Show = "Show";

        public static string ID
        {
            get
            {
                return "DORVALIXLicense";
            }
        }

        public static string Path
        {
            get
            {
                return ID;
            }
        }
    }
}
