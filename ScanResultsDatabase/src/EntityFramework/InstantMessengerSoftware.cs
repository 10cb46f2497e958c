/*
 * Entity row for an instant messenger, linked to a software row by the nullable SoftwareID; its
 * state flags are nullable ints rather than booleans, mapped to columns of the same names.
 */
using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Instant messenger found on a computer.
    /// </summary>
    public class InstantMessengerSoftware
    {
        public int InstantMessengerSoftwareID { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public Nullable<int> IsConnected { get; set; }
        public Nullable<int> IsRunning { get; set; }
        public Nullable<int> IsMessageArchivingEnabled { get; set; }
        public string ArchivesDirectory { get; set; }
        public string AccountNameOfSignedInUser { get; set; }
    }
}
