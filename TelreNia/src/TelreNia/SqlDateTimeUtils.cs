using System;
using System.Linq;
using System.Globalization;

namespace TelreNia
{
    /// <summary>
    /// Tools for working with DateTime for building SQL conditions.
    /// </summary>
    internal class SqlDateTimeUtils
    {
        /// <summary>
        /// The stored value also holds a time, so exact equality doesn't work,
        /// and we need to do extra checks.
        /// </summary>
        /// <param name="isMssql">Use SQL Server or not? Depends on what configuration we have.</param>
        /// <param name="fieldName">Name of the DateTime field from the database.</param>
        /// <param name="value">DateTime value we want to see if it's actually equal.</param>
        /// <returns>SQL string we can add to the condition.</returns>
        public static string GetEqualitySqlCondition(bool isMssql, string fieldName, DateTime value)
        {
            string result = "";

            try
            {
                if (!isMssql)
                {
                    // Builds a Jet/Access-style comparison with a #...# date literal. In the .NET
                    // format, "/" and ":" are culture date and time separators, so the invariant
                    // culture is used to keep the literal in the expected form.
                    result = String.Format("Format({0},\"mm/dd/yyyy hh:min:ss\")=Format(#{1}#,\"mm/dd/yyyy hh:min:ss\")", fieldName, value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message);
            }

            return result;
        }
    }
}
