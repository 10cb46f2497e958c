/*
 * Holds shared helpers for update reports: font constants for three line levels, enums for update
 * results, session results and session kinds, and lookups that turn these into localized resource
 * strings. Each lookup returns an empty string when nothing matches, and does not throw.
 */
using Logging;
using System;

namespace AgentDiagnosticUI
{
    public static class UpdateUtils
    {
        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public const string summaryLineFontName = "Arial";
        public const float summaryLineFontSize = 12.0f;
        public const System.Drawing.FontStyle summaryLineFontStyle = System.Drawing.FontStyle.Bold;

        public const string categoryLineFontName = "Arial";
        public const float categoryLineFontSize = 10.0f;
        public const System.Drawing.FontStyle categoryLineFontStyle = System.Drawing.FontStyle.Bold;

        public const string simpleLineFontName = "Arial";
        public const float simpleLineFontSize = 8.0f;
        public const System.Drawing.FontStyle simpleLineFontStyle = System.Drawing.FontStyle.Regular;

        /// <summary>
        /// Values start at 1, and NA is -1. These numbers are kept as they stand in case they are
        /// matched against stored integers.
        /// </summary>
        public enum UpdateStatus
        {
            NA = -1,
            Succeeded = 1,
            Failed = 2,
            Canceled = 3,
            Postponed = 4
        }

        public enum SessionStatus
        {
            Done = 1,
            DoneWErr = 2,
            SessionFailed = 3,
            Canceled = 4,
            Postponed = 5
        }

        public enum SessionType
        {
            NA = -1,
            Manual = 0,
            Scheduled = 1,
            Auto = 2,
            Agent = 3,
            Mantle = 4
        }

        /// <summary>
        /// Returns the localized name of the session kind. NA and any value not listed give an
        /// empty string. The try/catch only logs resource lookup failures and still returns the
        /// empty string.
        /// </summary>
        public static string GetSessionTypeString(SessionType updateSessionType)
        {
            string updateSessionTypeString = string.Empty;

            try
            {
                switch (updateSessionType)
                {
                    case SessionType.Manual:
                        updateSessionTypeString = Properties.Resources.IDS_SessionType_Manual;
                        break;
                    case SessionType.Scheduled:
                        updateSessionTypeString = Properties.Resources.IDS_SessionType_Scheduled;
                        break;
                    case SessionType.Auto:
                        updateSessionTypeString = Properties.Resources.IDS_SessionType_Auto;
                        break;
                    case SessionType.Agent:
                        updateSessionTypeString = Properties.Resources.IDS_SessionType_Agent;
                        break;
                    case SessionType.Mantle:
                        updateSessionTypeString = Properties.Resources.IDS_SessionType_Mantle;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return updateSessionTypeString;
        }

        /// <summary>
        /// The input must match day/month/year with a 24-hour time exactly, parsed with the
        /// invariant culture. For example, "05/03/…" is read as the 5th day of the 3rd month. An
        /// empty string returns empty without parsing. Null passes the emptiness check, and
        /// ParseExact then throws. That exception, and any format mismatch, is logged as a warning,
        /// and an empty string is returned.
        /// </summary>
        public static string GetDateTimeDisplayString(string rawDateTimeString)
        {
            string stringOut = string.Empty;

            try
            {
                if (rawDateTimeString != string.Empty)
                {
                    DateTime dt = DateTime.ParseExact(rawDateTimeString, "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                    stringOut = dt.ToString(); // Culture specific string here.
                }
            }
            catch (Exception ex)
            {
                Log.Warn(string.Format("Exception caught on parsing '{0}'.", rawDateTimeString), ex);
            }

            return stringOut;
        }

        /// <summary>
        /// Maps a result to its localized message. NA and values not listed give an empty string.
        /// </summary>
        public static string GetUpdateStatusString(UpdateStatus status)
        {
            string updateResult = string.Empty;
            switch (status)
            {
                case UpdateStatus.Canceled:
                    updateResult = Properties.Resources.IDS_UpdateCanceled;
                    break;
                case UpdateStatus.Failed:
                    updateResult = Properties.Resources.IDS_UpdateFailed;
                    break;
                case UpdateStatus.Postponed:
                    updateResult = Properties.Resources.IDS_UpdatePostponed;
                    break;
                case UpdateStatus.Succeeded:
                    updateResult = Properties.Resources.IDS_UpdateSucceeded;
                    break;
            }

            return updateResult;
        }


    }
}
