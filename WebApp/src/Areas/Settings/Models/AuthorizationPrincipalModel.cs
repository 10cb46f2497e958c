/*
 * Wraps an AuthorizationPrincipal for display, exposing its name, a localized type label and a
 * localized label for its effective role. AuthType shows the user label only when the stored type
 * equals the User type name, and the group label for anything else. ActualRole asks the
 * configuration service for the role on every read and maps ITManager, SiteAdmin, Auditor and None
 * to their labels. Any other value returns NA_Empty.
 */
using AuthenticationAndAuthorizationOP;
using Configuration;
using WebApp.Areas.Settings.SettingsResources;

namespace WebApp.Areas.Settings.Models
{
    public class AuthorizationPrincipalModel
    {
        public AuthorizationPrincipal Principal { get; set; }

        public AuthorizationPrincipalModel(AuthorizationPrincipal principal)
        {
            this.Principal = principal;
        }

        public AuthorizationPrincipalModel()
        {
            this.Principal = new AuthorizationPrincipal();
        }

        public string Name
        {
            get { return this.Principal.Name; }
        }

        public string AuthType
        {
            get { return this.Principal.AuthType == AuthorizationPrincipalType.User.ToString() ? SettingsResource.User : SettingsResource.UserGroup; }
        }

        public string ActualRole
        {
            get
            {
                string role = new AuthorizationConfigurationService().GetActualRole(this.Principal);

                if (role == AuthorizationRole.ITManager.ToString())
                    return SettingsResource.ITManager;
                if (role == AuthorizationRole.SiteAdmin.ToString())
                    return SettingsResource.SiteAdmin;
                else if (role == AuthorizationRole.Auditor.ToString())
                    return SettingsResource.Auditor;
                else if (role == AuthorizationRole.None.ToString())
                    return SettingsResource.None;

                return SettingsResource.NA_Empty;
            }
        }
    }
}
