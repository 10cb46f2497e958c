/*
 * Describes one account: identity and contact fields, an optional MobileDeviceSource and the
 * MobileDeviceToAccount rows that link it to mobile devices.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    using System.Collections.Generic;
    
    public class Account
    {
        public Account()
        {
            // Starts empty so link rows can be added to a new Account without a null check.
            this.MobileDeviceToAccount = new HashSet<MobileDeviceToAccount>();
        }
    
        public int AccountID { get; set; }
        public string AccountName { get; set; }
        public string Department { get; set; }
        public string DisplayName { get; set; }
        public string Domain { get; set; }
        public string EmailAddress { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// Changing this ID does not update the MobileDeviceSource property, and changing that
        /// property does not update this ID.
        /// </summary>
        public Nullable<int> MobileDeviceSourceID { get; set; }
        public Nullable<int> UnmanagedMobileDevicesCount { get; set; }
    
        public virtual ICollection<MobileDeviceToAccount> MobileDeviceToAccount { get; set; }
        public virtual MobileDeviceSource MobileDeviceSource { get; set; }
    }
}
