namespace AutoUninstallValidation
{
    /// <summary>
    /// The columns of the scheduled scans list, numbered in the order the designer adds them.
    /// </summary>
    internal enum SSColumnsIndices
    {
        Target = 0,
        Profile = 1,
        Applications = 2,
        Description = 3
    }
}
