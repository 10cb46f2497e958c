/*
 * Tests the authorization service against a known authorization.xml. The constructor saves three
 * principals to the product's default storage file through the configuration store. Each test then
 * builds a fresh service, or the dynamically linked wrapper, to read or judge principals. Dispose
 * puts back the bytes read before the constructor ran, or deletes the file if none existed. The
 * collection attribute keeps these tests from running in parallel with other classes in the same
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AuthenticationAndAuthorizationOP;
using Configuration;
using ManagedDynamicLinking;
using Xunit;

namespace Tests.AuthenticationAndAuthorizationOP
{
    /// <summary>
    /// Each test writes the product's authorization.xml beside the binaries and puts the shipped one back after.
    /// </summary>
    [Collection("authorization.xml")]
    public class AuthorizationConfigurationServiceTests : IDisposable
    {
        private static readonly string Settings = ConfigurationXmlStore<AuthorizationData>.GetDefaultStorageFilename();
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the shipped file
        /// before Save replaces it; null records that no file existed, which Dispose turns into a
        /// delete.
        /// </summary>
        private readonly byte[] kept = File.Exists(Settings) ? File.ReadAllBytes(Settings) : null;

        /// <summary>
        /// Roles and the principal type are kept as their enum names, and each (id, role) pair
        /// becomes one Site: (3, SiteAdmin) gives a Site with agent ID 3 and Role "SiteAdmin".
        /// </summary>
        private static AuthorizationPrincipal Principal(string name, AuthorizationPrincipalType type, bool itManager, string roleForNewSites, params (int id, AuthorizationRole role)[] sites)
        {
            var principal = new AuthorizationPrincipal { Name = name, AuthType = type.ToString(), IsITManager = itManager, RoleForNewSites = roleForNewSites };
            foreach (var site in sites)
            {
                principal.Sites.Add(new Site { CentralManagementAgentID = site.id, Role = site.role.ToString() });
            }
            return principal;
        }

        public AuthorizationConfigurationServiceTests()
        {
            var data = new AuthorizationData();
            data.AuthorizationPrincipals.Add(Principal(@"CORP\boss", AuthorizationPrincipalType.User, true, null));
            // Site 5 is given role None, so the dynamically linked test expects only sites 3 and 7
            // in this account's list.
            data.AuthorizationPrincipals.Add(Principal(@"CORP\ann", AuthorizationPrincipalType.User, false, "None", (3, AuthorizationRole.SiteAdmin), (5, AuthorizationRole.None), (7, AuthorizationRole.Auditor)));
            data.AuthorizationPrincipals.Add(Principal(@"CORP\Admins", AuthorizationPrincipalType.Group, false, "SiteAdmin", (5, AuthorizationRole.SiteAdmin)));
            ConfigurationXmlStore<AuthorizationData>.Make().Save(data);
        }

        public void Dispose()
        {
            // Restores the exact prior bytes, or removes the test file when there was none, so
            // later tests start from the original state.
            if (kept == null) File.Delete(Settings); else File.WriteAllBytes(Settings, kept);
        }

        [Fact]
        public void TheEffectiveRoleComesFromTheUsersEntryInAuthorizationXml()
        {
            var service = new AuthorizationConfigurationService();

            // Other spellings of the same account find the entry.
            var boss = service.ComputeEffectiveAuthorizationPrincipal("boss@corp.local", IntPtr.Zero);
            // This entry has IsITManager set and no sites, so the reported role comes from that
            // flag alone.
            Assert.Equal("ITManager", service.GetActualRole(boss));

            var ann = service.ComputeEffectiveAuthorizationPrincipal(@"corp\ANN", IntPtr.Zero);
            // The entry holds SiteAdmin on 3, None on 5 and Auditor on 7; the highest, SiteAdmin,
            // is reported, and the name comes back in the stored spelling, not the query's case.
            Assert.Equal((@"CORP\ann", "SiteAdmin"), (ann.Name, service.GetActualRole(ann)));

            // No entry of its own and no configured group that it belongs to: no rights at all.
            Assert.Null(service.ComputeEffectiveAuthorizationPrincipal(@"CORP\eve", IntPtr.Zero));
        }

        [Fact]
        public void MergingAGroupKeepsTheHigherRoleOfEachSiteAndAddsItsOtherSites()
        {
            var service = new AuthorizationConfigurationService();
            var user = Principal(@"CORP\ann", AuthorizationPrincipalType.User, false, "Auditor", (3, AuthorizationRole.SiteAdmin), (5, AuthorizationRole.None));
            var group = Principal(@"CORP\Admins", AuthorizationPrincipalType.Group, false, "None", (3, AuthorizationRole.Auditor), (5, AuthorizationRole.Auditor), (9, AuthorizationRole.Auditor));
            group.CanRegisterNewSites = true;

            var merged = service.MergePrivileges(user, group);

            // The user's Auditor beats the group's None for sites registered later, the same
            // higher-role rule used for existing sites.
            Assert.Equal("Auditor", merged.RoleForNewSites);
            Assert.True(merged.CanRegisterNewSites);
            Assert.False(merged.IsITManager);
            // Site 3 keeps SiteAdmin over the group's Auditor, site 5 rises from None to Auditor,
            // and site 9, held only by the group, is added.
            Assert.Equal(new[] { "3:SiteAdmin", "5:Auditor", "9:Auditor" }, merged.Sites.ConvertAll(s => s.CentralManagementAgentID + ":" + s.Role));
        }

        [Fact]
        public void TheActualRoleIsTheHighestRightHeld()
        {
            var service = new AuthorizationConfigurationService();
            var viewer = Principal("v", AuthorizationPrincipalType.User, false, "None", (1, AuthorizationRole.Auditor));
            var registrar = Principal("r", AuthorizationPrincipalType.User, false, "None");
            registrar.CanRegisterNewSites = true;

            Assert.Equal("Auditor", service.GetActualRole(viewer));
            // No site rights but permission to register new sites still ranks as SiteAdmin.
            Assert.Equal("SiteAdmin", service.GetActualRole(registrar));
            Assert.Equal("None", service.GetActualRole(Principal("n", AuthorizationPrincipalType.User, false, "None", (1, AuthorizationRole.None))));
        }

        // The only IT Manager keeps the role, even when an IT Manager edits the entry; other
        // entries stay editable.
        [Fact]
        public void TheOnlyITManagerCannotLoseTheRole()
        {
            var service = new AuthorizationConfigurationService();
            var boss = Principal(@"CORP\boss", AuthorizationPrincipalType.User, true, null);

            // The edited entry drops IsITManager from the only IT Manager in the saved file, so
            // the edit is refused even though the editor is that IT Manager.
            Assert.False(service.IsAuthorizedOperation(Principal(@"CORP\boss", AuthorizationPrincipalType.User, false, "None"), boss, AuthorizationPrincipalOperationType.Edit));
            // The same editor changing a different account's entry is allowed.
            Assert.True(service.IsAuthorizedOperation(Principal(@"CORP\ann", AuthorizationPrincipalType.User, false, "None"), boss, AuthorizationPrincipalOperationType.Edit));
        }

        [Fact]
        public void TheDynamicallyLinkedLibraryListsTheSitesAUserMaySee()
        {
            var linked = new AuthorizationConfigurationServiceDynamicLinking();

            // Site 5 has role None and is left out; the lowercase domain still finds the entry,
            // and the IDs come back quoted inside parentheses.
            Assert.Equal("('3','7')", linked.GetSiteIDsForUser(@"corp\ann"));
            // IT Managers see every site, so no list is given.
            Assert.Null(linked.GetSiteIDsForUser(@"CORP\boss"));
        }
    }
}
