/*
 * Checks that ScanResultsEntitiesFactory builds ScanResultsEntities on a SqlConnection and that
 * its Entity Framework model matches the database's tables, with no database server to connect to.
 * The module initializer swaps in a fixed server version before any test builds a model. The first
 * test also covers the shared context that Make hands back once SetInstance has set one.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using ScanResultsDatabase;
using ScanResultsDatabase.EntityFramework;
using Xunit;

namespace Tests.ScanResultsDb
{
    public class ScanResultsDatabaseTests
    {
        /// <summary>
        /// No SQL Server here: EF is told the server version instead of asking the server. Run when
        /// the test assembly loads, before any test uses EF.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void TellEntityFrameworkTheServerVersion()
        {
            // Replacing the resolver for every key keeps EF from opening the connection to ask for
            // the server version while it builds the model, which would fail with no server to
            // reach.
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<IManifestTokenResolver>((resolver, key) => new SqlServer2008Token());
        }

        class SqlServer2008Token : IManifestTokenResolver
        {
            /// <summary>
            /// The same token is returned whatever the connection, so every model is built against
            /// the SQL Server 2008 provider manifest.
            /// </summary>
            public string ResolveManifestToken(DbConnection connection) { return "2008"; }
        }

        [Fact]
        public void Make_ConnectsWithSqlClientToTheGivenDatabase_UnlessASharedContextIsSet()
        {
            using (var context = ScanResultsEntitiesFactory.Make("Data Source=dbhost;Initial Catalog=ScanResults;Integrated Security=True"))
            {
                Assert.IsType<SqlConnection>(context.Database.Connection);
                Assert.Equal("Data Source=dbhost;Initial Catalog=ScanResults;Integrated Security=True", context.Database.Connection.ConnectionString);

                // Once a shared context is set, Make ignores its connection string and returns
                // that context; the finally block clears it so later tests get fresh contexts.
                ScanResultsEntitiesFactory.SetInstance(context);
                try
                {
                    Assert.Same(context, ScanResultsEntitiesFactory.Make("Data Source=other"));
                }
                finally
                {
                    ScanResultsEntitiesFactory.SetInstance(null);
                }
            }
        }

        [Fact]
        public void Model_MapsEveryEntityToTheTableOfItsNameWithOnlyItsOwnColumns()
        {
            using (var context = ScanResultsEntitiesFactory.Make("Data Source=dbhost;Initial Catalog=ScanResults"))
            {
                // SSpace is the store side of the model, so each EntityType here is a database
                // table.
                var tables = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace.GetItems<EntityType>(DataSpace.SSpace);
                var dbSets = typeof(ScanResultsEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();

                // One table for each DbSet property of the context.
                Assert.Equal(dbSets.Count, tables.Count);
                foreach (var table in tables)
                {
                    // Passing true makes GetType throw, and so fail the test, when a table has no
                    // entity class of the same name.
                    Type entity = typeof(Computer).Assembly.GetType("ScanResultsDatabase.EntityFramework." + table.Name, true);
                    // No column EF made up (a discriminator, a foreign key of its own naming).
                    Assert.All(table.Properties, column => Assert.NotNull(entity.GetProperty(column.Name)));
                }
                Assert.Equal("USBDevID", tables.Single(t => t.Name == "USBDevices").KeyMembers.Single().Name);
                // ToString on an EF query gives its SQL text, so this checks which table
                // CmsNotification reads from.
                Assert.Contains("FROM [dbo].[CmsNotification]", context.Set<CmsNotification>().Where(row => row.Type == 1).ToString());
            }
        }
    }
}
