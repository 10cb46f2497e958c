namespace WebApp.Models
{
    public static class AlarmSiteRelay
    {
        /// <summary>A computer's relay status, as the database stores it.</summary>
        public enum Relay_Status
        {
            Inactive = 0,
            PendingActive = 1,
            Active = 2,
            InactiveAndInConflict = 3
        }
    }
}
