namespace SearchOP
{
    /// <summary>
    /// String fields start non-null, so they can be read before assignment.
    /// </summary>
    internal class ComputerDetails
    {
        public long ComputerID;
        public string Name = string.Empty;
        public string IPAddress = string.Empty;
        public string OS = string.Empty;
    }
}
