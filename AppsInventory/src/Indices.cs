namespace AppsInventory
{
    /// <summary>
    /// The kind of a row, which is also its image in the list: applications found by scans, and
    /// applications stored in a profile (listed first).
    /// </summary>
    public enum IconsIndices
    {
        DetectedApps = 0,
        PofileApps = 1
    }

    /// <summary>The columns the applications list sorts by.</summary>
    public enum ColumnsIndices
    {
        Name = 0,
        Version = 1,
        Publisher = 2,
        Unauthorized = 3
    }
}
