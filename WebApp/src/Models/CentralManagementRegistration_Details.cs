/*
 * Plain fields for a registration's name, error text, last sync time and status.
 */
using System;

namespace WebApp.Models
{
    public class CentralManagementRegistration_Details
    {
        public string Name;
        public string ErrorDescription;
        public DateTime LastSyncTime;
        public int Status;
    }
}
