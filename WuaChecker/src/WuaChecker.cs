/*
 * Queries the Windows Update Agent API for every update the machine knows of, installed or not,
 * and writes the outcome as one XML document to the path given on the command line. Main reads the
 * arguments, then GetUpdates runs a fixed chain: PrepareWuApiSearch builds the searcher, Search
 * runs the query, ProcessSearchResult converts each update, and SaveToFile serializes. One
 * MissPatchOpWuaResponse is passed through every step and collects log lines and error messages,
 * so a failing step still leaves a record in the file. The two steps that can fail return null,
 * and later steps skip or record that case rather than throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

using WuaChecker.Xml;
using WUApiLib;

namespace WuaChecker
{
    class WuaChecker
    {
        #region Internal constants

        /// <summary>
        /// Argument prefix, matched with StartsWith; the value follows an equals sign, as in
        /// --OutFilePath=out.xml.
        /// </summary>
        const string OutFilePath = "--OutFilePath";

        #endregion

        #region Internal attributes

        /// <summary>
        /// Set by ProcessArgs and read by GetUpdates; stays null when no matching argument is
        /// given.
        /// </summary>
        static string _outputFilePath;

        #endregion

        #region Methods

        static void Main(string[] args)
        {
            // Any exception that escapes, including one from writing the output file, is only
            // printed to the console before the program ends.
            try
            { 
                // GetUpdates runs even when no output path was found, because ProcessArgs only
                // prints a hint and does not stop the run.
                ProcessArgs(args);
                GetUpdates();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.Write(ex);
            }                        
        }

        /// <summary>
        /// Fills result from a finished search. The success flag and the updates list are set only
        /// for orcSucceeded and orcSucceededWithErrors; for any other code they stay null and are
        /// left out of the XML, so only log entries remain.
        /// </summary>
        private static void ProcessSearchResult(ISearchResult searchResult, MissPatchOpWuaResponse result)
        {
            if (searchResult == null)
            {
                AddLogEntry(result, "Search result = null");
                return;
            }
            
            // Warnings are read only for a partial success, and each one goes both to the log and
            // to the error list.
            if (searchResult.ResultCode == OperationResultCode.orcSucceededWithErrors)
            {
                foreach (IUpdateException warning in searchResult.Warnings)
                {
                    AddLogEntry(result, string.Format("Update searcher warning message: {0}", warning.Message));
                    AddErrorsMessage(result, warning.Message);
                }
            }
            
            if (searchResult.ResultCode == OperationResultCode.orcSucceeded || 
                searchResult.ResultCode == OperationResultCode.orcSucceededWithErrors)
            {
                AddLogEntry(result, string.Format("Updates found: {0}", searchResult.Updates.Count));
                result.WuaResponseResult = new WuaResponseResult { value = true };
                result.lansswuaclientresponse = new LanssWuaClientResponse
                {
                    Updates = new List<global::WuaChecker.Xml.Update>()
                };
                // Each update is converted inside its own try, so an update that throws is logged
                // and skipped while the rest are still processed.
                foreach (IUpdate searchUpdate in searchResult.Updates)
                {
                    try
                    {
                        AddLogEntry(result, string.Format("Update IsInstalled: {0}, UpdateID: {1}, RevisionNumber: {2}",
                            searchUpdate.IsInstalled,
                            searchUpdate.Identity.UpdateID,
                            searchUpdate.Identity.RevisionNumber));

                        var update = new global::WuaChecker.Xml.Update
                        {
                            // The install state is stored as 1 or 0 rather than as a boolean.
                            IsInstalled = searchUpdate.IsInstalled ? 1 : 0,
                            UpdateID = searchUpdate.Identity.UpdateID,
                            RevisionNumber = searchUpdate.Identity.RevisionNumber
                        };

                        // Check that bundled updates exist
                        if (searchUpdate.BundledUpdates != null && searchUpdate.BundledUpdates.Count > 0)
                        {
                            AddLogEntry(result, string.Format("Bundled updates count: {0}", searchUpdate.BundledUpdates.Count));

                            update.BundledUpdates = new List<BundledUpdate>();

                            foreach (IUpdate bundledUpdate in searchUpdate.BundledUpdates)
                            {
                                AddLogEntry(result, string.Format("BundledUpdate UpdateID: {0}, RevisionNumber: {1}",
                                    bundledUpdate.Identity.UpdateID,
                                    bundledUpdate.Identity.RevisionNumber));

                                var bundled = new BundledUpdate
                                {
                                    UpdateID = bundledUpdate.Identity.UpdateID,
                                    RevisionNumber = bundledUpdate.Identity.RevisionNumber
                                };
                                update.BundledUpdates.Add(bundled);                                
                            }
                        }

                        // Check that superseded updates exist
                        if (searchUpdate.SupersededUpdateIDs != null && searchUpdate.SupersededUpdateIDs.Count > 0)
                        {
                            AddLogEntry(result, string.Format("Superseded updates IDs count: {0}", searchUpdate.SupersededUpdateIDs.Count));
                

                            update.SupersededUpdates = new List<SupersededUpdate>();

                            foreach (string superseded in searchUpdate.SupersededUpdateIDs)
                            {
                                AddLogEntry(result, string.Format("Superseded update ID: {0}", superseded));

                                update.SupersededUpdates.Add(new SupersededUpdate { UpdateID = superseded });
                            }
                        }                        
                        // The update is added only after its bundled and superseded lists are
                        // complete, so an exception partway through drops the whole update instead
                        // of leaving a partial entry.
                        result.lansswuaclientresponse.Updates.Add(update);
                    }
                    catch (Exception exception)
                    {
                        HandleException(exception, result);
                    }
                }                
            }
        }

        /// <summary>
        /// Returns null when the search throws; the exception is already recorded in result, and
        /// ProcessSearchResult logs the null case.
        /// </summary>
        static ISearchResult Search(IUpdateSearcher searcher, MissPatchOpWuaResponse result)
        {
            ISearchResult searchResult;
            try
            {                
                // IsInstalled = 0 gives list of updates that aren't installed, IsInstalled = 1 gives list of updates that are installed.
                const string wuaSearchCriteria = "IsInstalled=0 or IsInstalled=1";
                AddLogEntry(result, string.Format("Search criteria: {0}", wuaSearchCriteria));

                searchResult = searcher.Search(wuaSearchCriteria);

                AddLogEntry(result, string.Format("Search result code: {0}", searchResult.ResultCode));
            }            
            catch (Exception ex)
            {                
                HandleException(ex, result);
                searchResult = null;
            }
            return searchResult;
        }

        /// <summary>
        /// Returns null if the COM session or searcher cannot be created or configured; GetUpdates
        /// then skips the search but still saves the log.
        /// </summary>
        static IUpdateSearcher PrepareWuApiSearch(MissPatchOpWuaResponse result)
        {
            IUpdateSearcher searcher;
            try
            {
                AddLogEntry(result, "Creating update session...");
                var updateSession = new UpdateSessionClass();

                AddLogEntry(result, "Creating update searcher...");
                searcher = updateSession.CreateUpdateSearcher();

                // Mandatory for Windows 8.1 to detect updates 
                searcher.IncludePotentiallySupersededUpdates = true;

                // "Findable by Application Host" in XPath expression is optional but good practice to use it
                searcher.ClientApplicationID = "LanGuard";

                // Logs the values read back from the searcher, not the literals assigned above.
                AddLogEntry(result, string.Format("Setting up update searcher: IncludePotentiallySupersededUpdates = {0}, ClientApplicationID = {1}",
                    searcher.IncludePotentiallySupersededUpdates, searcher.ClientApplicationID));
            }
            catch (Exception ex)
            {
                HandleException(ex, result);
                searcher = null;
            }
            return searcher;
        }

        /// <summary>
        /// A fresh result is built for every run, and the file is written whether or not a searcher
        /// was created, so failures show up in its log and error lists.
        /// </summary>
        private static void GetUpdates()
        {            
            var result = new MissPatchOpWuaResponse();
            
            var searcher = PrepareWuApiSearch(result);
                       
            if (searcher != null)
            {
                var searchResult = Search(searcher, result);
                        
                ProcessSearchResult(searchResult, result);
            }

            SaveToFile(result, _outputFilePath);
        }

        /// <summary>
        /// Creates the list on first use, so a run without errors has no error element in the XML.
        /// </summary>
        private static void AddErrorsMessage(MissPatchOpWuaResponse result, string message)
        {
            if (result.MessagesForTableErrors == null)
            {
                result.MessagesForTableErrors = new List<string>();
            }
            result.MessagesForTableErrors.Add(message);
        }

        private static void AddLogEntry(MissPatchOpWuaResponse result, string message)
        {
            EnsureLogEntriesListExists(result);

            result.WuaLogEntries.Add(message);
        }

        /// <summary>
        /// For a COMException the entry also carries Source and the numeric ErrorCode (the
        /// HRESULT); any other exception records only its message, giving for example Exception
        /// thrown, exception details: Message = "x".
        /// </summary>
        private static void AddLogEntry(MissPatchOpWuaResponse result, string message, Exception ex)
        {
            EnsureLogEntriesListExists(result);

            var comException = ex as COMException;
            result.WuaLogEntries.Add(comException != null ?
                    string.Format("{0}, exception details: Source = {1}, ErrorCode = {2}, Message = \"{3}\" ", message, comException.Source, comException.ErrorCode, comException.Message) :
                    string.Format("{0}, exception details: Message = \"{1}\" ", message, ex.Message));
        }

        /// <summary>
        /// Shared by both AddLogEntry overloads so the log list is created lazily in one place.
        /// </summary>
        private static void EnsureLogEntriesListExists(MissPatchOpWuaResponse result)
        {
            if (result.WuaLogEntries == null)
            {
                result.WuaLogEntries = new List<string>();
            }
        }

        /// <summary>
        /// Every caught exception goes three ways: the full text to the console, a detailed log
        /// entry, and the bare message to the error list.
        /// </summary>
        private static void HandleException(Exception exception, MissPatchOpWuaResponse result)
        {
            Console.WriteLine(exception.Message);
            Console.Write(exception);
            AddLogEntry(result, "Exception thrown", exception);
            AddErrorsMessage(result, exception.Message);
        }

        /// <summary>
        /// Serializes the whole response, replacing any existing file at the path.
        /// </summary>
        private static void SaveToFile(MissPatchOpWuaResponse result, string outputFilePath)
        {
            var namespaces = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops the serializer from adding the
            // default xsi and xsd declarations to the root element.
            namespaces.Add("", "");
            var serializer = new XmlSerializer(typeof(MissPatchOpWuaResponse));
            using (var streamWriter = new StreamWriter(outputFilePath))            
            {
                // Leaves out the leading XML declaration, so the output starts directly with the
                // root element.
                var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
                // The inner writer is disposed first, which flushes its buffer into the stream
                // before the file is closed.
                using (var writer = XmlWriter.Create(streamWriter, xmlWriterSettings))
                {
                    serializer.Serialize(writer, result, namespaces);
                }
            }
        }

        /// <summary>
        /// Every argument is checked, so if the prefix appears more than once the last one wins;
        /// arguments without it are ignored.
        /// </summary>
        private static void ProcessArgs(string[] args)
        {            
            foreach (string arg in args)
            {
                // StartsWith also accepts longer names that share the prefix, such as
                // --OutFilePathX=out.xml.
                if (arg.StartsWith(OutFilePath))
                {
                    _outputFilePath = GetArgValue(arg);
                }
            }

            if (string.IsNullOrEmpty(_outputFilePath))
            {
                Console.WriteLine("Specify " + OutFilePath + "=<outputfile> arg for output file.");
            }
        }

        /// <summary>
        /// Returns the trimmed text after a single equals sign. For --OutFilePath= out.xml the
        /// split gives two entries and the result is out.xml; --OutFilePath= leaves one entry once
        /// empties are removed and gives empty; a=b=c gives three entries and also empty.
        /// </summary>
        private static string GetArgValue(string arg)
        {
            var vals = arg.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);

            if (vals.Length == 2)
            {
                return vals[1].Trim();
            }

            return string.Empty;
        }
                       

        #endregion
    }
}
