/*
 * Checks the main and update Windows services, named by the branding strings, and reports each
 * one's state as an Error notification. Each report is marked fixed when its service is running.
 * NotificationService.AddNotification then creates a row when a service stops and removes it when
 * the service runs again. Emails are never requested here. A service that is missing counts as not
 * running.
 */
namespace NotificationOP
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Reflection;
    using System.ServiceProcess;

    using Branding;

    using Dependency;

    using Logging;

    public class WindowsServiceNotificationGenerator
    {
        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public void Generate()
        {
            IBranding branding = BrandingFactory.Make();

            string mainWinServiceName = branding.GetString(BrandingID.MainWinServiceDisplayNameLong);
            string updateWinServiceName = branding.GetString(BrandingID.UpdateServiceDisplayName);

            WindowsServiceController mainController = new WindowsServiceController(mainWinServiceName);
            WindowsServiceController updateController = new WindowsServiceController(updateWinServiceName);

            // Always returns two entries, main first, then update.
            List<ServiceNameAndIsRunning> servicesAndWhetherTheyRun = this.GetServicesAndWhetherAreRunning(
                mainWinServiceName, mainController,
                updateWinServiceName, updateController);

            NotificationService notificationService = new NotificationService();

            foreach (ServiceNameAndIsRunning nameAndStatus in servicesAndWhetherTheyRun)
            {
                // The message text is not part of the de-duplication key; only the type and an
                // agent ID of 0 identify the row.
                string notificationText = string.Format(Properties.Resources.IDS_ServiceNotRunning, nameAndStatus.Name);
                // The type is chosen by comparing names, so the main service's entry gets
                // WINDOWS_SERVICE_STOPPED and the update service's entry gets
                // UPDATE_WINDOWS_SERVICE_STOPPED.
                NotificationType type = (mainWinServiceName == nameAndStatus.Name) ? NotificationType.WINDOWS_SERVICE_STOPPED : NotificationType.UPDATE_WINDOWS_SERVICE_STOPPED;

                Notification notification = new Notification()
                {
                    Level = NotificationLevel.Error,
                    Type = type,
                    Message = notificationText,
                    WasFixed = nameAndStatus.IsRunning
                };

                // Passing false suppresses email for these notifications.
                notificationService.AddNotification(notification, false);
            }
        }

        private List<ServiceNameAndIsRunning> GetServicesAndWhetherAreRunning(
            string winServiceName, WindowsServiceController winServiceController,
            string updateWinServiceName, WindowsServiceController updateWinServiceController)
        {
            List<ServiceNameAndIsRunning> listResult = new List<ServiceNameAndIsRunning>();

            //main service

            bool isRunning = false;

            if (!winServiceController.Exists())
            {
                Log.ErrorFormat("Service '{0}' is not installed.", winServiceName);
            }
            else
            {
                ServiceControllerStatus status = winServiceController.Status;
                // StartPending counts as running; any other state, such as Stopped or Paused, is
                // logged and reported as not running.
                if (status != ServiceControllerStatus.Running && status != ServiceControllerStatus.StartPending)
                {
                    Log.WarnFormat("Service '{0}' is not running. Service status {1}.", winServiceName, status);
                }
                else
                {
                    isRunning = true;
                }
            }

            listResult.Add(new ServiceNameAndIsRunning() {Name = winServiceName, IsRunning = isRunning});


            //update service

            isRunning = false;

            if (!updateWinServiceController.Exists())
            {
                Log.ErrorFormat("Service '{0}' is not installed.", updateWinServiceName);
            }
            else
            {
                ServiceControllerStatus status = updateWinServiceController.Status;
                if (status != ServiceControllerStatus.Running && status != ServiceControllerStatus.StartPending)
                {
                    Log.WarnFormat("Service '{0}' is not running. Service status {1}.", updateWinServiceName, status);
                }
                else
                {
                    isRunning = true;
                }
            }

            listResult.Add(new ServiceNameAndIsRunning() { Name = updateWinServiceName, IsRunning = isRunning});

            return listResult;
        }

        /// <summary>
        /// Holds one service's display name and whether it counts as running; the name is also used
        /// to choose the notification type.
        /// </summary>
        private class ServiceNameAndIsRunning
        {
            public string Name;
            public bool IsRunning;
        }
    }
}
