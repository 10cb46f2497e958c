/*
 * Reads named options of the form -name="value" from the raw process command line. Each value is
 * the text between the option prefix and the next double quote.
 */
using System;
using NetFrameworkExtension;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public class CommandLineArgsHelper
    {
        const string RUNMODE = "-runmode=\"";
        const string PRODUCTKEY = "-productKey=\"";
        const string LANGUAGE = "-language=\"";
        const string ARGUMENTENDING = "\"";

        public static RunMode GetRunMode()
        {
            var runModeString = new StringBetween(Environment.CommandLine, RUNMODE, ARGUMENTENDING).Get();
            RunMode result;
            if (Enum.TryParse(runModeString, true, out result))
            {
                return result;
            }
            // A missing or unrecognized run mode falls back to Configuration. Parsing ignores
            // case, so -runmode="installer" gives Installer, and a number such as "2" also parses,
            // giving Updating.
            return RunMode.Configuration;
        }

        public static string GetProductKey()
        {
            var productKeyString = new StringBetween(Environment.CommandLine, PRODUCTKEY, ARGUMENTENDING).Get();
            // An absent option gives an empty string, not null.
            return productKeyString;
        }

        public static int? GetLanguage()
        {
            var languageString = new StringBetween(Environment.CommandLine, LANGUAGE, ARGUMENTENDING).Get();
            int result;
            if (int.TryParse(languageString, out result))
            {
                return result;
            }
            // null means the option is absent or is not an integer.
            return null;
        }
    }
}
