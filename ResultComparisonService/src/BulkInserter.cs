/*
 * Sends a list of prepared SQL row fragments to the database as grouped INSERT statements. Insert
 * first asks the server for its product version through GetIsMssql2008OrNewer. A major version of
 * 10 or more allows 500 rows per statement; anything else gets one row per statement. Each batch
 * is the stored header followed by the rows, with trailing separators trimmed and literals marked
 * by PrefixUnicodeLiterals before ExecuteNonQuery runs it. The version query runs again on every
 * Insert call.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Logging;
using HubBetweenProducts.Interfaces;
using System.Text.RegularExpressions;

namespace ResultComparisonService
{
    class BulkInserter
    {
        readonly IGenericDbConnection genericDbConnection;
        /// <summary>
        /// Placed in front of every batch, with the row strings appended right after it, so the
        /// header must end where the first row's text can begin.
        /// </summary>
        readonly string insertSqlQueryHeader;

        public BulkInserter(IGenericDbConnection genericDbConnection, string insertSqlQueryHeader)
        {
            this.genericDbConnection = genericDbConnection;
            this.insertSqlQueryHeader = insertSqlQueryHeader;
        }

        /// <summary>
        /// For 1203 rows and a batch size of 500, statements run after rows 500 and 1000, and the
        /// loop after the foreach sends the remaining 203. An empty list sends nothing, because i
        /// stays 0 and 0 % batchSize is 0.
        /// </summary>
        public void Insert(List<string> insertSqlQueryRows)
        {
            bool isMssql2008OrNewer = GetIsMssql2008OrNewer();

            var start = DateTime.Now;

            // A batch size of 1 turns every row into its own statement.
            var batchSize = isMssql2008OrNewer ? 500 : 1;

            StringBuilder stringBuilder = new StringBuilder(insertSqlQueryHeader);
            
            int i = 0;

            foreach (var insertSqlQueryRow in insertSqlQueryRows)
            {
                ++i;
                
                stringBuilder.Append(insertSqlQueryRow);
                if (i % batchSize == 0)
                {
                    // Rows may carry a trailing comma, line break or space as a separator, and
                    // these characters are stripped only from the end of the whole batch.
                    string command = stringBuilder.ToString().TrimEnd(",\r\n ".ToCharArray());
                    command = PrefixUnicodeLiterals(command);

                    genericDbConnection.ExecuteNonQuery(command);

                    // Resetting the length and re-appending the header reuses one builder, so
                    // every batch starts from the same header text.
                    stringBuilder.Length = 0;
                    stringBuilder.Append(insertSqlQueryHeader);
                }
            }

            // Runs only for a partial last batch; with a batch size of 1 this is never true, since
            // every row has already been sent.
            if (i % batchSize != 0)
            {
                string command = stringBuilder.ToString().TrimEnd(",\r\n ".ToCharArray());
                command = PrefixUnicodeLiterals(command);

                genericDbConnection.ExecuteNonQuery(command);
            }

            Log.InfoFormat("Inserting all comparison lines in the DB took {0} ms.", (DateTime.Now - start).TotalMilliseconds);
        }

        /// <summary>
        /// Reads SERVERPROPERTY('productversion') and takes its first digit run as the major
        /// version. For example, "10.50.1600.1" gives 10 and true, while "9.00.5000.00" gives 9 and
        /// false. A missing field or a version with no digits also yields false, which means
        /// single-row inserts.
        /// </summary>
        private bool GetIsMssql2008OrNewer()
        {
            var result = false;
            var dataSet = genericDbConnection.GetDataSet("SELECT SERVERPROPERTY('productversion') AS [MssqlVersion]");

            var mssqlVersion = string.Empty;
            if (DataUtils.TryGetField<string>(dataSet, "MssqlVersion", out mssqlVersion))
            {
                int mssqlMajorVersion = 0;
                if (StringTryGetFirstNumber(mssqlVersion, out mssqlMajorVersion) && mssqlMajorVersion >= 10)
                {
                    result = true;
                }
            }

            Log.DebugFormat("<< {0}", result);
            return result;
        }

        /// <summary>
        /// Scans quote by quote to track whether it is inside a string literal, and puts N before
        /// any literal that opens right after ", ". For example, "('a', 'b')" becomes "('a',
        /// N'b')": the first literal follows "(" and is left as it is.
        /// </summary>
        private static string PrefixUnicodeLiterals(string command)
        {
            var builder = new StringBuilder(command.Length);
            bool inLiteral = false;
            for (int k = 0; k < command.Length; k++)
            {
                char c = command[k];
                if (c == '\'')
                {
                    if (inLiteral)
                    {
                        // A doubled quote inside a literal is an escaped quote. It is copied as a
                        // pair and skipped so that it doesn't end the literal.
                        if (k + 1 < command.Length && command[k + 1] == '\'')
                        {
                            builder.Append("''");
                            k++;
                            continue;
                        }
                        inLiteral = false;
                    }
                    else
                    {
                        if (k >= 2 && command[k - 1] == ' ' && command[k - 2] == ',')
                        {
                            builder.Append('N');
                        }
                        inLiteral = true;
                    }
                }
                builder.Append(c);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Takes the first run of digits anywhere in the text. If int.TryParse fails, for example
        /// on a run too long for an int, it returns false with value 0.
        /// </summary>
        private bool StringTryGetFirstNumber(string text, out int value)
        {
            var result = false;
            value = 0;
            // get first Sequence of digits
            Match match = Regex.Match(text, @"[0-9]+");

            if (match.Success && int.TryParse(match.Value, out value))
            {
                result = true;
            }

            return result;
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
