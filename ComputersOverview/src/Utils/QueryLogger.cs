/*
 * Writes a query to the info log as one or more single-line chunks, framed by start and end lines
 * tagged with a timestamp and the query ID. Each chunk holds at most 512 characters and is cut
 * back to its last newline when one occurs after position 0. Newlines left in a chunk are replaced
 * with "_#_". A null or empty query logs one skipped line instead. Any exception is logged as an
 * error and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorveRio;

namespace Utils
{
    public static class QueryLogger
    {
        private const int CONST_LINE_CharsCount = 512;

        public static void LogQueryFormatted(string queryID, string query)
        {
            try
            {
                string tStr = "{0}::{1}";
                // The timestamp uses a 24-hour clock with no fractional seconds, for example
                // 20240101_13:05:09.
                string queryInfo = string.Format(tStr, DateTime.Now.ToString("yyyyMMdd_HH:mm:ss"), queryID);

                string tempString = "Query for :###{0}###";
                LANDETROLog.LogInfo(tempString, queryInfo);

                int charsCount = 0;
                if (string.IsNullOrEmpty(query))
                {
                    tempString = "[{0}]{1}[{0}]";
                    LANDETROLog.LogInfo(tempString, queryInfo, " SUBREPORT skipped via settings");
                }
                else
                {
                    while (!string.IsNullOrEmpty(query))
                    {
                        charsCount = Math.Min(CONST_LINE_CharsCount, query.Length);
                        string sub = query.Substring(0, charsCount);
                        int newlineIndex = sub.LastIndexOf(Environment.NewLine);
                        // A newline at index 0 counts as none. Otherwise sub would be empty,
                        // Remove would take nothing and the loop would never end.
                        if (newlineIndex <= 0)
                        {
                            newlineIndex = sub.LastIndexOf("\n");
                        }
                        if (newlineIndex <= 0)
                        {
                            newlineIndex = sub.Length;
                        }
                        // Example: with a newline at index 300 in a 1000-character query, this
                        // chunk is 300 characters. The next chunk then starts with that newline,
                        // which is found at index 0, so the full 512 characters are taken and the
                        // newline appears as "_#_".
                        sub = sub.Substring(0, newlineIndex);

                        string sub2 = sub.Replace(Environment.NewLine, "_#_");
                        sub2 = sub2.Replace("\n", "_#_");

                        tempString = "[{0}]{1}[{0}]";
                        LANDETROLog.LogInfo(tempString, queryInfo, sub2);

                        // Removes exactly the length logged, measured before newline replacement,
                        // so no character is skipped or logged twice.
                        query = query.Remove(0, sub.Length);
                    }
                }
                
                tempString = "Query ender :$$${0}$$$";
                LANDETROLog.LogInfo(tempString, queryInfo);
            }
            catch (Exception ex1)
            {
                String tmpStr = "Exception caught: {0}";
                LANDETROLog.LogError(tmpStr, ex1.Message);
            }
        }
    }
}
