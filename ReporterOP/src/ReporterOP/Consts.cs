/*
 * Shared constants: configuration and output file names, folder paths ending in a backslash,
 * placeholder tokens in bracket-percent and percent forms, and format strings.
 */
namespace ReporterOP
{
    public class Consts
    {
        public const string ReportsConfigXML = "toolcfg_repsconfig.xml";
        public const string ReportsDataXML = "toolcfg_repsdata.xml";
        public const string ScheduledReportsActivityTXT = "scheduledrepsactivity.txt";
        public const string ReportsQueriesXML = "toolcfg_repsqueries.xml";
        /// <summary>
        /// Folder values end with a backslash so a file name can be appended directly, e.g.
        /// ReportsFolder + "a.html" gives Reports\a.html.
        /// </summary>
        public const string GraphicsFolder = @"Graphics\";
        public const string ReportsFolder = @"Reports\";
        public const string MailBodyFormatFile = @"Templates\template_mailbody.xml";
        public const string LSAPI_ReporterID = "Reporter";
        public const int MaxDeleteAttemptsNumber = 5;

        public const string CRMI_GUID = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";


        public const int DB_ACCESS = 0;

        //
        // TAGS
        //
        public const string TAG_InstallID = "[%InstallID%]";
        /// <summary>
        /// Tags in the [%NAME%] form are literal text tokens, while the VAL_TBL values are the
        /// bracket-quoted table names [CurrentSelection] and [Selection].
        /// </summary>
        public const string TAG_SelectionTable = "[%SELECTION%]";
        // SESSIONID is a C++ char field in DB so must be between single quotes.
        // (see http://www.w3schools.com/sql/sql_insert.asp)
        public const string TAG_AndSessionIDIs = "[%AND_SESSION_ID_IS%]";
        public const string TAG_TopXSelectedComps = "[%TOP_X_COMPS%]";
        public const string VAL_TBL_CurrentSelection = "[CurrentSelection]";
        public const string VAL_TBL_ScheduledSelection = "[Selection]";
        /// <summary>
        /// A format string: with "abc" as {0} it yields AND ([Selection].[SessionID]='abc'),
        /// placing the value inside single quotes.
        /// </summary>
        public const string VAL_TBL_AndSessionIDIs_Formatted = "AND ([Selection].[SessionID]='{0}')";

        public const string TAG_WhereCondition = "[%WHERECONDITION%]";

        public const string TAG_TopCount = "[%TOPCOUNT%]";

        //
        // HTML file tags
        //
        public const string TAG_HTML_Title =  "%TITLE%";
        /// <summary>
        /// HTML tags use the %NAME% form without brackets, though TAG_HTML_ImageSource keeps the
        /// bracketed form.
        /// </summary>
        public const string TAG_HTML_SchedRepName = "%NAME%";
        public const string TAG_HTML_SchedRepDescr = "%DESCRIPTION%";
        public const string TAG_HTML_SchedRepTarget = "%TARGET%";
        public const string TAG_HTML_SchedRepLastRun = "%LAST_RUN%";
        public const string TAG_HTML_SchedRepNextRun = "%NEXT_RUN%";
        public const string TAG_HTML_ImageSource = "[%companyLogoID%]";
   
        public const string TAG_HTML_SchedRepProfile = "%PROFILE%";
        public const string TAG_HTML_SchedRepScanDuration = "%DURATION%";
        public const string TAG_HTML_SchedRepScanItemsCount = "%ITEMS_COUNT%";
        public const string TAG_HTML_SchedRepAutoremedMissingPatches = "%AUTOREMED_MISSINGPATCHES%";
        public const string TAG_HTML_SchedRepAutoremedMissingSPs = "%AUTOREMED_MISSINGSPS%";
        public const string TAG_HTML_SchedRepAutoremedUninstApps = "%AUTOREMED_UNINSTAPPS%";

        /// <summary>
        /// Joins two values with a spaced colon, e.g. "Name" and "Value" give "Name : Value".
        /// </summary>
        public const string FORMAT_A = "{0} : {1}";
    }
}
