// Stand-in for the Windows Update Agent API (COM type library WUApiLib). The update service is
// another machine, so the searcher knows only the updates kept in Data\wua\updates.xml beside this
// assembly (none while the file is missing):
//   <updates>
//     <update UpdateID="..." RevisionNumber="1" IsInstalled="0" Type="Software">
//       <update UpdateID="..." RevisionNumber="1" />   (a bundled update)
//       <superseded>update id</superseded>
//     </update>
//   </updates>
// Search answers the updates whose attributes match the criteria ("Name=Value" terms joined by
// "and", clauses joined by "or"), as a finished search.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace WUApiLib
{
    public enum OperationResultCode { orcNotStarted = 0, orcSucceeded = 2, orcSucceededWithErrors = 3 }

    public interface IUpdateIdentity
    {
        string UpdateID { get; }
        int RevisionNumber { get; }
    }

    public interface IUpdate
    {
        IUpdateIdentity Identity { get; }
        bool IsInstalled { get; }
        UpdateCollection BundledUpdates { get; }
        StringCollection SupersededUpdateIDs { get; }
    }

    public interface IUpdateException
    {
        string Message { get; }
    }

    public class UpdateCollection : List<IUpdate> { }
    public class StringCollection : List<string> { }
    public class UpdateExceptionCollection : List<IUpdateException> { }

    public interface ISearchResult
    {
        OperationResultCode ResultCode { get; }
        UpdateCollection Updates { get; }
        UpdateExceptionCollection Warnings { get; }
    }

    public interface IUpdateSearcher
    {
        bool IncludePotentiallySupersededUpdates { get; set; }
        string ClientApplicationID { get; set; }
        ISearchResult Search(string criteria);
    }

    public class UpdateSessionClass
    {
        /// <summary>Folder of the update store: Data\wua beside this assembly.</summary>
        public static string DataFolder = Path.Combine(Path.GetDirectoryName(typeof(UpdateSessionClass).Assembly.Location), "Data", "wua");

        public IUpdateSearcher CreateUpdateSearcher() => new UpdateSearcher();

        class UpdateSearcher : IUpdateSearcher
        {
            public bool IncludePotentiallySupersededUpdates { get; set; }
            public string ClientApplicationID { get; set; }

            public ISearchResult Search(string criteria)
            {
                // Each clause is a list of (name, value) terms that must all hold.
                var clauses = criteria.Split(new[] { " or " }, StringSplitOptions.None).Select(clause => clause.Split(new[] { " and " }, StringSplitOptions.None).Select(term =>
                {
                    string[] pair = term.Split('=');
                    if (pair.Length != 2 || pair[0].Trim().Length == 0)
                    {
                        // WU_E_INVALID_CRITERIA
                        throw new COMException("Invalid search criteria: " + criteria, unchecked((int)0x80240032));
                    }
                    return (Name: pair[0].Trim(), Value: pair[1].Trim().Trim('\''));
                }).ToList()).ToList();
                var result = new Finished();
                string file = Path.Combine(DataFolder, "updates.xml");
                if (File.Exists(file))
                {
                    result.Updates.AddRange(XElement.Load(file).Elements("update")
                        .Where(update => clauses.Any(terms => terms.All(t => string.Equals((string)update.Attribute(t.Name), t.Value, StringComparison.OrdinalIgnoreCase))))
                        .Select(update => new Update(update)));
                }
                return result;
            }
        }

        class Finished : ISearchResult
        {
            public OperationResultCode ResultCode => OperationResultCode.orcSucceeded;
            public UpdateCollection Updates { get; } = new UpdateCollection();
            public UpdateExceptionCollection Warnings { get; } = new UpdateExceptionCollection();
        }

        class Update : IUpdate, IUpdateIdentity
        {
            public Update(XElement update)
            {
                UpdateID = (string)update.Attribute("UpdateID");
                RevisionNumber = (int?)update.Attribute("RevisionNumber") ?? 0;
                IsInstalled = (string)update.Attribute("IsInstalled") == "1";
                BundledUpdates.AddRange(update.Elements("update").Select(bundled => new Update(bundled)));
                SupersededUpdateIDs.AddRange(update.Elements("superseded").Select(id => id.Value));
            }

            public IUpdateIdentity Identity => this;
            public string UpdateID { get; }
            public int RevisionNumber { get; }
            public bool IsInstalled { get; }
            public UpdateCollection BundledUpdates { get; } = new UpdateCollection();
            public StringCollection SupersededUpdateIDs { get; } = new StringCollection();
        }
    }
}
