namespace Utils
{
    /// <summary>
    /// Style used when printing reports; Default is 0.
    /// </summary>
    public enum PrintingStyle
    {
        Default=0,
        MSGothic=1
    }
}
