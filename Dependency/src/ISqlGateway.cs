/*
 * Contract for running SQL through SqlGateway. Every call takes OleDbParameter values, and
 * GetField reads the first row, using the first column when fieldName is empty.
 */
using System.Data;
using System.Data.OleDb;

namespace Dependency {
    public interface ISqlGateway {
        string GetCString();
        DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters);
        int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters);
        T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters);
        T GetFieldRetryOnDeadlock<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters);
    }
}
