/*
 * Builds SQL WHERE-condition fragments from a ReportFilter, choosing the form by the filter's
 * type. Generate dispatches on that type to one helper, and each helper returns a StringBuilder
 * that stays empty when the field name or value is missing or unusable. Multi-value helpers join
 * their terms with OR and wrap the whole set in parentheses. Only the extended date-range type
 * uses the database type, to choose between an Access Format comparison and a SQL Server CONVERT
 * comparison. Only the scans-selection type uses the connection given to the constructor, to look
 * up the latest scan id.
 */
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using ReporterOP.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ReporterOP
{
	public class ReportFilterQueryGenerator
	{
		public const string TAG_WhereCondition = "[%WHERECONDITION%]";
		public const string QFORMAT_Parantheses = "({0})";
		public const string QFORMAT_AND = " AND {0}";
		public const string QFORMAT_OR = " OR {0}";
		public const string QFORMAT_WHEREwithParantheses = " WHERE ({0})";
		public const string QFORMAT_FieldIsNumericValue = "([{0}]={1})";
		/// <summary>
		/// The N prefix makes the literal a Unicode string. The software-categories helper uses it
		/// even when the value is a plain index.
		/// </summary>
		public static readonly string QFORMAT_FieldIsNumericOrUnicodeTextValue = "([{0}]=N'{1}')";
		public static readonly string QFORMAT_FieldIsbool = "([{0}]='{1}')";
		public const string QFORMAT_FieldIsNumericOrTextValue = "([{0}]='{1}')";
		/// <summary>
		/// The doubled percent signs pass through string.Format unchanged and reach the SQL as
		/// wildcards on both sides, so this is a "contains" match.
		/// </summary>
		public const string QFORMAT_FieldIsTextValue = "([{0}] LIKE '%%{1}%%')";
		public const string QFORMAT_FieldIsTextValueEquals = "([{0}] LIKE '{1}')";
		/// <summary>
		/// Both the column and the bound are rendered through Format with the same pattern. The
		/// digit strings then have a fixed width and compare in date order. Both ends are
		/// inclusive.
		/// </summary>
		public const string QFORMAT_FieldIsAfterDateValue_Access = "((Format([{0}],\"{1}\")>=Format(#{2}#,\"{1}\")) and (Format([{0}],\"{1}\")<=Format(#{3}#,\"{1}\")))";
		/// <summary>
		/// Style 102 reads the year.month.day text written by ProcessQueryDatabaseType. Both ends
		/// are inclusive.
		/// </summary>
		public const string QFORMAT_FieldIsAfterDateValue_SQL = "((Convert(DateTime,[{0}],102)>=Convert(DateTime,'{1}',102)) and (Convert(DateTime,[{0}],102)<=Convert(DateTime,'{2}',102)))";

		/// <summary>
		/// These are dropdown indexes stored in the filter value, not period ids.
		/// GenerateDateRangesListTypeQueryConditions maps 1 to also accept 0.
		/// </summary>
		public const int IDS_LastYear = 1;
		public const int IDS_Last3Months = 0;

		public const string DISPLAY_Pair_NameValue = "{0}: '{1}'";
		private const string AuthorizedStatusFilterFieldName = "Cust_Unauthorized";
		private const int AuthorizedStatusFilterValueForAppsWithoutAuthorizedField = -1;
		/// <summary>
		/// Matches rows holding either the parsed filter value or the constant -1, as in
		/// "([Cust_Unauthorized] IN (1, -1))".
		/// </summary>
		private const string QFORMAT_AuthorizedStatusFilter = "([{0}] IN ({1}, {2}))";
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private const string ValueOne = "1";
		private const string StartLog = ">>";
		private const string EndLog = "<<";
		private const string KeyScansId = "ScansID";

		private readonly IGenericDbConnection databaseConnection;
		private const string ParsingVals = "Parsing vals";

		private const string ValueZero = "0";


		/// <summary>
		/// Gets a start date object for selected period id.
		/// </summary>
		/// <param name="periodId">Period id.</param>
		/// <returns>Instance of <see cref="DateTime"/> class.</returns>
		private static DateTime GetStartDateForPeriod(string periodId)
		{
			Log.Debug(StartLog);
			Log.InfoFormat("called for periodID: '{0}'", periodId);

			DateTime startPeriodDate;
			// The default start is exactly 24 hours before now, keeping the time of day. Unknown
			// ids keep this value.
			DateTime currentDate = DateTime.Now;
			//by default --> show last day
			startPeriodDate = currentDate.AddDays(-1);

			try
			{
				switch (periodId)
				{
					case "IDS_LastDay":
						currentDate = DateTime.Now;
						startPeriodDate = currentDate.AddDays(-1);
						break;
					case "IDS_LastWeek":
						currentDate = DateTime.Now;
						// Unlike the last-day case, the week, month and year cases truncate to
						// midnight, so "last week" begins at 00:00 seven days ago.
						currentDate = currentDate.AddDays(-7);
						startPeriodDate = currentDate.Date;
						break;
					case "IDS_LastMonth":
						currentDate = DateTime.Now;
						currentDate = currentDate.AddMonths(-1);
						startPeriodDate = currentDate.Date;
						break;
					case "IDS_Last3Months":
						currentDate = DateTime.Now;
						currentDate = currentDate.AddMonths(-3);
						startPeriodDate = currentDate.Date;
						break;
					case "IDS_Last6Months":
						currentDate = DateTime.Now;
						currentDate = currentDate.AddMonths(-6);
						startPeriodDate = currentDate.Date;
						break;
					case "IDS_LastYear":
						currentDate = DateTime.Now;
						currentDate = currentDate.AddYears(-1);
						startPeriodDate = currentDate.Date;
						break;
					default:
						Log.DebugFormat("Unsupported period id - {0}", periodId);
						break;
				}
			}
			catch (Exception ex)
			{
				// An exception is only logged, and the caller still receives the last-day default
				// computed above.
				Log.Error(ex);
			}

			Log.InfoFormat("Date: {0}", startPeriodDate.ToString(CultureInfo.InvariantCulture));
			Log.Debug(EndLog);

			return startPeriodDate;
		}

		/// <summary>
		/// Reads ScansID from the first row of the first table returned by the last-scans query. It
		/// returns "0" when there are no rows or the query throws, so callers always get a string.
		/// </summary>
		public static string GetLastScansID(IGenericDbConnection dbConn)
		{
			Log.Debug(StartLog);

			// The local's name mentions a date, but it holds the "ScansID" column name.
			const string fieldStartScanDateTime = KeyScansId;

			string scansId = ValueZero;
			try
			{
				string scansIDsql = QueriesStrings.QRY_GetLastScansScansID;

				using (var dt = dbConn.GetDataSet(scansIDsql, new OleDbParameter[] { }))
				{
					if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
					{
						scansId = Converter.ToString(dt.Tables[0].Rows[0].Field<object>(fieldStartScanDateTime), ValueZero);
					}
					else
					{
						Log.WarnFormat("Failed to read data from database. Tables count:{0}", dt.Tables.Count);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				scansId = ValueZero;
			}

			Log.Debug(EndLog);

			return scansId;
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted literal: it's becomes it''s. A
		/// null stays null, and string.Format renders it as empty text.
		/// </summary>
		private static string EscapeSqlText(object value)
		{
			return value == null ? null : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// Parses with NumberStyles.Number under the invariant culture, so " 1,234.50 " is accepted
		/// and normalized to "1234.50". The result is inserted unquoted into numeric comparisons.
		/// Null or unparsable text returns false with a null output.
		/// </summary>
		private static bool TryFormatNumericValue(string value, out string numericValue)
		{
			decimal number;
			if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
			{
				numericValue = number.ToString(CultureInfo.InvariantCulture);
				return true;
			}

			numericValue = null;
			return false;
		}

		/// <summary>
		/// Used for the Cust_Unauthorized field only. A value of "1" yields "([Cust_Unauthorized]
		/// IN (1, -1))". A blank field, a blank value or a non-integer value yields an empty
		/// builder.
		/// </summary>
		private static StringBuilder GenerateAuthorizedStatusFilterQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			if (string.IsNullOrWhiteSpace(reportFilter.DBField) || string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				return filter;
			}

			int canAuthorizeAppsValue;
			if (!int.TryParse(reportFilter.Value, out canAuthorizeAppsValue))
			{
				return filter;
			}

			filter.AppendFormat(QFORMAT_AuthorizedStatusFilter, reportFilter.DBField, canAuthorizeAppsValue, AuthorizedStatusFilterValueForAppsWithoutAuthorizedField);
			return filter;
		}

		/// <summary>
		/// The connection is kept only for GenerateScansSelectionListTypeQueryConditions, which may
		/// query the latest scan id.
		/// </summary>
		public ReportFilterQueryGenerator(IGenericDbConnection databaseConnection)
		{
			this.databaseConnection = databaseConnection;
		}

		/// <summary>
		/// dbType matters only for DateRangesListEx. Date, and any type not listed, return an empty
		/// builder, the same result a helper gives when it rejects its input.
		/// </summary>
		public StringBuilder Generate(ReportFilter reportFilter, int dbType)
		{
			StringBuilder filter = new StringBuilder();
			switch (reportFilter.Type)
			{
				case ReportFilter.Types.Check:
					filter = GenerateOnlyCheckTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.NumValue:
					filter = GenerateNumValueTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.TextValue:
					filter = GenerateTextValueTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.ValuesList:
					filter = GenerateValuesListTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.CheckedValuesList:
					filter = GenerateCheckValuesListTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.DateRangesList:
					filter = GenerateDateRangesListTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.DateRangesListEx:
					filter = GenerateDateRangesListExTypeQueryConditions(reportFilter, dbType);
					break;
				case ReportFilter.Types.TextValuesList:
				case ReportFilter.Types.AvailableReportsList:
				case ReportFilter.Types.AvailableSoftwareTitlesList:
				case ReportFilter.Types.AvailableSoftwareCategoriesList:
				case ReportFilter.Types.AvailableOperatingSystemsList:
				case ReportFilter.Types.AvailableGroupsList:
				case ReportFilter.Types.AvailableComputersList:
				case ReportFilter.Types.AvailableOuList:
					filter = GenerateCommonListTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.EnumeratedListAsText:
					filter = GenerateEnumeratedListAsTextTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.NumberFromEnumeratedList:
					filter = GenerateEnumeratedListAsNumberTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.EnumerateSoftwareCategoriesList:
					filter = GenerateEnumerateSoftwareCategoriesTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.ScansSelectionList:
					filter = GenerateScansSelectionListTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.EnumerateOSFamilyList:
					filter = GenerateEnumerateListOsFamilyTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.NumericValueWithFilter:
					// The field name must equal "Cust_Unauthorized" exactly (ordinal,
					// case-sensitive) to take the IN form. Otherwise the filter is treated as a
					// plain number.
					filter = !string.IsNullOrWhiteSpace(reportFilter.DBField) && reportFilter.DBField == AuthorizedStatusFilterFieldName
						? GenerateAuthorizedStatusFilterQueryConditions(reportFilter)
						: GenerateNumValueTypeQueryConditions(reportFilter);
					break;
				case ReportFilter.Types.Date:
					break;
				default:
					Log.DebugFormat("Unsupported filter type - {0}", reportFilter.Type);
					break;
			}
			return filter;
		}

		/// <summary>
		/// Value holds ';'-separated flags, and every entry other than "0" selects its position.
		/// The first 16 positions compare against the position number, later ones against the
		/// matching Values text. For example, "1;0;1" gives "(([F]=N'0') OR ([F]=N'2'))".
		/// </summary>
		private StringBuilder GenerateEnumerateSoftwareCategoriesTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string[] categories = reportFilter.Value.Split(';');
				for (int i = 0; i < categories.Length; i++)
				{
					if (string.CompareOrdinal(categories[i], ValueZero) != 0)
					{
						string val = string.Format(QFORMAT_FieldIsNumericOrUnicodeTextValue, reportFilter.DBField, (i < 16 ? i.ToString() : EscapeSqlText(reportFilter.Values[i])));
						if (filter.Length == 0)
						{
							filter.Append(val);
						}
						else
						{
							filter.AppendFormat(QFORMAT_OR, val);
						}
					}
				}
			}

			if (filter.Length > 0)
			{
				return new StringBuilder().AppendFormat(QFORMAT_Parantheses, filter);
			}
			return filter;
		}

		/// <summary>
		/// Only entries exactly equal to "1" select their position, and the position number fills
		/// the format. With the text format, "0;1;1" gives "(([F] LIKE '%%1%%') OR ([F] LIKE
		/// '%%2%%'))".
		/// </summary>
		private static StringBuilder GenerateEnumeratedListCommonTypeQueryConditions(ReportFilter reportFilter, string formatKey)
		{
			StringBuilder filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string[] values = reportFilter.Value.Split(';');
				for (int i = 0; i < values.Length; i++)
				{
					if (string.CompareOrdinal(values[i], ValueOne) == 0)
					{
						string val = string.Format(formatKey, reportFilter.DBField, i);
						if (filter.Length == 0)
						{
							filter.Append(val);
						}
						else
						{
							filter.AppendFormat(QFORMAT_OR, val);
						}
					}
				}
			}

			if (filter.Length > 0)
			{
				return new StringBuilder().AppendFormat(QFORMAT_Parantheses, filter);
			}
			return filter;
		}

		/// <summary>
		/// A value of "0" means "latest scan" and is replaced by the id read from the database.
		/// Since a failed lookup also returns "0", the result is then "([F]=0)". A non-numeric
		/// value is logged and gives an empty builder.
		/// </summary>
		private StringBuilder GenerateScansSelectionListTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();

			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string value = reportFilter.Value;

				if (reportFilter.Value.Equals(ValueZero))
				{
					value = GetLastScansID(databaseConnection);
				}

				string numericValue;
				if (TryFormatNumericValue(value, out numericValue))
				{
					filter.AppendFormat(QFORMAT_FieldIsNumericValue, reportFilter.DBField, numericValue);
				}
				else
				{
					Log.WarnFormat("Report filter: '{0}' has a non-numeric value", reportFilter.Name);
				}
			}

			return filter;
		}

		/// <summary>
		/// Each non-blank ';'-separated entry is compared as quoted text. "3;;5" gives "(([F]='3')
		/// OR ([F]='5'))", and all-blank input gives an empty builder.
		/// </summary>
		private StringBuilder GenerateEnumerateListOsFamilyTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string[] osFamilies = reportFilter.Value.Split(';');

				StringBuilder subFilter = new StringBuilder();

				foreach (string osFamilyValue in osFamilies)
				{
					if (!string.IsNullOrWhiteSpace(osFamilyValue))
					{
						if (subFilter.Length == 0)
						{
							subFilter = new StringBuilder(string.Format(QFORMAT_FieldIsNumericOrTextValue, reportFilter.DBField, EscapeSqlText(osFamilyValue)));
						}
						else
						{
							string val = string.Format(QFORMAT_FieldIsNumericOrTextValue, reportFilter.DBField, EscapeSqlText(osFamilyValue));
							subFilter.AppendFormat(QFORMAT_OR, val);
						}
					}
				}

				// filter is always empty here, so subFilter is appended with its OR terms
				// parenthesised.
				if (filter.Length == 0)
				{
					filter.Append(subFilter.Length > 0 ? string.Format(QFORMAT_Parantheses, subFilter) : string.Empty);
				}
				else
				{
					filter.AppendFormat(QFORMAT_AND, subFilter);
				}
			}

			return filter;
		}

		private StringBuilder GenerateEnumeratedListAsTextTypeQueryConditions(ReportFilter reportFilter)
		{
			return GenerateEnumeratedListCommonTypeQueryConditions(reportFilter, QFORMAT_FieldIsTextValue);
		}

		private StringBuilder GenerateEnumeratedListAsNumberTypeQueryConditions(ReportFilter reportFilter)
		{
			return GenerateEnumeratedListCommonTypeQueryConditions(reportFilter, QFORMAT_FieldIsNumericValue);
		}

		/// <summary>
		/// Every ';'-separated entry becomes a contains term, including an empty one from a stray
		/// ';'. That entry adds a term whose search text is empty.
		/// </summary>
		private StringBuilder GenerateCommonListTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string[] values = reportFilter.Value.Split(';');
				foreach (string value in values)
				{
					string val = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(value));
					if (filter.Length == 0)
					{
						filter.Append(val);
					}
					else
					{
						filter.AppendFormat(QFORMAT_OR, val);
					}
				}
			}

			if (filter.Length > 0)
			{
				return new StringBuilder().AppendFormat(QFORMAT_Parantheses, filter);
			}
			return filter;
		}

		/// <summary>
		/// Value holds ';'-separated flags, and an entry of exactly "1" selects the Values text at
		/// the same position. Values must hold an entry for every flagged position.
		/// </summary>
		private StringBuilder GenerateCheckValuesListTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				string[] values = reportFilter.Value.Split(';');
				for (int i = 0; i < values.Length; i++)
				{
					if (string.CompareOrdinal(values[i], ValueOne) == 0)
					{
						string val = string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(reportFilter.Values[i]));
						if (filter.Length == 0)
						{
							filter.Append(val);
						}
						else
						{
							filter.AppendFormat(QFORMAT_OR, val);
						}
					}
				}
			}

			if (filter.Length > 0)
			{
				return new StringBuilder().AppendFormat(QFORMAT_Parantheses, filter);
			}
			return filter;
		}

		/// <summary>
		/// Value is a dropdown index that is matched as a stored number. Index 2 gives "([F]=2)",
		/// while index 1 gives "(([F]=1) OR ([F]=0))".
		/// </summary>
		private StringBuilder GenerateDateRangesListTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			int index;
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value)
				&& int.TryParse(reportFilter.Value, out index))
			{
				filter.AppendFormat(QFORMAT_FieldIsNumericValue, reportFilter.DBField, index);
				// Index 1 also matches rows stored with 0, so picking IDS_LastYear includes rows
				// saved under the old "last 3 months" choice. The result is parenthesised.
				if (index == IDS_LastYear)
				{
					//for compatibility with old Last 3 months dropdown value.
					string val = string.Format(QFORMAT_FieldIsNumericValue, reportFilter.DBField, IDS_Last3Months);
					filter.AppendFormat(QFORMAT_OR, val);
					filter = new StringBuilder().AppendFormat(QFORMAT_Parantheses, filter);
				}
			}

			return filter;
		}

		private StringBuilder GenerateDateRangesListExTypeQueryConditions(ReportFilter reportFilter, int dbType)
		{
			var returnFilter = new StringBuilder();

			if (reportFilter == null)
			{
				throw new ArgumentNullException("reportFilter");
			}

			if (!string.IsNullOrWhiteSpace(reportFilter.DBField) && !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				int index = 0;
				// Splitting always yields at least one element, so values[0] exists. A non-integer
				// first part falls back to index 0.
				string[] values = reportFilter.Value.Split('#');//0 - Index, 1 - From, 2 - DateTo

				//check number of parameters, to read only 1st. 
				if (values.Any() && !int.TryParse(values[0], out index))
				{
					index = 0;
				}

				// These defaults are the window when nothing overrides them: from 24 hours ago up
				// to the coming midnight.
				DateTime date = DateTime.Now.AddDays(-1);
				DateTime dateTo = DateTime.Now.Date.AddDays(1);

				// Returns the start date and updates dateTo through ref. It throws when a
				// non-custom index has no matching PossibleValues entry.
				date = ProcessDateRangeQuery(reportFilter, index, date, values, ref dateTo);

				ProcessQueryDatabaseType(reportFilter, dbType, returnFilter, date, dateTo);
			}
			else
			{
				Log.WarnFormat("Report filter: '{0}' is invalid", reportFilter.Name);
			}

			return returnFilter;
		}

		private StringBuilder GenerateValuesListTypeQueryConditions(ReportFilter reportFilter)
		{
			var filter = new StringBuilder();
			int index;
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value)
				&& int.TryParse(reportFilter.Value, out index))
			{
				// The integer value indexes Values directly, and that entry's text is matched as
				// "contains". The index must be within Values.
				var value = reportFilter.Values[index];
				filter.AppendFormat(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(value));
			}

			return filter;
		}

		/// <summary>
		/// The last position of Values is the custom-range choice, and every other index names a
		/// period id at the same position in PossibleValues. For example, index 1 with
		/// "IDS_LastDay;IDS_LastWeek;…" gives midnight seven days ago. The custom choice takes its
		/// bounds from the '#'-separated parts instead.
		/// </summary>
		private static DateTime ProcessDateRangeQuery(ReportFilter reportFilter, int index, DateTime date, string[] dateValues, ref DateTime dateTo)
		{
			if (index != reportFilter.Values.Count - 1)
			{
				if (reportFilter.PossibleValues == null)
				{
					throw new InvalidOperationException("reportFilter.PossibleValues is null");
				}

				//it's not a custom date
				var values = reportFilter.PossibleValues.Split(';');
				Log.Info("It's not a custom date, calculating standard date");

				if (values.Length - 1 < index)
				{
					throw new InvalidOperationException("Not enough elements in reportFilter PossibleValues");

				}

				date = GetStartDateForPeriod(values[index]);
			}
			else
			{
				//it's a custom date, parsing values
				Log.Info("It's a custom date");

				if (dateValues.Length >= 2)
				{
					Log.Info(ParsingVals);

					// A failed parse sets date to DateTime.MinValue, not back to the default, and
					// truncating to .Date keeps only the day.
					DateTime.TryParse(dateValues[1], out date);//overrides date
					date = date.Date;
				}

				if (dateValues.Length >= 3)
				{
					Log.Info(ParsingVals);

					DateTime.TryParse(dateValues[2], out dateTo);//overrides dateTo
					// One day is added so the whole end day falls inside the inclusive upper
					// bound. A failed parse starts from DateTime.MinValue.
					dateTo = dateTo.Date.AddDays(1);
				}
			}
			return date;
		}

		/// <summary>
		/// Appends one range condition to the given builder. Access receives invariant-culture
		/// dates inside # delimiters compared through Format with yyyyMMddHHmmss. Every other type
		/// receives year.month.day text for CONVERT style 102.
		/// </summary>
		private static void ProcessQueryDatabaseType(ReportFilter reportFilter, int dbType, StringBuilder filter, DateTime date, DateTime dateTo)
		{
			if (dbType == (int)UtilsOP.DBType.Access)
			{
				filter.AppendFormat(QFORMAT_FieldIsAfterDateValue_Access, reportFilter.DBField, "yyyyMMddHHmmss", date.ToString(CultureInfo.InvariantCulture), dateTo.ToString(CultureInfo.InvariantCulture));
				Log.InfoFormat("Access filter:'{0}'", filter);
			}
			else
			{
				// Any database type other than Access gets the SQL Server CONVERT form; the dates are
				// written year.month.day, the layout that style 102 reads.
				filter.AppendFormat(QFORMAT_FieldIsAfterDateValue_SQL, reportFilter.DBField, date.ToString("yyyy.MM.dd HH:mm:ss", CultureInfo.InvariantCulture), dateTo.ToString("yyyy.MM.dd HH:mm:ss", CultureInfo.InvariantCulture));
				Log.InfoFormat("SQL filter:'{0}'", filter);
			}
		}

		/// <summary>
		/// A checked filter produces "([F]=0)" and an unchecked one produces "([F]=1)". Only the
		/// field name is required.
		/// </summary>
		private StringBuilder GenerateOnlyCheckTypeQueryConditions(ReportFilter reportFilter)
		{
			StringBuilder filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField))
			{
				filter.AppendFormat(QFORMAT_FieldIsNumericValue, reportFilter.DBField, reportFilter.Checked ? ValueZero : ValueOne);
			}
			return filter;
		}

		/// <summary>
		/// The value is normalized by TryFormatNumericValue before insertion. A non-numeric value
		/// is logged and gives an empty builder.
		/// </summary>
		private StringBuilder GenerateNumValueTypeQueryConditions(ReportFilter reportFilter)
		{
			StringBuilder filter = new StringBuilder();
			string numericValue;
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				if (TryFormatNumericValue(reportFilter.Value, out numericValue))
				{
					filter.AppendFormat(QFORMAT_FieldIsNumericValue, reportFilter.DBField, numericValue);
				}
				else
				{
					Log.WarnFormat("Report filter: '{0}' has a non-numeric value", reportFilter.Name);
				}
			}
			return filter;
		}

		/// <summary>
		/// ParseSearchExpression splits the value into items that are joined with OR. An Equal item
		/// uses LIKE without added wildcards, and any other item gets a contains match. Unlike the
		/// list helpers, the joined terms are not wrapped in outer parentheses.
		/// </summary>
		private StringBuilder GenerateTextValueTypeQueryConditions(ReportFilter reportFilter)
		{
			StringBuilder filter = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(reportFilter.DBField)
				&& !string.IsNullOrWhiteSpace(reportFilter.Value))
			{
				List<ComplexFilterItem> complexExpressions = SplitFilterConditions.ParseSearchExpression(reportFilter.Value);
				foreach (ComplexFilterItem exp in complexExpressions)
				{
					if (filter.Length > 0)
					{
						filter.AppendFormat(QFORMAT_OR, exp.Operator == FilterOperator.Equal
							? string.Format(QFORMAT_FieldIsTextValueEquals, reportFilter.DBField, EscapeSqlText(exp.Value))
							: string.Format(QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(exp.Value)));
					}
					else
					{
						filter.AppendFormat(exp.Operator == FilterOperator.Equal
							? QFORMAT_FieldIsTextValueEquals
							: QFORMAT_FieldIsTextValue, reportFilter.DBField, EscapeSqlText(exp.Value));
					}
				}
			}
			return filter;
		}
	}
}
