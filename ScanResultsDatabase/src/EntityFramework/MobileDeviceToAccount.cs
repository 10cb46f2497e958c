using System;

namespace ScanResultsDatabase.EntityFramework
{
    /// <summary>
    /// Link of a mobile device to an account.
    /// </summary>
    public class MobileDeviceToAccount
    {
        public int MobileDeviceToAccountID { get; set; }
        public Nullable<int> AccountID { get; set; }
    }
}
