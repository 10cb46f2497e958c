/*
 * Fetches user or group names for autocompletion from the Windows user service, through a client
 * that each model creates for itself.
 */
using System.Collections.Generic;
using System.Linq;
using WcfServiceReference.WindowsUserServiceReference;

namespace WebApp.Areas.Settings.Models
{
    public class WindowsUserModel
    {
        private readonly WindowsUserServiceClient windowsUserServiceClient;

        public WindowsUserModel()
        {
            this.windowsUserServiceClient = new WindowsUserServiceClient();
        }

        /// <summary>
        /// Calls GetUsers when shouldGetUsers is true and GetGroups otherwise, passing the name
        /// prefix and the same value 30 to either.
        /// </summary>
        public List<string> GetUsersOrUserGroupsForAutocompletion(bool shouldGetUsers, string beginningOfName)
        {
            return shouldGetUsers ? this.windowsUserServiceClient.GetUsers(beginningOfName, 30).ToList() : this.windowsUserServiceClient.GetGroups(beginningOfName, 30).ToList();
        }
    }   
}
