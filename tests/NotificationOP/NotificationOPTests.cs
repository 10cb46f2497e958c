/*
 * Checks how notifications are linked to console users and who may delete them, using an
 * authorization.xml written per test and restored afterwards. The broadcaster gets a gateway that
 * only records SQL, so the tests read the statements it would run instead of querying a database.
 * The permission test builds NotificationPermissions directly from one principal that holds three
 * site roles.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Configuration;
using Dependency;
using NotificationOP;
using Xunit;

namespace Tests.NotificationOP
{
    /// <summary>
    /// Writes the product's authorization.xml beside the binaries and puts the shipped one back after.
    /// </summary>
    [Collection("authorization.xml")]
    public class NotificationOPTests : System.IDisposable
    {
        private static readonly string Settings = ConfigurationXmlStore<AuthorizationData>.GetDefaultStorageFilename();
        /// <summary>
        /// Holds the shipped file's bytes, or null when there was no file, so Dispose can either
        /// restore the file or delete the one the test wrote.
        /// </summary>
        private readonly byte[] kept = File.Exists(Settings) ? File.ReadAllBytes(Settings) : null;

        /// <summary>
        /// The scan database as the broadcaster sees it: keeps the statements it is given.
        /// </summary>
        private class RecordingGateway : ISqlGateway
        {
            public readonly List<string> Statements = new List<string>();
            public string GetCString() => "";
            public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters) => throw new System.NotSupportedException();
            /// <summary>
            /// Only non-query statements are recorded; the reading members throw, so a broadcast
            /// that tried to query would fail the test.
            /// </summary>
            public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters) { Statements.Add(sqlQuery); return 0; }
            public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => throw new System.NotSupportedException();
            public T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) => throw new System.NotSupportedException();
        }

        /// <summary>
        /// Builds a principal with SiteAdmin on agent 3, None on agent 5 and Auditor on agent 7;
        /// itManager sets IsITManager.
        /// </summary>
        private static AuthorizationPrincipal Ann(bool itManager = false) => new AuthorizationPrincipal
        {
            Name = @"CORP\ann", AuthType = "User", IsITManager = itManager,
            Sites = { new Site { CentralManagementAgentID = 3, Role = "SiteAdmin" }, new Site { CentralManagementAgentID = 5, Role = "None" }, new Site { CentralManagementAgentID = 7, Role = "Auditor" } }
        };

        public void Dispose()
        {
            if (kept == null) File.Delete(Settings); else File.WriteAllBytes(Settings, kept);
        }

        [Fact]
        public void ABroadcastTakesANotificationFromEveryoneNotEntitledToIt()
        {
            // Replaces the authorization settings with a single principal who is not an IT
            // manager.
            ConfigurationXmlStore<AuthorizationData>.Make().Save(new AuthorizationData { AuthorizationPrincipals = { Ann() } });
            var gateway = new RecordingGateway();
            var broadcaster = new NotificationBroadcaster(gateway);

            // Console-wide goes to IT managers only; a site's goes to its auditors and admins. Ann is
            // neither (a user who qualified would be bound as an OleDb parameter, which Mono lacks).
            broadcaster.CreateAllCmsNotificationToCmsUserRows(new Notification { CmsNotificationID = 42 });
            broadcaster.CreateAllCmsNotificationToCmsUserRows(new Notification { CmsNotificationID = 43, CentralManagementAgentID = 5 });

            // Each broadcast is expected to give a DELETE followed by an INSERT, so two broadcasts
            // give four statements. With no qualifying user, the name list is rendered as IN ('').
            Assert.Equal(4, gateway.Statements.Count);
            Assert.All(gateway.Statements, sql => Assert.Contains("([CmsUser].[Name] IN (''))", sql));
            Assert.StartsWith("DELETE FROM [CmsNotificationToCmsUser]", gateway.Statements[0]);
            Assert.StartsWith("INSERT INTO [CmsNotificationToCmsUser]", gateway.Statements[1]);
            Assert.Contains("[CmsNotification].[CmsNotificationID]=42 AND", gateway.Statements[1]);
            // Statement 3 is the second broadcast's INSERT, and it must name notification 43.
            Assert.Contains("[CmsNotification].[CmsNotificationID]=43 AND", gateway.Statements[3]);
        }

        [Fact]
        public void OnlyAnITManagerOrTheSitesAdminMayDeleteANotification()
        {
            var permissions = new NotificationPermissions(@"CORP\ann", Ann());
            // Site 3 (SiteAdmin) may delete. Site 7 (Auditor) may not, and neither may site 9,
            // where the principal has no role. A null site means console-wide, which only an IT
            // manager may delete.
            Assert.Equal((true, false, false, false), (permissions.GetCanBeDeleted(3), permissions.GetCanBeDeleted(7), permissions.GetCanBeDeleted(9), permissions.GetCanBeDeleted(null)));
            Assert.True(new NotificationPermissions(@"CORP\ann", Ann(itManager: true)).GetCanBeDeleted(null));
        }
    }
}
