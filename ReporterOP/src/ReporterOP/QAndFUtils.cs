/*
 * Builds SQL filter fragments and matching readable descriptions from a report's filters, and
 * reads selection data (products, computers, scan entries) from the reporting database. Each query
 * passes through InsertInstallIDInQuery before it runs, so the install-ID tag is filled in.
 * GetFilterCondition walks the checked filters, gets each fragment from GetFilterQuery, joins them
 * with AND and wraps them in a WHERE clause; GetFilterFriendlyCondition makes the same walk
 * through GetFilterFriendlyQuery with localized joiners. Period filters get their start date from
 * GetStartDateForPeriod, and a scan ID of "0" is resolved by GetLastScansID. Most methods log
 * errors and return null, "", false or "0" instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils;
using Utils;
using System.Data;
using System.Globalization;

namespace ReporterOP
{
    public class QAndFUtils
    {
        /// <summary>
        /// Placeholder that InsertInstallIDInQuery replaces with the configured install ID. Query
        /// constants containing it are only complete after that call.
        /// </summary>
        public const string TAG_InstallID = "[%InstallID%]";
        public const string TAG_WhereCondition = "[%WHERECONDITION%]";
        public const string QFORMAT_Parantheses = "({0})";
        public const string QFORMAT_AND = " AND {0}";
        public const string QFORMAT_OR = " OR {0}";
        public const string QFORMAT_WHEREwithParantheses = " WHERE ({0})";
        /// <summary>
        /// The value is inserted without quotes, so callers check it first with IsNumericValue or
        /// int.TryParse.
        /// </summary>
        public const string QFORMAT_FieldIsNumericValue = "([{0}]={1})";
        public const string QFORMAT_FieldIsBoolean = "([{0}]='{1}')";
        /// <summary>
        /// string.Format keeps the percent signs literally, so field Name and value abc give
        /// ([Name] LIKE '%%abc%%'), a substring match. Single quotes in the value must already be
        /// escaped by the caller.
        /// </summary>
        public const string QFORMAT_FieldIsTextValue = "([{0}] LIKE '%%{1}%%')";
        /// <summary>
        /// The Access and SQL date formats are chosen by the dbType passed to GetFilterCondition.
        /// The SQL one uses style 102 on both sides, which matches the yyyy.MM.dd text
        /// GetFilterQuery writes.
        /// </summary>
        public const string QFORMAT_FieldIsAfterDateValue_Access = "([{0}]>=DateValue('{1}'))";
        public const string QFORMAT_FieldIsAfterDateValue_SQL = "(Convert(DateTime,[{0}],102)>=Convert(DateTime,'{1}',102))";

        /// <summary>
        /// Reads the first column of the first returned table and returns its non-empty values, or
        /// null when none are found or anything throws. When GetDBType returns 0 the Access query
        /// is used, otherwise the SQL one. Values are gathered into one ';'-joined string and split
        /// again. So rows "A", null and "B" give ["A","B"], while a value that itself contains ';'
        /// ends up as several entries.
        /// </summary>
        public static string[] GetSelectionProducts(GenericDbConnection dbConn)
        {
            string[] retArr = null;
            try
            {
                string query = UtilsOP.GetDBType() == 0 ? QueriesStrings.QRY_AccessSelectionProducts : QueriesStrings.QRY_SQLSelectionProducts;

                query = InsertInstallIDInQuery(query);

                DataSet ds = dbConn.GetDataSet(query);

                string sRes = "";

                if (ds.Tables.Count > 0)
                {
                    string installed = "";
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        installed = Converter.ToString(dr.Field<object>(0), "");
                        if (!string.IsNullOrEmpty(installed))
                        {
                            sRes += installed + ";";
                        }
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to read data from database");
                }

                if (!string.IsNullOrEmpty(sRes))
                {
                    // Drops the trailing separator so Split does not yield an empty last entry.
                    sRes = sRes.Substring(0, sRes.Length - 1);
                    retArr = sRes.Split(';');
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("failed to retrieve Products list for current selection or no product is available");
                }

            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }

            return retArr;
        }

        /// <summary>
        /// The choices of a selection filter of the given kind (UtilsOP.ReportIFType). Only the
        /// products list has its query here (the selection products query); the other kinds' queries
        /// are not in these files, so they have no choices.
        /// </summary>
        public static IEnumerable<string> GetSelectionFilterValueList(HubBetweenProducts.Interfaces.IGenericDbConnection dbConn, int filterType, int applicationUserSessionID)
        {
            // Any other filter type yields an empty array rather than null.
            if (filterType != (int)UtilsOP.ReportIFType.ProductsList)
            {
                return new string[0];
            }
            // Unlike GetSelectionProducts there is no try/catch here, so database errors reach the
            // caller. Values are not re-split on ';', and an empty result is an empty array, not
            // null.
            string query = InsertInstallIDInQuery(UtilsOP.GetDBType() == 0 ? QueriesStrings.QRY_AccessSelectionProducts : QueriesStrings.QRY_SQLSelectionProducts);
            DataSet ds = dbConn.GetDataSet(query);
            return ds.Tables.Count == 0 ? new string[0]
                : ds.Tables[0].Rows.Cast<DataRow>().Select(dr => Converter.ToString(dr.Field<object>(0), "")).Where(s => s.Length > 0).ToArray();
        }

        /// <summary>
        /// Both public overloads only adapt their connection type to a query-to-DataSet delegate,
        /// so the row parsing is shared.
        /// </summary>
        public static List<ComputerInfo> GetComputersFromDB(GenericDbConnection dbConn)
        {
            return GetComputersFromDB(dbConn.GetDataSet);
        }

        public static List<ComputerInfo> GetComputersFromDB(HubBetweenProducts.Interfaces.IGenericDbConnection dbConn)
        {
            return GetComputersFromDB(query => dbConn.GetDataSet(query));
        }

        /// <summary>
        /// Returns an empty list when the query gives no usable rows, and null only when an
        /// exception is thrown.
        /// </summary>
        private static List<ComputerInfo> GetComputersFromDB(Func<string, DataSet> getDataSet)
        {
            List<ComputerInfo> computersInDB = null;
            
            try
            {
                string query = QueriesStrings.QRY_CompsList;
                query = InsertInstallIDInQuery(query);
                DataSet ds = getDataSet(query);

                // The list is created only after the query has run, so a query that throws leaves
                // the result null.
                computersInDB = new List<ComputerInfo>(0);

                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int compID = Converter.ToInt(dr.Field<object>("ComputerID"), 0);
                        string compName = Converter.ToString(dr.Field<object>("Name"), "");
                        string compIP = Converter.ToString(dr.Field<object>("IP"), "");

                        // A row whose ComputerID converts to 0 is logged and skipped instead of
                        // being added.
                        if (compID != 0 && compName != null && compIP != null)
                        {
                            computersInDB.Add(new ComputerInfo(compID, compName, compIP));
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogWarning("Invalid computer retrieved in DB. ID:{0}. Name:{1}. IP:{2}", compID, compName, compIP);
                        }
                    }
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to read data from database");
                }

                if (computersInDB.Count == 0)
                {
                    NorveRio.LANDETROLog.LogWarning("failed to retrieve computers list from database or no computer is available");
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }

            return computersInDB;
        }

        /// <summary>
        /// Fills target, profile and creation time for one scan entry. An empty or "0" ID selects
        /// the last entry; anything else must parse as a long. Success is decided by CreatedOn
        /// alone. A missing row, a CreatedOn that converts to DateTime.MinValue, an unparsable ID
        /// or an exception all return false, even if target and profile were filled.
        /// </summary>
        public static bool GetScansDetail(GenericDbConnection dbConn, string sScansID, out string sTarget, out string sProfile, out DateTime dtCreatedOn)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            bool bSucceeded = true;
            // The out parameters are set before any work, so every return path, including the
            // early one, leaves them defined.
            sTarget = "";
            sProfile = "";
            dtCreatedOn = DateTime.MinValue;

            try
            {
                string query;

                if (string.IsNullOrEmpty(sScansID) || sScansID == "0")
                {
                    query = QueriesStrings.QRY_GetLastScansEntry;
                }
                else
                {
                    long scansIDNum;
                    if (!long.TryParse(sScansID, out scansIDNum))
                    {
                        NorveRio.LANDETROLog.LogWarning("Invalid scans ID");
                        NorveRio.LANDETROLog.LogInfo("<<");
                        return false;
                    }
                    // The parsed number, not the caller's text, is formatted into the query, so
                    // only the digits and sign of a long reach it.
                    query = string.Format(QueriesStrings.QRY_GetSpecificScansEntry, scansIDNum);
                }

                query = InsertInstallIDInQuery(query);
                
                DataSet ds = dbConn.GetDataSet(query);

                // Only the first row of the first table is read.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    sTarget = Converter.ToString(dr.Field<object>("ScanTarget"), "");
                    sProfile = Converter.ToString(dr.Field<object>("Profile"), "");
                    dtCreatedOn = Converter.ToDateTime(dr.Field<object>("CreatedOn"), DateTime.MinValue);
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to read data from database. Tables count:{0}", ds.Tables.Count);
                }

                if (dtCreatedOn == DateTime.MinValue)
                {
                    bSucceeded = false;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                bSucceeded = false;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return bSucceeded;
        }

        /// <summary>
        /// Returns the ScansID of the first returned row as text, or "0" when no row comes back or
        /// anything throws.
        /// </summary>
        public static string GetLastScansID(GenericDbConnection dbConn)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            string sScansID = "0";

            try
            {
                string query = QueriesStrings.QRY_GetLastScansScansID;

                query = InsertInstallIDInQuery(query);

                DataSet ds = dbConn.GetDataSet(query);

                // Only the first row is read, so the query's own ordering decides which entry
                // counts as the last.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    sScansID = Converter.ToString(dr.Field<object>("ScansID"), "0");
                }
                else
                {
                    NorveRio.LANDETROLog.LogWarning("Failed to read data from database. Tables count:{0}", ds.Tables.Count);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                sScansID = "0";
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return sScansID;
        }

        /// <summary>
        /// Replaces every occurrence of the install-ID tag with the branded install ID and logs the
        /// ID on each call. If loading the branding string throws, the query is returned unchanged,
        /// with the tag still in it.
        /// </summary>
        public static string InsertInstallIDInQuery(string query)
        {
            try
            {
                string installID = LsapiDotnet.BrandingLsapi.LoadBrandingString(28);//CRMI_string_Configuration_InstallID
                NorveRio.LANDETROLog.LogInfo("InstallID taken from crmi:{0}", installID);
                return query.Replace(TAG_InstallID, installID);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return query;
            }
        }

        /// <summary>
        /// Returns the complete WHERE clause for the checked filters, or "" when none yields a
        /// fragment or anything throws. This lets the result be appended to a query as is. Example:
        /// fragments ([Sev]=1) and ([Name] LIKE '%%x%%') give " WHERE (([Sev]=1) AND ([Name] LIKE
        /// '%%x%%'))"; the leading space comes from the format. Unchecked filters and those
        /// returning "" are skipped, and a null Filters list throws and gives "".
        /// </summary>
        public static string GetFilterCondition(GenericDbConnection dbConn, ReportData repData, int dbType)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            string retFilterQuery = "";

            try
            {
                for (int index = 0; index < repData.Filters.Count; index++)
                {
                    if (repData.Filters[index].Checked)
                    {
                        string filterQuery = GetFilterQuery(dbConn, repData.Filters[index], dbType);
                        if (!string.IsNullOrEmpty(filterQuery))
                        {
                            // The first fragment is taken bare, so AND only appears between
                            // fragments.
                            if (string.IsNullOrEmpty(retFilterQuery))
                            {
                                retFilterQuery = filterQuery;
                            }
                            else
                            {
                                retFilterQuery += String.Format(QFORMAT_AND, filterQuery);
                            }
                        }
                    }
                }

                // Wrapping happens only when at least one fragment exists, so an empty WHERE is
                // never produced.
                if (!string.IsNullOrEmpty(retFilterQuery))
                {
                    retFilterQuery = string.Format(QFORMAT_WHEREwithParantheses, retFilterQuery);
                }

                NorveRio.LANDETROLog.LogInfo("Filter condition to be used: '{0}'", retFilterQuery);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return retFilterQuery;
        }

        /// <summary>
        /// Builds the readable version of the same checked filters for display. Fragments come from
        /// GetFilterFriendlyQuery and are joined with the localized IDS_AndFormatted format, each
        /// preceded by a space, without any WHERE wrapping. The loader is initialized with
        /// "Reporter" before strings are loaded from it. Any exception returns "".
        /// </summary>
        public static string GetFilterFriendlyCondition(GenericDbConnection dbConn, ReportData repData)
        {
            string retFilterQuery = "";

            try
            {
                LsapiDotnet.LoadStringsLsapi LSAPILoader = new LsapiDotnet.LoadStringsLsapi();
                LSAPILoader.Initialize("Reporter");

                for (int index = 0; index < repData.Filters.Count; index++)
                {
                    if (repData.Filters[index].Checked)
                    {
                        string filterQuery = GetFilterFriendlyQuery(dbConn, repData.Filters[index]);
                        if (!string.IsNullOrEmpty(filterQuery))
                        {
                            if (string.IsNullOrEmpty(retFilterQuery))
                            {
                                retFilterQuery = string.Format("{0}", filterQuery);
                            }
                            else
                            {
                                // The loaded string is used as a format whose {0} receives the
                                // next fragment.
                                retFilterQuery += " " + string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_AndFormatted"), filterQuery);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }

            return retFilterQuery;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal; for example
        /// O'Brien becomes O''Brien, and null becomes "". Percent signs and underscores are left as
        /// they are, so they keep their LIKE wildcard meaning.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts a plain decimal in invariant culture. Surrounding white space, a leading or
        /// trailing sign and a '.' decimal point are allowed; group separators and exponents are
        /// not. So "12.5" and "-3" pass, while "1,000", "1e3" and "12,5" fail. Only values that
        /// pass are inserted unquoted into numeric conditions.
        /// </summary>
        private static bool IsNumericValue(string value)
        {
            decimal num;
            return decimal.TryParse(value, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
        }

        /// <summary>
        /// Translates one filter into a parenthesized SQL condition according to its Type. It
        /// returns "" when DBField or Value is empty, when the value does not fit the type, or when
        /// anything throws. Multi-value types join their parts with OR and add one more pair of
        /// parentheses. This keeps each OR group intact inside the AND chain built by
        /// GetFilterCondition.
        /// </summary>
        private static string GetFilterQuery(GenericDbConnection dbConn, ReportFilter reportFilter, int dbType)
        {
            string returnStr = "";

            try
            {
                switch (reportFilter.Type)
                {
                    // Error-code filters contribute no SQL; they only appear in the readable text.
                    case ReportFilter.ErrorCode:
                        //nothing to do
                        break;
                    case ReportFilter.NumFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            if (IsNumericValue(reportFilter.Value))
                            {
                                returnStr = string.Format(QFORMAT_FieldIsNumericValue, reportFilter.DBField, reportFilter.Value);
                            }
                            else
                            {
                                NorveRio.LANDETROLog.LogWarning("Report filter: '{0}' has a non numeric value", reportFilter.Name);
                            }
                        }
                        break;
                    case ReportFilter.TextFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            returnStr = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(reportFilter.Value));
                        }
                        break;
                    case ReportFilter.ProductsFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // reportFilter.Value just stores the index of the selected item in reportFilter.Values array, we need to get the value --> 
                            int selectedProductIndex = 0;
                            // A non-integer Value gives no condition and no warning, while an
                            // out-of-range index is logged. With DBField F, Values ["A","B"] and
                            // Value "1", the result is ([F] LIKE '%%B%%').
                            if (int.TryParse(reportFilter.Value, out selectedProductIndex))
                            {
                                if (selectedProductIndex < 0 || reportFilter.Values.Count() <= selectedProductIndex)
                                {
                                    NorveRio.LANDETROLog.LogWarning("the filter selected item index is outside possible values range");
                                }
                                else
                                {
                                    string selectedProductValue = reportFilter.Values[selectedProductIndex];
                                    returnStr = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(selectedProductValue));
                                }
                            }
                        }
                        break;
                    case ReportFilter.VendorsFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // Value is a ';'-separated list of flags aligned by position with
                            // Values. Each position holding exactly "1" adds a LIKE on the
                            // matching Values entry. Value "1;0;1" with Values ["X","Y","Z"] gives
                            // (([F] LIKE '%%X%%') OR ([F] LIKE '%%Z%%')).
                            string[] valsArr = reportFilter.Value.Split(';');
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                if (string.Compare(valsArr[valIndex], "1") == 0)
                                {
                                    // A "1" at a position beyond the end of Values throws, and the
                                    // catch returns "" for the whole filter.
                                    string curCondition = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(reportFilter.Values[valIndex]));
                                    if (string.IsNullOrEmpty(returnStr))
                                    {
                                        returnStr = curCondition;
                                    }
                                    else
                                    {
                                        returnStr += string.Format(QFORMAT_OR, curCondition);
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.AssignedToFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // The parsed index itself is compared as a number, not the Values
                            // entry at that index; Value "2" gives ([F]=2).
                            int comboIndex = 0;
                            if (int.TryParse(reportFilter.Value, out comboIndex))
                            {
                                returnStr = string.Format(QFORMAT_FieldIsNumericValue, reportFilter.DBField, comboIndex);
                            }
                        }
                        break;
                    case ReportFilter.PeriodFilter:
                        NorveRio.LANDETROLog.LogInfo("determining filter based on a selected value from a list of date ranges or a custom date");
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            //
                            // selected index and custom date
                            //
                            int selectedIndex = 0;
                            // Value holds the selected index, optionally followed by '#' and a
                            // custom date. The last index of Values means a custom date; any other
                            // index picks a period ID from the ';'-separated PossibleValues. For
                            // example, index 1 of "IDS_LastDay;IDS_LastWeek" gives IDS_LastWeek
                            // and a start seven days back.
                            string[] valArr = reportFilter.Value.Split(new char[] { '#' });
                            if (valArr.Count() > 0)
                            {
                                // An index that does not parse falls back to 0.
                                if (!int.TryParse(valArr[0], out selectedIndex))
                                {
                                    selectedIndex = 0;
                                }
                            }
                            else
                            {
                                selectedIndex = 0;
                            }

                            // This is the start used when a custom choice has no date part. If the
                            // date part is present but does not parse, DateTime.TryParse sets the
                            // start to DateTime.MinValue.
                            DateTime startingFromDate = DateTime.Now.AddDays(-1);
                            if (selectedIndex != reportFilter.Values.Count() - 1)
                            {
                                string[] possibleVals = reportFilter.PossibleValues.Split(new char[] { ';' });
                                NorveRio.LANDETROLog.LogInfo("It's not a custom date, calculating standard date");
                                // An index beyond the PossibleValues entries throws, and the catch
                                // returns "", so the period filter is dropped.
                                startingFromDate = GetStartDateForPeriod(possibleVals[selectedIndex]);
                            }
                            else
                            {
                                NorveRio.LANDETROLog.LogInfo("It's a custom date");
                                if (valArr.Count() >= 2)
                                {
                                    NorveRio.LANDETROLog.LogInfo("Parsing vals");
                                    DateTime.TryParse(valArr[1], out startingFromDate);
                                }
                            }

                            if (dbType == 0)
                            {
                                // Only the date part is kept, so the condition starts at midnight
                                // of the start day. Access receives the invariant-culture
                                // MM/dd/yyyy HH:mm:ss text of that date.
                                returnStr = string.Format(QFORMAT_FieldIsAfterDateValue_Access, reportFilter.DBField, startingFromDate.Date.ToString(CultureInfo.InvariantCulture));
                                NorveRio.LANDETROLog.LogInfo("Access filter:'{0}'", returnStr);
                            }
                            else
                            {
                                // yyyy.MM.dd matches the style 102 used on both sides of the SQL
                                // comparison.
                                returnStr = string.Format(QFORMAT_FieldIsAfterDateValue_SQL, reportFilter.DBField, startingFromDate.Date.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture));
                                NorveRio.LANDETROLog.LogInfo("SQL filter:'{0}'", returnStr);
                            }
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogWarning("Report filter: '{0}' is invalid", reportFilter.Name);
                        }
                        break;
                    case ReportFilter.CategoriesFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // Every ';'-separated entry of Value is itself a search text, not a
                            // flag. "a;b" gives (([F] LIKE '%%a%%') OR ([F] LIKE '%%b%%')).
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                string curCondition = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(valsArr[valIndex]));
                                if (string.IsNullOrEmpty(returnStr))
                                {
                                    returnStr = curCondition;
                                }
                                else
                                {
                                    returnStr += string.Format(QFORMAT_OR, curCondition);
                                }
                            }
                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.StatusFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                if (string.Compare(valsArr[valIndex], "1") == 0)
                                {
                                    // Flags work as for vendors, but the flag's position number
                                    // becomes the LIKE text. Value "0;1" gives (([F] LIKE
                                    // '%%1%%')).
                                    string curCondition = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, valIndex);
                                    if (string.IsNullOrEmpty(returnStr))
                                    {
                                        returnStr = curCondition;
                                    }
                                    else
                                    {
                                        returnStr += string.Format(QFORMAT_OR, curCondition);
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.SeveritiesFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                if (string.Compare(valsArr[valIndex], "1") == 0)
                                {
                                    // Each flagged position becomes a numeric equality on its
                                    // index; "1;0;1" gives (([F]=0) OR ([F]=2)).
                                    string curCondition = string.Format(QFORMAT_FieldIsNumericValue, reportFilter.DBField, valIndex);
                                    if (string.IsNullOrEmpty(returnStr))
                                    {
                                        returnStr = curCondition;
                                    }
                                    else
                                    {
                                        returnStr += string.Format(QFORMAT_OR, curCondition);
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.ScanIDFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string scansIDVal = reportFilter.Value;
                            // A Value of "0" is resolved with GetLastScansID. When that lookup
                            // fails it returns "0" again, so the condition becomes ([F]=0).
                            if (reportFilter.Value == "0")
                            {
                                scansIDVal = GetLastScansID(dbConn);
                            }
                            if (IsNumericValue(scansIDVal))
                            {
                                returnStr = string.Format(QFORMAT_FieldIsNumericValue, reportFilter.DBField, scansIDVal);
                            }
                            else
                            {
                                NorveRio.LANDETROLog.LogWarning("Report filter: '{0}' has a non numeric value", reportFilter.Name);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }

            return returnStr;
        }

        /// <summary>
        /// Produces the display text for one filter, following the same Type cases and value
        /// layouts as GetFilterQuery, mostly as Name followed by the quoted value. Error-code
        /// filters show their Name when Checked, and base-computer filters are handled only here.
        /// Assigned-to, status and severity filters show the Values entry rather than the index,
        /// and OR joins use the localized IDS_OrFormatted format. A new string loader is
        /// initialized on every call, and any exception gives "".
        /// </summary>
        private static string GetFilterFriendlyQuery(GenericDbConnection dbConn, ReportFilter reportFilter)
        {
            string returnStr = "";

            try
            {
                LsapiDotnet.LoadStringsLsapi LSAPILoader = new LsapiDotnet.LoadStringsLsapi();
                LSAPILoader.Initialize("Reporter");

                switch (reportFilter.Type)
                {
                    case ReportFilter.ErrorCode:
                        if (reportFilter.Checked)
                        {
                            returnStr = string.Format("{0}", reportFilter.Name);
                        }
                        break;
                    case ReportFilter.NumFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            returnStr = string.Format("{0} '{1}'", reportFilter.Name, reportFilter.Value);
                        }
                        break;
                    case ReportFilter.TextFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            returnStr = string.Format("{0} '{1}'", reportFilter.Name, reportFilter.Value);
                        }
                        break;
                    case ReportFilter.ProductsFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // reportFilter.Value just stores the index of the selected item in reportFilter.Values array, we need to get the value --> 
                            int selectedProductIndex = 0;
                            if (int.TryParse(reportFilter.Value, out selectedProductIndex))
                            {
                                if (selectedProductIndex < 0 || reportFilter.Values.Count() <= selectedProductIndex)
                                {
                                    NorveRio.LANDETROLog.LogWarning("the filter selected item index is outside possible values range");
                                }
                                else
                                {
                                    string selectedProductValue = reportFilter.Values[selectedProductIndex];
                                    returnStr = string.Format("{0} '{1}'", reportFilter.Name, selectedProductValue);
                                }
                            }
                        }
                        break;
                    case ReportFilter.VendorsFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                if (string.Compare(valsArr[valIndex], "1") == 0)
                                {
                                    string curCondition = string.Format("{0} '{1}'", reportFilter.Name, reportFilter.Values[valIndex]);
                                    if (string.IsNullOrEmpty(returnStr))
                                    {
                                        returnStr = curCondition;
                                    }
                                    else
                                    {
                                        returnStr += " " + string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_OrFormatted"), curCondition);
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.AssignedToFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            int comboIndex = 0;
                            if (int.TryParse(reportFilter.Value, out comboIndex))
                            {
                                // Shows the Values entry at the parsed index. An index outside
                                // Values throws, and the catch turns the result into "".
                                returnStr = string.Format("{0} '{1}'", reportFilter.Name, reportFilter.Values[comboIndex]);
                            }
                        }
                        break;
                    case ReportFilter.PeriodFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            //
                            // selected index and custom date
                            //
                            int selectedIndex = 0;
                            string[] valArr = reportFilter.Value.Split(new char[] { '#' });
                            if (valArr.Count() > 0)
                            {
                                if (!int.TryParse(valArr[0], out selectedIndex))
                                {
                                    selectedIndex = 0;
                                }
                            }
                            else
                            {
                                selectedIndex = 0;
                            }

                            DateTime startingFromDate = DateTime.Now.AddDays(-1);
                            // Uses the same last-index rule as GetFilterQuery to tell a custom
                            // date from a preset period.
                            if (selectedIndex != reportFilter.Values.Count() - 1)
                            {
                                string[] possibleVals = reportFilter.PossibleValues.Split(new char[] { ';' });
                                // The period ID taken from PossibleValues is itself loaded as a
                                // string ID, giving its localized name for the
                                // IDS_HistoryForLastFormatted text.
                                returnStr = string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_HistoryForLastFormatted"), LSAPILoader.LoadStringFromLSAPI(possibleVals[selectedIndex]));
                            }
                            else
                            {
                                // A custom choice without a '#' date part produces no text. A date
                                // that does not parse is shown as DateTime.MinValue, written with
                                // ToLongDateString in the current culture.
                                if (valArr.Count() >= 2)
                                {
                                    DateTime.TryParse(valArr[1], out startingFromDate);
                                    returnStr = string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_HistoryStartingFromFormatted"), startingFromDate.ToLongDateString());
                                }
                            }
                        }
                        break;
                    case ReportFilter.CategoriesFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                string curCondition = string.Format("{0} '{1}'", reportFilter.Name, valsArr[valIndex]);
                                if (string.IsNullOrEmpty(returnStr))
                                {
                                    returnStr = curCondition;
                                }
                                else
                                {
                                    returnStr += " " + string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_OrFormatted"), curCondition);
                                }
                            }
                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    case ReportFilter.BaseComputer:
                        if (!string.IsNullOrEmpty(reportFilter.Value))
                        {
                            // Value is expected as two '#'-separated parts, and the second part is
                            // shown. Any other shape is logged and shown with the localized IDS_NA
                            // text. Unlike the other cases, no DBField is required.
                            string[] valArr = reportFilter.Value.Split(new char[] { '#' });
                            if (valArr != null && valArr.Count() == 2)
                            {
                                returnStr = string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_BaseComputerFormatted"), valArr[1]);
                            }
                            else
                            {
                                NorveRio.LANDETROLog.LogWarning("failed to retrive base computer information from configuration XML");
                                returnStr = string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_BaseComputerFormatted"), LSAPILoader.LoadStringFromLSAPI("IDS_NA"));
                            }
                        }
                        break;
                    // Status and severity share one branch here, unlike in GetFilterQuery, because
                    // both show the Values entries of their flagged positions.
                    case ReportFilter.StatusFilter:
                    case ReportFilter.SeveritiesFilter:
                        if (!string.IsNullOrEmpty(reportFilter.DBField) && !string.IsNullOrEmpty(reportFilter.Value))
                        {
                            string[] valsArr = reportFilter.Value.Split(new char[] { ';' });
                            for (int valIndex = 0; valIndex < valsArr.Count(); valIndex++)
                            {
                                if (string.Compare(valsArr[valIndex], "1") == 0)
                                {
                                    string curCondition = string.Format("{0} '{1}'", reportFilter.Name, reportFilter.Values[valIndex]);
                                    if (string.IsNullOrEmpty(returnStr))
                                    {
                                        returnStr = curCondition;
                                    }
                                    else
                                    {
                                        returnStr += " " + string.Format(LSAPILoader.LoadStringFromLSAPI("IDS_OrFormatted"), curCondition);
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(returnStr))
                            {
                                returnStr = string.Format(QFORMAT_Parantheses, returnStr);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }

            return returnStr;
        }

        /// <summary>
        /// Maps a period ID to a start time counted back from the current local time. Unknown IDs
        /// fall through to one day back, the same as the initial value. AddMonths and AddYears
        /// clamp to the last valid day, so going back one month from the 31st into a 30-day month
        /// lands on the 30th. GetFilterQuery uses only the date part of the result.
        /// </summary>
        private static DateTime GetStartDateForPeriod(string periodID)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            NorveRio.LANDETROLog.LogInfo("called for periodID: '{0}'", periodID);

            DateTime dtRet = DateTime.Now.AddDays(-1);

            try
            {
                switch (periodID)
                {
                    case "IDS_LastDay":
                        dtRet = DateTime.Now.AddDays(-1);
                        break;
                    case "IDS_LastWeek":
                        dtRet = DateTime.Now.AddDays(-7);
                        break;
                    case "IDS_LastMonth":
                        dtRet = DateTime.Now.AddMonths(-1);
                        break;
                    case "IDS_Last3Months":
                        dtRet = DateTime.Now.AddMonths(-3);
                        break;
                    case "IDS_Last6Months":
                        dtRet = DateTime.Now.AddMonths(-6);
                        break;
                    case "IDS_LastYear":
                        dtRet = DateTime.Now.AddYears(-1);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.LANDETROLog.LogInfo("Date: {0}", dtRet.ToString());
            NorveRio.LANDETROLog.LogInfo("<<");
            return dtRet;
        }

        /// <summary>
        /// Plain holder for one computer row. The parameterless constructor sets ID 0 and an empty
        /// Name and IP, and GetComputersFromDB uses the three-argument constructor.
        /// </summary>
        public class ComputerInfo
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string IP { get; set; }

            public ComputerInfo()
            {
                ID = 0;
                Name = "";
                IP = "";
            }

            public ComputerInfo(int compID, string compName, string compIP)
            {
                ID = compID;
                Name = compName;
                IP = compIP;
            }
        }
    }
}
