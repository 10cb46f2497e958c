// Stands in for DevExpress.DataAccess.Sql (no registry serves DevExpress): an SQL data source runs
// its queries through SqlClient on the connection string that the host's configuration names.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace DevExpress.DataAccess.Sql
{
    public abstract class SqlQuery
    {
        public string Name { get; set; }
    }

    public class CustomSqlQuery : SqlQuery
    {
        public string Sql { get; set; }
    }

    public class SqlDataSource : Component
    {
        DataSet result;

        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public XRCollection<SqlQuery> Queries { get; } = new XRCollection<SqlQuery>();
        public string ResultSchemaSerializable { get; set; }

        /// <summary>Runs each query once into a table named after it.</summary>
        public DataSet Fill()
        {
            if (result != null) return result;
            var setting = ConfigurationManager.ConnectionStrings[ConnectionName]
                ?? throw new InvalidOperationException("No connection string named " + ConnectionName);
            var data = new DataSet(Name);
            using (var connection = new SqlConnection(setting.ConnectionString))
                foreach (CustomSqlQuery query in Queries)
                    new SqlDataAdapter(query.Sql, connection).Fill(data, query.Name);
            return result = data;
        }
    }
}
