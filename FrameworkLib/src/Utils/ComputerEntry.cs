namespace FrameworkLib.Utils
{
    /// <summary>
    /// The computer entry that will be sent to the receivers (most certainly this will translate to a line
    /// in datagrid...)
    /// </summary>
    public class ComputerEntry
    {
        /// <summary>
        /// Plain value holder; values are stored exactly as given.
        /// </summary>
        public ComputerEntry(string displayName, string OS, int dbID, bool isLocalHost)
        {
            DisplayName = displayName;
            // "this" is needed because the parameter OS hides the property of the same name.
            this.OS = OS;
            DbID = dbID;
            IsLocalHost = isLocalHost;
        }

        /// <summary>
        /// The display name - most certainly this is the computer name
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// Represents the OS of the current target computer...
        /// </summary>
        public string OS { get; set; }
        /// <summary>
        /// The DB ID....this could be used when trying to get the license info, iRests, etc
        /// </summary>
        public int DbID { get; set; }
        /// <summary>
        /// This is a flag that specify if this is the local computer or not
        /// </summary>
        public bool IsLocalHost { get; set; }
    }
}
