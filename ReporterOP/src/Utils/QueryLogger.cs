using System;
using System.Collections.Generic;
using NorveRio;

namespace Utils
{
    /// <summary>
    /// Writes long queries to the log in chunks, breaking them on line ends where possible
    /// </summary>
    public static class QueryLogger
    {
        /// <summary>
        /// Maximum characters per logged chunk.
        /// </summary>
        private const int CONST_LINE_CharsCount = 512;

        /// <summary>
        /// Logs the query between a header and a footer line, tagged with the current time and the query ID
        /// </summary>
        /// <param name="queryID">identifier of the query being logged</param>
        /// <param name="query">the query text; if empty the query is reported as skipped</param>
        public static void LogQueryFormatted(String queryID, String query)
        {
            try
            {
                // Tag such as "20240131_14:05:09::Q1" that marks the header, each chunk and the
                // footer of one query.
                String queryTag = String.Format("{0}::{1}", DateTime.Now.ToString("yyyyMMdd_HH:mm:ss"), queryID);
                LANDETROLog.LogInfo("Query for :###{0}###", queryTag);

                if (String.IsNullOrEmpty(query))
                {
                    LANDETROLog.LogInfo("[{0}]{1}[{0}]", queryTag, " SUBREPORT skipped via settings");
                }
                else
                {
                    while (!String.IsNullOrEmpty(query))
                    {
                        int chunkLength = Math.Min(CONST_LINE_CharsCount, query.Length);
                        String chunk = query.Substring(0, chunkLength);

                        int lineEnd = chunk.LastIndexOf(Environment.NewLine);
                        // A break at index 0 would make an empty chunk and the loop would never
                        // advance, so such positions are treated as not found.
                        if (lineEnd <= 0)
                        {
                            lineEnd = chunk.LastIndexOf("\n");
                        }
                        if (lineEnd <= 0)
                        {
                            // With no usable line break the chunk is cut at the full 512
                            // characters, mid-line if needed.
                            lineEnd = chunk.Length;
                        }
                        chunk = chunk.Substring(0, lineEnd);

                        // Line breaks inside the chunk are replaced with "_#_" so each chunk stays
                        // on one log line.
                        String logLine = chunk.Replace(Environment.NewLine, "_#_");
                        logLine = logLine.Replace("\n", "_#_");
                        LANDETROLog.LogInfo("[{0}]{1}[{0}]", queryTag, logLine);

                        // Removes the chunk but not the break it ended at, so the next chunk
                        // starts with that break, which is logged as "_#_".
                        query = query.Remove(0, chunk.Length);
                    }
                }

                LANDETROLog.LogInfo("Query ender :$$${0}$$$", queryTag);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
