/*
 * Names one module by ID and lists two MTD_ method names; MTD_InitializeYellowBar holds the text
 * ShowUpdatesBar, so callers get that value, not the constant's name.
 */
namespace Utils
{
    internal class Mod_Activity_ProductUpdates
    {
        public const string MTD_Show = "Show";
        public const string MTD_InitializeYellowBar = "ShowUpdatesBar";

        public static string ID
        {
            get
            {
                return "idOperationsUpdates";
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
