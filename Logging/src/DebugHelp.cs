/*
 * Reads optional debug settings from a debughelp.xml file in a branded directory and returns typed
 * values keyed by DebugHelpID. The first Get on any instance loads the file into static fields,
 * and every later call and instance reuses that text. Each lookup runs an XPath query over the
 * whole text and converts the matched node's text to string, int or bool. Any other type, or text
 * that fails to parse, yields default(T) with Exists still true.
 */
using System;
using System.IO;
using NetFrameworkExtension;
using Branding;

namespace Logging
{
    public class DebugHelp : IDebugHelp
    {
        /// <summary>
        /// Holds the whole file text, or an empty string when the file is missing or unreadable. An
        /// empty value makes every Get report a missing item.
        /// </summary>
        private static string fileContent;
        private static bool wasInitialized;

        public ExistsAnd<T> Get<T>(DebugHelpID debugHelpID)
        {
            if (!wasInitialized)
            {
                Initialize();
            }
            if (!string.IsNullOrEmpty(fileContent))
            {
                return ReadItem<T>(debugHelpID);
            }
            return new ExistsAnd<T>();
        }

        private ExistsAnd<T> ReadItem<T>(DebugHelpID debugHelpID)
        {
            // Matches on the enum member's name. For example, DebugHelpID.Debug gives
            // /Configuration/Items/Item[@Name="Debug"].
            string xpath = string.Format("/Configuration/Items/Item[@Name=\"{0}\"]", debugHelpID.ToString());
            ExistsAnd<string> xml = XmlUtils.TryGetXmlNodeValueAsString_XmlFromString(fileContent, xpath);
            if (xml.Exists)
            {
                return new ExistsAnd<T>() { Exists = true, Value = StringToT<T>(xml.Value) };
            }

            return new ExistsAnd<T>();
        }

        /// <summary>
        /// For example, asking for bool with the text "yes" returns false, and asking for an
        /// unsupported type returns its default.
        /// </summary>
        private T StringToT<T>(string value)
        {
            if (typeof (T) == typeof (string))
            {
#pragma warning disable 660,661
                return (T) (object) value;
#pragma warning restore 660,661
            }
            int i;
            if (typeof (T) == typeof (int) && int.TryParse(value, out i))
            {
                return (T) (object) i;
            }

            bool b;
            if (typeof (T) == typeof (bool) && (bool.TryParse(value.Trim(), out b)))
            {
                return (T) (object) b;
            }

            return default(T);
        }

        private void Initialize()
        {
            string path = BrandingFactory.Make().GetString(BrandingID.ProductDebugHelpDirectory) + "debughelp.xml";
            // The flag is set before reading, so a failed or empty read is not retried later.
            wasInitialized = true;
            fileContent = TryGetFileContents(path);
        }

        private string TryGetFileContents(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    return File.ReadAllText(filePath);
                }
            }
            catch (Exception)
            {
                // Ignore.
            }
            return "";
        }
    }
}
