namespace LsapiDotnet
{
    /// <summary>
    /// Whether a scan profile lists the applications that are not allowed (the default) or the
    /// only ones that are (its ApplicationListAuthorized option).
    /// </summary>
    public enum ApplicationsListType
    {
        ListsUnauthorized = 0,
        ListsAuthorized = 1
    }
}
