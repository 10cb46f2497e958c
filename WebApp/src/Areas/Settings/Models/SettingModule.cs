namespace WebApp.Areas.Settings.Models
{
    /// <summary>The panels of the settings page, by their index.</summary>
    public enum SettingModule
    {
        Database,
        Email,
        Site,
        UserManagement,
        Updates,
        HttpsCertificate
    }
}
