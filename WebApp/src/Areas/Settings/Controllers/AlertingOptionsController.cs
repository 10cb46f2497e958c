/*
 * Serves the alerting settings panel. A GET renders the stored SMTP and per-user email
 * configuration, one POST saves a JSON body to the XML configuration store and returns the
 * re-rendered panel, and another POST sends a test email through the SMTP service client. Load
 * builds the view model from the store, filling SMTP fields only for IT managers or when forced,
 * and by default cuts the address list down to the caller's own entries. PrepareDataToStore merges
 * the posted JSON with the stored data, replaces only the caller's per-user entry, and keeps the
 * stored SMTP values unless the caller is an IT manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Configuration;
using DataContracts;
using Logging;
using WebApp.Areas.Dashboard.Controllers;
using WebApp.Areas.Settings.SettingsResources;
using WebApp.Helpers;
using WebApp.Models;
using WcfServiceReference.SmtpServiceReference;

namespace WebApp.Areas.Settings.Controllers
{
    public class AlertingOptionsController : BaseController
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [HttpGet]
        public ActionResult Index()
        {
            // With default arguments, a non-IT-manager gets no SMTP fields and sees only the
            // addresses stored under their own identity.
            AlertingSettings ret = Load(Request.LogonUserIdentity.Name);
            return PartialView(ret);
        }

        [HttpPost]
        public ActionResult SaveAlertingOptions()
        {
            try
            {
                string json;
                using (var reader = new System.IO.StreamReader(Request.InputStream))
                    json = reader.ReadToEnd();

                var serializer = new JavaScriptSerializer();
                // Deserializing to dynamic gives a dictionary indexed by the JSON key names used
                // below; a missing key or a wrong shape throws and ends in the catch.
                var items = serializer.Deserialize<dynamic>(json);
                dynamic model = PrepareDataToStore(items, Request.LogonUserIdentity.Name);
                IConfigurationStore<AlertingBackend> store = ConfigurationXmlStore<AlertingBackend>.Make();
                store.Save(model);

                // The model is reloaded from the store after saving and set on ViewData before
                // rendering, so the returned HTML reflects what was actually stored.
                ViewData.Model = Load(Request.LogonUserIdentity.Name);

                return Json(new
                {
                    data = RenderRazorViewToString("Index")
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // Reached only after an exception, so the client gets a null result instead of JSON.
            return null;
        }

        [HttpPost]
        public ActionResult VerifyMailSettings()
        {
            try
            {
                string json;
                using (var reader = new System.IO.StreamReader(Request.InputStream))
                    json = reader.ReadToEnd();

                var serializer = new JavaScriptSerializer();
                dynamic items = serializer.Deserialize<dynamic>(json);
                AlertingSettingsService payload = new AlertingSettingsService();

                if (!AuthorizationHelper.IsITManager())
                {
                    // forceReload is passed so the stored SMTP fields are filled in even though
                    // this caller is not an IT manager.
                    AlertingSettings model = Load(Request.LogonUserIdentity.Name, true);
                    payload.IsITManager = model.isITManager;
                    payload.SmtpSourceAddress = model.SmtpSourceAddress;
                    payload.SmtpServer = model.SmtpServer;
                    payload.SmtpPort = model.SmtpPort;
                    payload.UseAuthentication = model.UseAuthentication;
                    payload.User = model.User;
                    payload.Data1 = model.Data1;
                    payload.UseSsl = model.UseSsl;
                }
                else
                {
                    // Only IT managers can test unsaved SMTP values taken from the request body;
                    // everyone else tests the stored configuration.
                    payload = new AlertingSettingsService();
                    payload.SmtpSourceAddress = items["FromEmailAddress"];
                    payload.SmtpServer = items["SMTPServer"];
                    int port;
                    // A port that fails to parse leaves port at 0, for example "25" gives 25 and
                    // "abc" gives 0.
                    int.TryParse(items["SMTPPort"], out port);
                    payload.SmtpPort = port;
                    payload.UseAuthentication = items["RequiresAuthentication"];
                    payload.User = items["Username"];
                    payload.Data1 = items["Password"];
                    bool ssl;
                    bool.TryParse(items["EnableSSL"], out ssl);
                    payload.UseSsl = ssl;
                }

                // Both server and source address must be non-empty, otherwise no mail is attempted
                // and the InvalidSmtpSettings text is returned.
                if (!string.IsNullOrEmpty(payload.SmtpServer) && !string.IsNullOrEmpty(payload.SmtpSourceAddress))
                {
                    // The cast expects the JSON array to arrive as object[], and each element is
                    // turned into a string with ToString.
                    string[] administrativeEmails = Array.ConvertAll((object[])items["AdministrativeEmails"], x => x.ToString());
                    payload.EmailAddress = new List<UserAndMailService>();

                    foreach (string emailAddress in administrativeEmails)
                    {
                        var userAndMessage = new UserAndMailService();
                        // Every test recipient is tagged with the caller's identity, which is also
                        // the only entry in EnabledForUser.
                        userAndMessage.Name = Request.LogonUserIdentity.Name;
                        userAndMessage.Email = emailAddress;
                        payload.EmailAddress.Add(userAndMessage);
                    }

                    payload.EnabledForUser = new List<string>();
                    payload.EnabledForUser.Add(Request.LogonUserIdentity.Name);
                    SmtpServiceClient client = new SmtpServiceClient();
                    ResultWithErrorMessage result = client.SendEmail(payload, string.Empty, string.Empty);

                    return result.Successful
                        ? Json(new
                        {
                            status = true,
                            success = SettingsResource.NotificationsVerifyMailSettingsSuccess,
                            failure = SettingsResource.NotificationsVerifyMailSettingsFailure
                        })
                        : Json(new
                        {
                            status = false,
                            success = SettingsResource.NotificationsVerifyMailSettingsSuccess,
                            failure = result.ErrorMessage == "notOK"
                                ? SettingsResource.NotificationsVerifyMailSettingsFailure
                                : result.ErrorMessage
                        });
                }
                else
                {
                    return Json(new
                    {
                        status = false,
                        success = SettingsResource.NotificationsVerifyMailSettingsSuccess,
                        failure = SettingsResource.InvalidSmtpSettings
                    });
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // Reached only when an exception was caught above.
            return Json(new
            {
                status = false,
                success = SettingsResource.NotificationsVerifyMailSettingsSuccess,
                failure = SettingsResource.NotificationsVerifyMailSettingsFailure
            });
        }

        private AlertingBackend PrepareDataToStore(dynamic item, string userIdentity)
        {
            // forceReload fills the SMTP fields for any caller, and isInitCall false keeps every
            // user's addresses so the other users' entries survive the save.
            AlertingSettings settings = Load(userIdentity, true, false); // fill with stored data
            // The dynamic value is converted to bool here; a non-boolean value throws, and
            // SaveAlertingOptions catches it.
            bool canReceiveEmail = item["AlertingStatus"];

            //if user already exist in email list, remove this user to add updated information
            settings.EmailAddress.RemoveAll(p => p.Name == userIdentity);

            var ret = new AlertingBackend();

            if (settings.isITManager)
            {
                // If ITManager, user can change SMTP config
                ret.SmtpSourceAddress = item["FromEmailAddress"];
                ret.SmtpServer.ServerName = item["SMTPServer"];

                int.TryParse(item["SMTPPort"], out ret.SmtpServer.Port);
                ret.SmtpServer.UseAuthentication = item["RequiresAuthentication"];
                ret.SmtpServer.UserName = item["Username"];
                ret.SmtpServer.Data1 = item["Password"];
                bool.TryParse(item["EnableSSL"], out ret.SmtpServer.UseSsl);
            }
            else
            {
                // If not ITManager, use stored values
                ret.SmtpSourceAddress = settings.SmtpSourceAddress;
                ret.SmtpServer.ServerName = settings.SmtpServer;
                ret.SmtpServer.Port = settings.SmtpPort;
                ret.SmtpServer.UseAuthentication = settings.UseAuthentication;
                ret.SmtpServer.UserName = settings.User;
                ret.SmtpServer.Data1 = settings.Data1;
                ret.SmtpServer.UseSsl = settings.UseSsl;
            }

            // Example: with stored entries for DOM\alice and DOM\bob, a save by DOM\alice yields
            // bob's entry plus a freshly built entry for alice.
            ret.PerUserEmailSettings = AlertingSettingsTranslator.ToPerUserEmailSettingList(settings);
            ret.PerUserEmailSettings.RemoveAll(x =>
                x.UserName.Equals(userIdentity, StringComparison.InvariantCultureIgnoreCase));

            // The posted addresses fully replace the caller's previous list, and an empty array
            // stores an empty list.
            var administrativeEmails = Array.ConvertAll((object[])item["AdministrativeEmails"], x => x.ToString());
            List<string> emails = administrativeEmails.ToList();
            ret.PerUserEmailSettings.Add(new PerUserEmailSetting
            {
                UserName = userIdentity,
                CanReceiveEmail = canReceiveEmail,
                EmailAddresses = emails
            });
            return ret;
        }

        /// <summary>
        /// forceReload exposes stored SMTP values to non-IT-managers, and isInitCall decides
        /// whether other users' addresses are removed from the result.
        /// </summary>
        private AlertingSettings Load(string userIdentity, bool forceReload = false, bool isInitCall = true)
        {
            // Get stored settings
            AlertingBackend backend = ConfigurationXmlStore<AlertingBackend>.Make().Load();
            AlertingSettings ret;
            bool isITManager = AuthorizationHelper.IsITManager();

            // For callers who are not IT managers and have no forced reload, the SMTP fields stay
            // at their defaults so stored server details are not sent to the view.
            if (isITManager || forceReload)
            {
                ret = new AlertingSettings
                {
                    // Fill with input BackEnd data
                    isITManager = isITManager,
                    SmtpServer = backend.SmtpServer.ServerName,
                    SmtpPort = backend.SmtpServer.Port,
                    SmtpSourceAddress = backend.SmtpSourceAddress,
                    UseAuthentication = backend.SmtpServer.UseAuthentication,
                    User = backend.SmtpServer.UserName,
                    Data1 = backend.SmtpServer.Data1,
                    UseSsl = backend.SmtpServer.UseSsl,
                    EmailAddress =
                        AlertingSettingsTranslator.PerUserEmailSettingListToUserAndMailList(
                            backend.PerUserEmailSettings)
                };
            }
            else
            {
                ret = new AlertingSettings
                {
                    isITManager = false,
                    // Fill with input BackEnd data
                    EmailAddress =
                        AlertingSettingsTranslator.PerUserEmailSettingListToUserAndMailList(
                            backend.PerUserEmailSettings)
                };
            }

            // The enabled flag and the enabled-user list are computed from the full stored
            // per-user settings in both branches, before any trimming.
            ret.isEnabledForUser = AlertingBackendTranslator.CanUserReceiveEmail(backend.PerUserEmailSettings,
                userIdentity);
            ret.EnabledForUserList =
                AlertingSettingsTranslator.PerUserEmailSettingListToEnabledForUserList(
                    backend.PerUserEmailSettings);

            if (isInitCall)
            {
                // This removal uses an exact, case-sensitive name match.
                ret.EmailAddress.RemoveAll(p => p.Name != userIdentity); //Remove the otherUser's mails
            }

            return ret;
        }
    }
}
