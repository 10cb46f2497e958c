namespace Logging
{
    /// <summary>
    /// Names of the Item elements in debughelp.xml.
    /// </summary>
    public enum DebugHelpID
    {
        Debug,
        CentralizeSupportIssues,
        UploadFilesMergeCount,
    }
}
