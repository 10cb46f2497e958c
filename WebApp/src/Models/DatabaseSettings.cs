/*
 * Form model for database connection settings: target SQL Server, database name, authentication
 * type and credentials, plus flags for a running import and forced database recreation, and the
 * history retention policy. Display attributes give the labels MVC shows for four fields.
 */
using System.ComponentModel.DataAnnotations;

namespace WebApp.Models
{
    /// <summary>
    /// Model for the database settings
    /// </summary>
    public class DatabaseSettings
    {
        public DatabaseType DatabaseType { get; set; }
        public bool ImportInProgress { get; set; }
        [Display(Name = "SQL Server")]
        public string SQLServerAddress { get; set; }
        [Display(Name = "Database")]
        public string DatabaseName { get; set; }
        public SQLServerAuthentificationType AuthentificationType { get; set; }
        [Display(Name = "Username")]
        public string UserName { get; set; }
        [Display(Name = "Password")]
        public string Password { get; set; }
        public bool DBChangeForcedOptions_DeleteRecreateDB { get; set; }
        public bool RetentionPolicy_NeverDeleteHistory { get; set; }
        public int RetentionPolicy_HistoryAgeInMonths { get; set; }
    }
}
