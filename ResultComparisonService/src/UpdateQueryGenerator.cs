using System;
using System.Text;

namespace ResultComparisonService
{
    /// <summary>
    /// Update table query generator - it generates a query using SET [x]=CASE... format.
    /// Many update rows can be added to the same query.
    /// </summary>
    public class UpdateQueryGenerator
    {
        /// <summary>
        /// Builds UPDATE [t] SET [uid] = CASE WHEN [id]=1 THEN '{g1}' ... END WHERE [id] IN (1,
        /// ...). Every AddBody must be paired with an AddEnd for the same row, and values are put
        /// in quotes without escaping.
        /// </summary>
        readonly string header = null;
        StringBuilder body = null;
        StringBuilder end = null;

        /// <summary>
        /// Create update query for a table
        /// </summary>
        /// <param name="tableName">Table name</param>
        public UpdateQueryGenerator(string tableName)
        {
            this.header = String.Format("UPDATE [{0}] {1}",tableName, Environment.NewLine);
            this.body = new StringBuilder();
            this.end = new StringBuilder();
        }

        /// <summary>
        /// Add body for the query
        /// </summary>
        /// <param name="rowUidName">Name of the column to set</param>
        /// <param name="idName">Name of the id column</param>
        /// <param name="rowID">Id of the row</param>
        /// <param name="rowUidValue">Value to set</param>
        public void AddBody(string rowUidName, string idName, int rowID, string rowUidValue)
        {
            if (body.Length == 0)
            {
                // The column name comes from the first row only, so all rows in one generator must
                // share the same UID column.
                body.AppendFormat("SET [{0}] = {1} {2}", rowUidName, GetCaseBegin(), Environment.NewLine);
            }
            body.AppendFormat(GetCaseBodyFormat(), idName, rowID, rowUidValue);
        }

        public void AddEnd(string idName, int rowID)
        {
            if (end.Length == 0)
            {
                end.AppendFormat("{0}WHERE [{1}] IN (", Environment.NewLine, idName);
            }
            else
            {
                end.Append(", ");
            }

            end.Append(rowID);
        }

        /// <summary>
        /// Gives the final query
        /// </summary>
        /// <returns>Entire query for the body</returns>
        public string GetQuery()
        {
            end.Append(")");
            return this.header + AddCaseEnd(this.body.ToString()) + this.end;
        }

        #region Private

        private string GetCaseBegin()
        {
            return "CASE";
        }
        private string GetCaseBodyFormat() 
        {
            return " WHEN [{0}]={1} THEN '{2}'";
        }
        private string AddCaseEnd(string query)
        {
            return query + String.Format("{0}END{0}", Environment.NewLine);
        }

        #endregion
    }
}
