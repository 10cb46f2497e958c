namespace DBPostProcessor
{
    using System;
    using System.Text;

    /// <summary>
    /// Includes the code for generating a mass update query.
    /// </summary>
    public class UpdateQueryGenerator
    {
        /// <summary>
        /// Include the query header.
        /// </summary>
        private readonly string header;
        private readonly bool alsoGenerateRowUid;
        private StringBuilder body;
        private StringBuilder uidBody;

        /// <summary>
        /// Includes the where clause.
        /// </summary>
        private StringBuilder end;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateQueryGenerator" /> class.
        /// </summary>
        /// <param name="tableName">Name of the table to generate the query for.</param>
        /// <param name="alsoGenerateRowUid">if set to <c>true</c> [migration].</param>
        public UpdateQueryGenerator(string tableName, bool alsoGenerateRowUid = false)
        {
            this.alsoGenerateRowUid = alsoGenerateRowUid;

            // Table names are placed inside brackets without escaping, so they must not contain a
            // closing bracket.
            this.header = string.Format("UPDATE [{0}] {1}", tableName, Environment.NewLine);
            this.body = new StringBuilder();
            this.uidBody = new StringBuilder();
            this.end = new StringBuilder();
        }

        /// <summary>
        /// Adds a new body to the query.
        /// </summary>
        /// <param name="updateRowName">Name of the update row.</param>
        /// <param name="idName">Name of the identifier.</param>
        /// <param name="rowID">The row identifier.</param>
        /// <param name="value">The value.</param>
        /// <param name="uidName">Name of the UID field.</param>
        public void AddBody(string updateRowName, string idName, long rowID, string value, string uidName = "")
        {
            // The SET and CASE text is written only once, by the first call; each later call adds
            // one more WHEN branch.
            if (this.body.Length == 0)
            {
                // If this is the first statement begin the case keyword.
                this.body.AppendFormat(@"SET [{0}] = {1} {2}", updateRowName, this.GetCaseBegin(), Environment.NewLine);
            }

            // Single quotes are doubled so the value fits inside the quoted THEN literal. A null
            // value turns into an empty string literal, not into SQL NULL.
            this.body.AppendFormat(this.GetCaseBodyFormat(), idName, rowID, value == null ? null : value.Replace("'", "''"));

            if (uidName.Length > 0)
            {
                // The UID column is started the first time a non-empty UID name is given. Rows
                // added without one get no WHEN branch in it, and CASE gives NULL for those rows.
                if (this.uidBody.Length == 0)
                {
                    this.uidBody.AppendFormat(@",{2}[{0}] = {1} {2}", uidName, this.GetCaseBegin(), Environment.NewLine);
                }

                // A fresh GUID is made on every call, so building the same query twice gives
                // different UIDs.
                this.uidBody.AppendFormat(this.GetCaseBodyFormat(), idName, rowID, Guid.NewGuid());
            }
        }

        /// <summary>
        /// Adds the where clauses.
        /// The rowID has to contain only digits, otherwise it won't work. No escape characters
        /// are inserted.
        /// </summary>
        /// <param name="idName">Name of the identifier.</param>
        /// <param name="rowID">The row identifier to be included in the query.</param>
        public void AddEnd(string idName, long rowID)
        {
            if (this.end.Length == 0)
            {
                // The IN list is opened here and closed only by GetQuery, so AddEnd must be called
                // once for every row passed to AddBody. Otherwise rows that fall outside the CASE
                // branches are updated to NULL.
                this.end.AppendFormat(@"{0}WHERE [{1}] IN (", Environment.NewLine, idName);
            }
            else
            {
                this.end.Append(@", ");
            }

            this.end.Append(rowID);
        }

        /// <summary>
        /// Gets the mass update query.
        /// </summary>
        /// <returns>The generated query.</returns>
        public string GetQuery()
        {
            string query = string.Empty;
            if (this.body.Length > 0)
            {
                // If AddEnd was never called, the trailing ")" still gets added, giving invalid
                // SQL. The UID CASE is included only when alsoGenerateRowUid is set, and only if a
                // UID name was given.
                query = this.header + this.AddCaseEnd(this.body.ToString()) + 
                    (this.alsoGenerateRowUid && this.uidBody.Length > 0 ? this.AddCaseEnd(this.uidBody.ToString()) : string.Empty) + 
                    this.end.ToString().Trim().TrimEnd(',') + ")";
            }

            return query;
        }

        /// <summary>
        /// Gets the case begin keyword.
        /// </summary>
        /// <returns>Word CASE.</returns>
        private string GetCaseBegin()
        {
            return "CASE";
        }

        /// <summary>
        /// Gets the format for a case body.
        /// </summary>
        /// <returns>The format for a case body.</returns>
        private string GetCaseBodyFormat()
        {
            return "WHEN [{0}]={1} THEN '{2}'";
        }

        /// <summary>
        /// Adds an end to the case command.
        /// </summary>
        /// <param name="query">The query to besuffixed by the CASE keyword.</param>
        /// <returns>The query with the end command.</returns>
        private string AddCaseEnd(string query)
        {
            // A newline is placed on both sides of END so that the next SET part or the WHERE
            // clause starts on its own line.
            return query + string.Format("{0}END{0}", Environment.NewLine);
        }
    }
}
