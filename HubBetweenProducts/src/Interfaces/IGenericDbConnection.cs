/*
 * Contract for a database connection that runs OLE DB queries with parameters, returning a data
 * set, one typed field, a scalar or an affected-row count; its connection string goes through a
 * get and set pair.
 */
using Dependency;
using System.Data;
using System.Data.OleDb;

namespace HubBetweenProducts.Interfaces
{
    public interface IGenericDbConnection
    {
        bool AllowThrowingExceptions { get; set; }

        bool IsChanging { get; set; }
        string GetString();

        void SetString(string value);

        ISqlGateway GetSqlGateway();

        OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size);

        DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters);

        DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters);

        /// <summary>
        /// Because the parameters come after the optional field name, passing parameters
        /// positionally means supplying a field name first.
        /// </summary>
        T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters);

        int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters);

        object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters);
    }
}
