/*
 * Licensing module identity for framework requests: Path returns ID, and MTD_Show names its Show
 * method.
 */
using System.IO;
using ModLib;

namespace Utils
{
    class Mod_Config_General_Licensing
    {
        public static string ID { get { return "DORVALIXLicense"; } }
        public static string Path { get { return ID; } }

        public const string MTD_Show = "Show";
    }
}
