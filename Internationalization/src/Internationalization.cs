/*
 * Looks up localized strings in one XML file that all instances share and that the first
 * constructor call loads from the branding root directory. Initialize sets the module, GetString
 * selects that module's string element by id, and FormatString fills the found text through the
 * Win32 formatter in Kernel32Library. A missing string gives an empty string, not an error.
 */
using System;
using Branding;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace Internationalization
{
    [ExcludeFromCodeCoverage]
    internal class Internationalization : IInternationalization
    {
        private static readonly object XMLLock = new Object();
        private static XmlDocument xmlDocument = null;
        private string moduleID;

        internal Internationalization()
        {
            // The lock and null check load the file once, even when instances are built on several
            // threads.
            lock (XMLLock)
            {
                if (xmlDocument != null)
                {
                    return;
                }

                string rootDirectory = BrandingFactory.Make().GetString(BrandingID.ROOT_DIRECTORY);
                string fileToLoad = rootDirectory + "General\\modulestrings.xml";
                xmlDocument = new XmlDocument();
                xmlDocument.Load(fileToLoad);
            }
        }

        public void Initialize(string paramModuleID)
        {
            this.moduleID = paramModuleID;
        }

        public string GetString(string stringID)
        {
            // Before Initialize, moduleID is null and String.Format renders it as empty text.
            string xpathQuery = String.Format("/modulestrings/module[@id='{0}']/string[@id='{1}']", this.moduleID, stringID);
            lock (xmlDocument)
            {
                XmlNode node = xmlDocument.SelectSingleNode(xpathQuery);
                if (node != null)
                {
                    return node.InnerText;
                }
            }

            return "";
        }

        public string FormatString(string stringID, params string[] args)
        {
            string stringFormat = GetString(stringID);
            // An empty or missing string skips formatting and yields an empty result.
            if (!String.IsNullOrEmpty(stringFormat))
            {
                return Kernel32Library.FormatMessage_Idiomatic(stringFormat, args);
            }

            return "";
        }
    }
}
