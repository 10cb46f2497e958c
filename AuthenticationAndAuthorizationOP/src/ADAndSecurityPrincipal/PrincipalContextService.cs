using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Security.Principal;

namespace ADAndSecurityPrincipal
{
    public class PrincipalContextService
    {
        /// <summary>
        /// The groups directly in a local group of this machine (MACHINE\name), each as
        /// DOMAIN\samAccountName with the domain upper-cased.
        /// </summary>
        public List<string> GetGroupsInLocalGroup(string localGroupName)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            using (var localGroup = GroupPrincipal.FindByIdentity(context, IdentityType.SamAccountName, ADNaming.CrackLegacyAuthenticationFormatOrUserPrincipalName(localGroupName).LogonName))
            {
                if (localGroup == null)
                {
                    return new List<string>();
                }

                return localGroup.GetMembers().OfType<GroupPrincipal>()
                    .Select(group => ADNaming.CrackLegacyAuthenticationFormatOrUserPrincipalName(group.Sid.Translate(typeof(NTAccount)).Value).DomainName.ToUpper() + @"\" + group.SamAccountName)
                    .ToList();
            }
        }
    }
}
