/*
 * Declares enums for patch data source kinds, view modes and approval states, where Undefined is
 * -1.
 */
namespace Utils.RemediationDeployment
{
    internal enum DataSourceType
    {
        PatchMdb,
        Scanresults,
        Xml,
    };

    public enum ViewMode
    {
        All,
        Scans
    }

    public enum PatchState
    {
        Undefined = -1,
        NotApproved = 0,
        Approved = 1
    }
}
