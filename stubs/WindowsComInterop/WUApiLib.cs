// Stand-in for the Windows Update Agent API (COM type library WUApiLib). A search asks the update
// service, another machine, so it is not rebuilt: Search does nothing and reports that it was not
// started, with no updates and no warnings.
using System.Collections.Generic;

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
        public IUpdateSearcher CreateUpdateSearcher() => new UpdateSearcher();

        class UpdateSearcher : IUpdateSearcher
        {
            public bool IncludePotentiallySupersededUpdates { get; set; }
            public string ClientApplicationID { get; set; }
            public ISearchResult Search(string criteria) => new NotStarted();
        }

        class NotStarted : ISearchResult
        {
            public OperationResultCode ResultCode => OperationResultCode.orcNotStarted;
            public UpdateCollection Updates { get; } = new UpdateCollection();
            public UpdateExceptionCollection Warnings { get; } = new UpdateExceptionCollection();
        }
    }
}
