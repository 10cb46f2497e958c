using System.Collections.Generic;
using WebApp.Models;

namespace WebApp.Helpers
{
    public partial class TreeListVirtualModeHelper
    {
        /// <summary>The computers directly in a domain or OU group of the default tree.</summary>
        private static List<TargetEntity> GetGroupComputers(string entityID, int parentID, int applicationUserSessionID)
        {
            return GetGroupComputersDefault(entityID, parentID, applicationUserSessionID, MobileDevicesGrouping.None, 0);
        }
    }
}
