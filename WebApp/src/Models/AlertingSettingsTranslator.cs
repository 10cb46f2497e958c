/*
 * Converts between a stored list of per-user email settings and the flat form in AlertingSettings,
 * where each user and address pair is one UserAndMail entry and enabled users form a separate list
 * of names. Converting back regroups the entries by user name, ignoring case.
 */
using System.Collections.Generic;
using System.Linq;
using Configuration;

namespace WebApp.Models
{
    /// <summary>
    /// Class used to translate the Alerting settings
    /// </summary>
    public class AlertingSettingsTranslator
    {
        public static List<UserAndMail> PerUserEmailSettingListToUserAndMailList(List<PerUserEmailSetting> perUserEmailSettings)
        {
            List<UserAndMail> users = new List<UserAndMail>();
            foreach (PerUserEmailSetting user in perUserEmailSettings)
            {
                List<UserAndMail> storedUsers = user.EmailAddresses.Select(item => new UserAndMail { Name = user.UserName, Email = item }).ToList();
                // Union drops entries that are equal under UserAndMail's own equality, so whether
                // repeated user and address pairs collapse depends on that type.
                users = users.Union(storedUsers).ToList();
            }
            return users;
        }

        public static List<string> PerUserEmailSettingListToEnabledForUserList(List<PerUserEmailSetting> perUserEmailSettings)
        {
            return perUserEmailSettings.Where(item => item.CanReceiveEmail).Select(item => item.UserName).ToList();
        }

        public static List<PerUserEmailSetting> ToPerUserEmailSettingList(AlertingSettings alertingSettings)
        {
            List<PerUserEmailSetting> perUserEmailSettingList = new List<PerUserEmailSetting>();
            // Names are compared ignoring case, so Admin and ADMIN become one setting named by
            // whichever spelling comes first.
            List<string> users =
                alertingSettings.EmailAddress.Select(item => item.Name)
                    .Distinct(System.StringComparer.InvariantCultureIgnoreCase)
                    .ToList();
            foreach (string userName in users)
            {
                // A null EnabledForUserList counts as no user enabled.
                bool isEnabled =
                    alertingSettings.EnabledForUserList != null && alertingSettings.EnabledForUserList.Exists(
                        item => item.Equals(userName, System.StringComparison.InvariantCultureIgnoreCase));
                // Addresses from every entry whose name matches ignoring case are merged, so an
                // ADMIN entry joins the Admin setting.
                List<string> emailAddresses =
                    alertingSettings.EmailAddress.Where(item => item.Name.Equals(userName, System.StringComparison.InvariantCultureIgnoreCase)).Select(item => item.Email).ToList();

                perUserEmailSettingList.Add(new PerUserEmailSetting
                {
                    UserName = userName,
                    CanReceiveEmail = isEnabled,
                    EmailAddresses = emailAddresses
                });
            }
            return perUserEmailSettingList;
        }
    }
}
