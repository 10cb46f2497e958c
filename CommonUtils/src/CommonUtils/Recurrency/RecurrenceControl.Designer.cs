namespace CommonUtils.Recurrency
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Timers;

	using CalvaTro;
	using HubBetweenProducts.Interfaces;
	using NorveRio;
	using CommonUtils.ScheduleControl;
	using System.Globalization;

	/// <summary>
	/// Recurrence control
	/// </summary>
	public class RecurrenceControl : System.Windows.Forms.UserControl
	{
		public delegate void ChangedEventHandler(object sender, EventArgs e);

		#region Defines
		// Index defines
		private const int IDN_INDX_DAILY = 0;
		private const int IDN_INDX_WEEKLY = 1;
		private const int IDN_INDX_MONTHLY = 2;
		private const int IDN_WEEKLY_DAYS = 0;
		private const int IDN_MONTHLY_WHICH = 1;
		private const int IDN_MONTHLY_WHAT = 2;
		#endregion // Defines

		#region Member vars
		/// <summary>
		/// m_bShowEnableCheck - bool initialized by parent via Init
		/// </summary>
		private bool m_bShowEnableCheck = false;

		private bool m_bShowOnlyOnceControls = false;

		/// <summary>
		/// m_strScheduleName - string set by parent via public property
		/// </summary>
		private string m_strScheduleName = "";

		/// <summary>
		/// m_sRecDescrTextFormat - string initialized by parent via Init
		/// </summary>
		private string m_sRecDescrTextFormat = "{0}";

		/// <summary>
		/// m_srScheduleRecurrence - RecurrenceData initialized by parent via public SetRecurrenceSettings method
		/// </summary>
		public RecurrenceData m_srScheduleRecurrence;
		#endregion // Member vars

		#region Events
		/// <summary>
		/// Changed - This event notifies when the data changes
		/// </summary>
		public event ChangedEventHandler Changed;
		#endregion // Events

		#region Properties
		/// <summary>
		/// ScheduleName - Name of the schedule
		/// </summary>
		public string ScheduleName
		{
			get
			{
				return m_strScheduleName;
			}
			set
			{
				m_strScheduleName = value;
			}
		}
		#endregion // Properties

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RecurrenceControl()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

			// Initialize logging for this utility
			LANDETROLog.InitializeLogging("CommonUtils", "configtools");

			// m_sRecDescrTextFormat has been set, set the recurrence text!
			cbRecurrence.SelectedIndex = 0;
			m_sRecDescrTextFormat = RecurrenceStrings.IDS_RunFormatted;
			OnChanged(EventArgs.Empty);
		}
		#endregion // Constructors

		#region Protected methods
		protected virtual void OnChanged(EventArgs e)
		{
			if (Changed != null)
				Changed(this, e);

			// Build and assign the recurrence string to the GUI object
			lblRecurrenceText.Text = String.Format(m_sRecDescrTextFormat, BuildRecurrenceString(GetRecurrenceSettings()));
		}
		#endregion //  Protected methods

		#region Public methods
		public void Init(bool bShowEnableScheduling, bool bShowOnlyOnce, string sRecurrenceTextFormat)
		{
			try
			{
				// Show "enable scheduling" controls?
				this.chkEnableSchedule.Visible = bShowEnableScheduling;
				m_bShowEnableCheck = bShowEnableScheduling;

				// Show "once only" controls?
				this.rbOnlyOnce.Visible = bShowOnlyOnce;
				this.rbPattern.Visible = bShowOnlyOnce;
				this.dtPickerOnce.Visible = bShowOnlyOnce;
				this.lblRecurrAtOnce.Visible = bShowOnlyOnce;
				this.tmPickerTimeOnce.Visible = bShowOnlyOnce;
				this.lblRecurPattern.Visible = !bShowOnlyOnce;
				m_bShowOnlyOnceControls = bShowOnlyOnce;

				// Move recurrence settings up?
				if (!bShowOnlyOnce)
				{
					cbRecurrence.Top = dtPickerOnce.Top;
					lblRecurrAt.Top = lblRecurrAtOnce.Top;
					tmPickerTime.Top = tmPickerTimeOnce.Top;
					gbRecurrenceDaily.Top = rbPattern.Top;
				}

				// Update recurrence string text format?
				if (!String.IsNullOrEmpty(sRecurrenceTextFormat))
					m_sRecDescrTextFormat = sRecurrenceTextFormat;
			}
			catch (Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}
		}

		public static string GetEnumStringsForReccurence(int p_nIndex, int p_nKind)
		{
			string sEnumStrings = "";

			try
			{
				int nControlIndex = p_nIndex;
				int nKind = p_nKind;

				switch (nControlIndex)
				{
					case 0:							// First
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Sunday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_SUNDAY;
								break;

							case IDN_MONTHLY_WHICH:			// First
								sEnumStrings = RecurrenceStrings.IDS_WHICH_FIRST;
								break;

							case IDN_MONTHLY_WHAT:			// Day
								sEnumStrings = RecurrenceStrings.IDS_DAYS_DAY;
								break;
						}
						break;

					case 1:							// Seconds
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Monday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_MONDAY;
								break;

							case IDN_MONTHLY_WHICH:			// Second
								sEnumStrings = RecurrenceStrings.IDS_WHICH_SECOND;
								break;

							case IDN_MONTHLY_WHAT:			// Weekday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_WEEKDAY;
								break;
						}
						break;

					case 2:							// Thirds
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Tuesday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_TUESDAY;
								break;

							case IDN_MONTHLY_WHICH:			// Third
								sEnumStrings = RecurrenceStrings.IDS_WHICH_THIRD;
								break;

							case IDN_MONTHLY_WHAT:			// Weekend day
								sEnumStrings = RecurrenceStrings.IDS_DAYS_WEEKEND_DAY;
								break;
						}
						break;

					case 3:							// Fourths
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Wednesday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_WEDNESDAY;
								break;

							case IDN_MONTHLY_WHICH:			// Fourth
								sEnumStrings = RecurrenceStrings.IDS_WHICH_FOURTH;
								break;

							case IDN_MONTHLY_WHAT:			// Sunday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_SUNDAY;
								break;
						}
						break;

					case 4:							// Last
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Thursday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_THURSDAY;
								break;

							case IDN_MONTHLY_WHICH:			// Last
								sEnumStrings = RecurrenceStrings.IDS_WHICH_LAST;
								break;

							case IDN_MONTHLY_WHAT:			// Monday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_MONDAY;
								break;
						}
						break;

					case 5:							// Fryday
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Fryday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_FRYDAY;
								break;

							case IDN_MONTHLY_WHAT:			// Tuesday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_TUESDAY;
								break;
						}
						break;

					case 6:							// Saturday
						switch (nKind)
						{
							case IDN_WEEKLY_DAYS:			// Saturday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_SATURDAY;
								break;

							case IDN_MONTHLY_WHAT:			// Wednesday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_WEDNESDAY;
								break;
						}
						break;

					case 7:							// Thursday
						switch (nKind)
						{
							case IDN_MONTHLY_WHAT:			// Thursday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_THURSDAY;
								break;
						}
						break;

					case 8:							// Fryday
						switch (nKind)
						{
							case IDN_MONTHLY_WHAT:			// Fryday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_FRYDAY;
								break;
						}
						break;

					case 9:							// Saturday
						switch (nKind)
						{
							case IDN_MONTHLY_WHAT:			// Saturday
								sEnumStrings = RecurrenceStrings.IDS_DAYS_SATURDAY;
								break;
						}
						break;
				}
			}
			catch (Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}

			return sEnumStrings;
		}

		/// <summary>
		/// BuildRecurrenceString - static func to parse recurrenc data and construct a string from it
		/// </summary>
		public static string BuildRecurrenceString(RecurrenceData recurrence)
		{
			string strRecurrence = "";

			try
			{
				string strDataString, strTemp, strOtherDayText;
				strOtherDayText = strDataString = strTemp = "";

				// Are we enabled?
				if (!recurrence.Enabled)
				{
					strRecurrence = RecurrenceStrings.IDS_RECURRENCE_NONE;
					return strRecurrence; // "NOTE: Scheduling is turned OFF" - sigh!
				}

				// Parse the recurrence time:
				int iPos;
				DateTime dtTime;
				if (!System.DateTime.TryParseExact(recurrence.strRecurrenceTime, DateFormats.TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dtTime))
					if (!System.DateTime.TryParse(recurrence.strRecurrenceTime, out dtTime))
						dtTime = System.DateTime.Now;
				string strTime = dtTime.ToShortTimeString();

				// Build text based upon recurrence type
				switch (recurrence.RecType)
				{
					case RecurrenceType.RUN_ONCE:
						strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_RUNONCE, recurrence.RunOnce.date, strTime);
						break;

					case RecurrenceType.WEEKDAY:
						strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_WEEKDAY, strTime);
						break;

					case RecurrenceType.DAILY:
						if (recurrence.Daily.period == 1)
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_DAY, strTime);
						else
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_X_DAYS, recurrence.Daily.period, strTime);
						break;

					case RecurrenceType.WEEKLY:

						// Day construction string
						strOtherDayText = "";
						strDataString = "";
						int iDay1 = 0;
						for (iPos = 0; iPos < recurrence.Weekly.days.Length; iPos++)
						{
							if (recurrence.Weekly.days[iPos] == '1')
							{
								strOtherDayText = strDataString;
								if (!String.IsNullOrEmpty(strOtherDayText)) // Add a leading comma?
									strDataString += ", ";
								strDataString += GetEnumStringsForReccurence(iPos, IDN_WEEKLY_DAYS);
								iDay1 = iPos;	// Save the first day as we may need it in construction below
							}
						}

						// If we didn't add any days then say else BARF!
						if (String.IsNullOrEmpty(strDataString) && String.IsNullOrEmpty(strOtherDayText))
						{
							LANDETROLog.LogWarning("BuildRecurrenceString - A request for a weekly recurrence string was made with no days marked!");
						}

						// Do we have recurrence for one day only?
						if (String.IsNullOrEmpty(strOtherDayText))
						{
							// Finally build recurrence string
							if (recurrence.Weekly.period == 1) // Construct calendar text?
								strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_ONE_DAY_OF_EACH_WEEK, strDataString, strTime);
							else
								strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_ONE_DAY_OF_X_WEEKS, recurrence.Weekly.period, strDataString, strTime);
						}
						else
						{
							// Finally build recurrence string
							if (recurrence.Weekly.period == 1) // Construct calendar text?
								strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_ENUM_DAYS_OF_EACH_WEEK, strOtherDayText, GetEnumStringsForReccurence(iDay1, IDN_WEEKLY_DAYS), strTime);
							else
								strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_EVERY_ENUM_DAYS_OF_X_WEEKS, recurrence.Weekly.period, strOtherDayText, GetEnumStringsForReccurence(iDay1, IDN_WEEKLY_DAYS), strTime);
						}
						break;

					case RecurrenceType.MONTHLY_EXACT_DAY:
						if (recurrence.MonthlyExactDay.period == 1)
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_ON_DAY_X_OF_EVERY_MONTH, recurrence.MonthlyExactDay.day, strTime);
						else
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_ON_DAY_X_OF_EVERY_Y_MONTHS, recurrence.MonthlyExactDay.day, recurrence.MonthlyExactDay.period, strTime);
						break;

					case RecurrenceType.MONTHLY_ORDINAL_DAY:
						strTemp = GetEnumStringsForReccurence(recurrence.MonthlyOrdinalDay.ordinal, IDN_MONTHLY_WHICH);
						strDataString = GetEnumStringsForReccurence(recurrence.MonthlyOrdinalDay.dayName, IDN_MONTHLY_WHAT);

						if (recurrence.MonthlyOrdinalDay.period == 1)
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_ON_THE_X_Y_OF_EVERY_MONTH, strTemp, strDataString, strTime);
						else
							strRecurrence = String.Format(RecurrenceStrings.IDS_RECURRENCE_ON_THE_X_Y_OF_EVERY_Z_MONTHS, strTemp, strDataString, recurrence.MonthlyOrdinalDay.period, strTime);
						break;
				}
			}
			catch (Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}

			return strRecurrence; // e.g. "The 3rd Wednesday of every 6 months at 5:00 pm"
		}

		public void SetRecurrenceSettings(RecurrenceData schedRec)
		{
			try
			{
				// Parse the recurrence time:
				DateTime dtTime;
				if (!System.DateTime.TryParseExact(schedRec.strRecurrenceTime, DateFormats.TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dtTime))
					if (!System.DateTime.TryParse(schedRec.strRecurrenceTime, out dtTime))
						dtTime = System.DateTime.Now;
				tmPickerTime.Value = dtTime;
				
				// Are we enabled?
				chkEnableSchedule.Checked = schedRec.enabled; // Sigh, but this ALWAYS comes first!

				// Set recurrence gui
				switch (schedRec.RecType)
				{
					case RecurrenceType.RUN_ONCE:
						if (m_bShowOnlyOnceControls)
						{
							// Show once only controls?
							rbOnlyOnce.Checked = true;
							DateTime dtDate;
							if (System.DateTime.TryParseExact(schedRec.RunOnce.date, DateFormats.RUNONCE_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dtDate))
								dtPickerOnce.Value = dtDate;
							else
								dtPickerOnce.Value = System.DateTime.Now;

							tmPickerTimeOnce.Text = schedRec.Time;
						}
						break;

					case RecurrenceType.DAILY:
						if (m_bShowOnlyOnceControls)
							rbPattern.Checked = true;

						cbRecurrence.SelectedIndex = 0;

						rbDailyEveryXDay.Checked = true;
						edDailyEveryXDay.Value = schedRec.Daily.period;
						edDailyEveryXDay.Tag = schedRec.Daily.period;
						break;

					case RecurrenceType.WEEKDAY:
						if (m_bShowOnlyOnceControls)
							rbPattern.Checked = true;

						cbRecurrence.SelectedIndex = 0;

						rbDailyEveryWeekday.Checked = true;
						break;

					case RecurrenceType.WEEKLY:
						if (m_bShowOnlyOnceControls)
							rbPattern.Checked = true;

						cbRecurrence.SelectedIndex = 1;

						edWeeklyRecurEvery.Value = schedRec.Weekly.period;
						edWeeklyRecurEvery.Tag = schedRec.Weekly.period;

						chkWeeklySunday.Checked = schedRec.Weekly.days[0] == '1' ? true : false;
						chkWeeklyMonday.Checked = schedRec.Weekly.days[1] == '1' ? true : false;
						chkWeeklyTuesday.Checked = schedRec.Weekly.days[2] == '1' ? true : false;
						chkWeeklyWednesday.Checked = schedRec.Weekly.days[3] == '1' ? true : false;
						chkWeeklyThursday.Checked = schedRec.Weekly.days[4] == '1' ? true : false;
						chkWeeklyFriday.Checked = schedRec.Weekly.days[5] == '1' ? true : false;
						chkWeeklySaturday.Checked = schedRec.Weekly.days[6] == '1' ? true : false;
						break;

					case RecurrenceType.MONTHLY_EXACT_DAY:
						if (m_bShowOnlyOnceControls)
							rbPattern.Checked = true;

						cbRecurrence.SelectedIndex = 2;

						rbMonthlyDayXOfEveryYMonth.Checked = true;
						edMonthlyDayX.Value = schedRec.MonthlyExactDay.day;
						edMonthlyEveryYMonths.Value = schedRec.MonthlyExactDay.period;
						break;

					case RecurrenceType.MONTHLY_ORDINAL_DAY:
						if (m_bShowOnlyOnceControls)
							rbPattern.Checked = true;

						cbRecurrence.SelectedIndex = 2;

						rbMonthlyThe.Checked = true;
						cbMonthlyTheX.SelectedIndex = schedRec.MonthlyOrdinalDay.ordinal;
						cbMonthlyYOfEvery.SelectedIndex = schedRec.MonthlyOrdinalDay.dayName;
						edMonthlylOfEveryZMonths.Value = schedRec.MonthlyOrdinalDay.period;
						break;
				}
			}
			catch (Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}
		}

		public RecurrenceData GetRecurrenceSettings()
		{
			RecurrenceData recData = new RecurrenceData();

			try
			{
				// Enabled?
				recData.enabled = chkEnableSchedule.Checked;

				// Were we just told to run once?
				if (rbOnlyOnce.Checked)
				{
					recData.RecType = RecurrenceType.RUN_ONCE;
					recData.strRecurrenceTime = tmPickerTimeOnce.Value.ToString(DateFormats.TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo);
					recData.RunOnce.date = dtPickerOnce.Value.ToString(DateFormats.RUNONCE_FORMAT);
				}
				else // Build recurrence settings based upon what user selected:
				{
					// Always grab the time of day
					recData.strRecurrenceTime = tmPickerTime.Value.ToString(DateFormats.TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo);

					// Get additional recurrence settings based upon schedule type:
					switch (cbRecurrence.SelectedIndex)
					{
						case IDN_INDX_DAILY:
							if (rbDailyEveryXDay.Checked)
							{
								recData.RecType = RecurrenceType.DAILY;
								recData.Daily.period = (int)edDailyEveryXDay.Value;
							}
							else
							{
								recData.RecType = RecurrenceType.WEEKDAY;
							}
							break;

						case IDN_INDX_WEEKLY:
							String strWeeklyDays = ""; // 0=Sunday - I know, stupid calendar system!
							recData.Weekly.period = (int)edWeeklyRecurEvery.Value;

							// Due to how the underlying scheduler handles weekday recurrence, just force it to this to avoid recurrence problems!
							recData.RecType = RecurrenceType.WEEKLY;

							// Loop through avail days and see if we have any selections
							bool bAnyWeeklyDaySelected = false;
							if (chkWeeklySunday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklyMonday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklyTuesday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklyWednesday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklyThursday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklyFriday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							if (chkWeeklySaturday.Checked)
							{
								strWeeklyDays += "1";
								bAnyWeeklyDaySelected = true;
							}
							else
								strWeeklyDays += "0";

							// Were NO recurrence days selected? IF so then default to first day (sunday)
							if (!bAnyWeeklyDaySelected)
								recData.Weekly.days = "1000000";
							else
								recData.Weekly.days = strWeeklyDays;
							break;

						case IDN_INDX_MONTHLY:
							if (rbMonthlyDayXOfEveryYMonth.Checked)
							{
								recData.RecType = RecurrenceType.MONTHLY_EXACT_DAY;
								recData.MonthlyExactDay.day = (int)edMonthlyDayX.Value;
								recData.MonthlyExactDay.period = (int)edMonthlyEveryYMonths.Value;
							}
							else
							{
								recData.RecType = RecurrenceType.MONTHLY_ORDINAL_DAY;
								recData.MonthlyOrdinalDay.ordinal = cbMonthlyTheX.SelectedIndex;
								recData.MonthlyOrdinalDay.dayName = cbMonthlyYOfEvery.SelectedIndex;
								recData.MonthlyOrdinalDay.period = (int)edMonthlylOfEveryZMonths.Value;
							}
							break;
					}
				}
			}
			catch (Exception e)
			{
				LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}

			return recData;
		}
		#endregion // Public methods

		#region Events
		private void cbRecurrence_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				switch (cbRecurrence.SelectedIndex)
				{
					case IDN_INDX_DAILY:
						gbRecurrenceDaily.Visible = true;
						gbRecurrenceWeekly.Visible = false;
						gbRecurrenceMonthly.Visible = false;
						break;

					case IDN_INDX_WEEKLY:
						gbRecurrenceDaily.Visible = false;
						gbRecurrenceMonthly.Visible = false;
						gbRecurrenceWeekly.Top = gbRecurrenceDaily.Top;
						gbRecurrenceWeekly.Left = gbRecurrenceDaily.Left;
						gbRecurrenceWeekly.Visible = true;
						break;

					case IDN_INDX_MONTHLY:
						gbRecurrenceDaily.Visible = false;
						gbRecurrenceWeekly.Visible = false;
						gbRecurrenceMonthly.Top = gbRecurrenceDaily.Top;
						gbRecurrenceMonthly.Left = gbRecurrenceDaily.Left;
						gbRecurrenceMonthly.Visible = true;
						break;
				}
				OnChanged(EventArgs.Empty); // NEW!
			}
			catch (Exception ex)
			{
				LANDETROLog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		private void chkEnableSchedule_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_bShowEnableCheck) // Need to do anything if no check?
			{
				// show single run controls?
				rbOnlyOnce.Enabled = chkEnableSchedule.Checked;
				dtPickerOnce.Enabled = chkEnableSchedule.Checked;
				lblRecurrAtOnce.Enabled = chkEnableSchedule.Checked;
				tmPickerTimeOnce.Enabled = chkEnableSchedule.Checked;

				// Pattern controls
				rbPattern.Enabled = chkEnableSchedule.Checked;
				lblRecurrenceText.Enabled = chkEnableSchedule.Checked;

				// RecurPattern
				lblRecurPattern.Enabled = chkEnableSchedule.Checked;
				cbRecurrence.Enabled = chkEnableSchedule.Checked;

				// Time of day controls
				lblRecurrAt.Enabled = chkEnableSchedule.Checked;
				tmPickerTime.Enabled = chkEnableSchedule.Checked;

				// Recurrence pattern group
				gbRecurrenceDaily.Enabled = chkEnableSchedule.Checked;
				gbRecurrenceWeekly.Enabled = chkEnableSchedule.Checked;
				gbRecurrenceMonthly.Enabled = chkEnableSchedule.Checked;

				OnChanged(EventArgs.Empty); // NEW!
			}
		}

		/// <summary>
		/// rbOnlyOnce_CheckedChanged - Did we check "run once"?
		/// </summary>
		private void rbOnlyOnce_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbOnlyOnce.Checked)
			{
				dtPickerOnce.Enabled = true;
				lblRecurrAtOnce.Enabled = true;
				tmPickerTimeOnce.Enabled = true;

				// Disable recurrence controls as they don't apply
				cbRecurrence.Enabled = false;
				lblRecurrAt.Enabled = false;
				tmPickerTime.Enabled = false;
				switch(cbRecurrence.SelectedIndex)
				{
					case 0: gbRecurrenceDaily.Visible = false; break;
					case 1: gbRecurrenceWeekly.Visible = false; break;
					case 2: gbRecurrenceMonthly.Visible = false; break;
				}
			}
			else
			{
				cbRecurrence.Enabled = true;
				lblRecurrAt.Enabled = true;
				tmPickerTime.Enabled = true;
				switch (cbRecurrence.SelectedIndex)
				{
					case 0: gbRecurrenceDaily.Visible = true; break;
					case 1: gbRecurrenceWeekly.Visible = true; break;
					case 2: gbRecurrenceMonthly.Visible = true; break;
				}

				dtPickerOnce.Enabled = false;
				lblRecurrAtOnce.Enabled = false;
				tmPickerTimeOnce.Enabled = false;
			}

			OnChanged(EventArgs.Empty); // NEW!
		}

		private void tmPickerTime_ValueChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void rbDailyEveryXDay_CheckedChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!

			if (rbDailyEveryXDay.Checked)
				edDailyEveryXDay.Enabled = true;
			else
				edDailyEveryXDay.Enabled = false;
		}

		private void rbDailyEveryWeekday_CheckedChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void edDailyEveryXDay_TextChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void edWeeklyRecurEvery_TextChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void chkWeeklySunday_CheckedChanged(object sender, System.EventArgs e)
		{
			if (sender != null) // Sigh, necessary as gui updates send sender == null
				OnChanged(EventArgs.Empty); // NEW!
		}

		private void rbMonthlyDayXOfEveryYMonth_CheckedChanged(object sender, System.EventArgs e)
		{
			edMonthlyDayX.Enabled = rbMonthlyDayXOfEveryYMonth.Checked;
			edMonthlyEveryYMonths.Enabled = rbMonthlyDayXOfEveryYMonth.Checked;
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void rbMonthlyThe_CheckedChanged(object sender, System.EventArgs e)
		{
			cbMonthlyTheX.Enabled = rbMonthlyThe.Checked;
			cbMonthlyYOfEvery.Enabled = rbMonthlyThe.Checked;
			edMonthlylOfEveryZMonths.Enabled = rbMonthlyThe.Checked;
			if (rbMonthlyThe.Checked && cbMonthlyTheX.SelectedIndex < 0)
				cbMonthlyTheX.SelectedIndex = 0;
			if (rbMonthlyThe.Checked && cbMonthlyYOfEvery.SelectedIndex < 0)
				cbMonthlyYOfEvery.SelectedIndex = 0;
			OnChanged(EventArgs.Empty); // NEW!
		}

		private void edMonthlyDayX_TextChanged(object sender, System.EventArgs e)
		{
			OnChanged(EventArgs.Empty); // NEW!
		}
		#endregion // Events

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurrenceControl));
			this.gbRecurrenceWeekly = new System.Windows.Forms.GroupBox();
			this.pnlRecurrenceWeekly = new System.Windows.Forms.Panel();
			this.edWeeklyRecurEvery = new System.Windows.Forms.NumericUpDown();
			this.chkWeeklySaturday = new System.Windows.Forms.CheckBox();
			this.chkWeeklyFriday = new System.Windows.Forms.CheckBox();
			this.chkWeeklyThursday = new System.Windows.Forms.CheckBox();
			this.chkWeeklyWednesday = new System.Windows.Forms.CheckBox();
			this.chkWeeklyTuesday = new System.Windows.Forms.CheckBox();
			this.chkWeeklyMonday = new System.Windows.Forms.CheckBox();
			this.chkWeeklySunday = new System.Windows.Forms.CheckBox();
			this.lblWeeklyRecurEvery2 = new System.Windows.Forms.Label();
			this.lblWeeklyRecurEvery1 = new System.Windows.Forms.Label();
			this.gbRecurrenceDaily = new System.Windows.Forms.GroupBox();
			this.pnlRecurrenceDaily = new System.Windows.Forms.Panel();
			this.edDailyEveryXDay = new System.Windows.Forms.NumericUpDown();
			this.rbDailyEveryWeekday = new System.Windows.Forms.RadioButton();
			this.lblDailyEveryXDay = new System.Windows.Forms.Label();
			this.rbDailyEveryXDay = new System.Windows.Forms.RadioButton();
			this.gbRecurrenceMonthly = new System.Windows.Forms.GroupBox();
			this.pnlRecurrenceMonthly = new System.Windows.Forms.Panel();
			this.edMonthlylOfEveryZMonths = new System.Windows.Forms.NumericUpDown();
			this.edMonthlyEveryYMonths = new System.Windows.Forms.NumericUpDown();
			this.edMonthlyDayX = new System.Windows.Forms.NumericUpDown();
			this.lblMonthlyOfEveryZDay2 = new System.Windows.Forms.Label();
			this.lblMonthlyOfEveryZDay1 = new System.Windows.Forms.Label();
			this.cbMonthlyYOfEvery = new System.Windows.Forms.ComboBox();
			this.cbMonthlyTheX = new System.Windows.Forms.ComboBox();
			this.lblMonthlyDayXOfEveryYMonth2 = new System.Windows.Forms.Label();
			this.lblMonthlyDayXOfEveryYMonth1 = new System.Windows.Forms.Label();
			this.rbMonthlyThe = new System.Windows.Forms.RadioButton();
			this.rbMonthlyDayXOfEveryYMonth = new System.Windows.Forms.RadioButton();
			this.tmPickerTime = new System.Windows.Forms.DateTimePicker();
			this.lblRecurrAt = new System.Windows.Forms.Label();
			this.cbRecurrence = new System.Windows.Forms.ComboBox();
			this.chkEnableSchedule = new System.Windows.Forms.CheckBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.dtPickerOnce = new System.Windows.Forms.DateTimePicker();
			this.tmPickerTimeOnce = new System.Windows.Forms.DateTimePicker();
			this.lblRecurrAtOnce = new System.Windows.Forms.Label();
			this.lblRecurrenceText = new System.Windows.Forms.Label();
			this.lblRecurPattern = new System.Windows.Forms.Label();
			this.rbPattern = new System.Windows.Forms.RadioButton();
			this.rbOnlyOnce = new System.Windows.Forms.RadioButton();
			this.gbRecurrenceWeekly.SuspendLayout();
			this.pnlRecurrenceWeekly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edWeeklyRecurEvery)).BeginInit();
			this.gbRecurrenceDaily.SuspendLayout();
			this.pnlRecurrenceDaily.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edDailyEveryXDay)).BeginInit();
			this.gbRecurrenceMonthly.SuspendLayout();
			this.pnlRecurrenceMonthly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlylOfEveryZMonths)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlyEveryYMonths)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlyDayX)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbRecurrenceWeekly
			// 
			this.gbRecurrenceWeekly.Controls.Add(this.pnlRecurrenceWeekly);
			resources.ApplyResources(this.gbRecurrenceWeekly, "gbRecurrenceWeekly");
			this.gbRecurrenceWeekly.Name = "gbRecurrenceWeekly";
			this.gbRecurrenceWeekly.TabStop = false;
			// 
			// pnlRecurrenceWeekly
			// 
			this.pnlRecurrenceWeekly.Controls.Add(this.edWeeklyRecurEvery);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklySaturday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklyFriday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklyThursday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklyWednesday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklyTuesday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklyMonday);
			this.pnlRecurrenceWeekly.Controls.Add(this.chkWeeklySunday);
			this.pnlRecurrenceWeekly.Controls.Add(this.lblWeeklyRecurEvery2);
			this.pnlRecurrenceWeekly.Controls.Add(this.lblWeeklyRecurEvery1);
			resources.ApplyResources(this.pnlRecurrenceWeekly, "pnlRecurrenceWeekly");
			this.pnlRecurrenceWeekly.Name = "pnlRecurrenceWeekly";
			// 
			// edWeeklyRecurEvery
			// 
			resources.ApplyResources(this.edWeeklyRecurEvery, "edWeeklyRecurEvery");
			this.edWeeklyRecurEvery.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edWeeklyRecurEvery.Name = "edWeeklyRecurEvery";
			this.edWeeklyRecurEvery.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edWeeklyRecurEvery.ValueChanged += new System.EventHandler(this.edWeeklyRecurEvery_TextChanged);
			// 
			// chkWeeklySaturday
			// 
			resources.ApplyResources(this.chkWeeklySaturday, "chkWeeklySaturday");
			this.chkWeeklySaturday.Name = "chkWeeklySaturday";
			this.chkWeeklySaturday.UseVisualStyleBackColor = true;
			this.chkWeeklySaturday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklyFriday
			// 
			resources.ApplyResources(this.chkWeeklyFriday, "chkWeeklyFriday");
			this.chkWeeklyFriday.Name = "chkWeeklyFriday";
			this.chkWeeklyFriday.UseVisualStyleBackColor = true;
			this.chkWeeklyFriday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklyThursday
			// 
			resources.ApplyResources(this.chkWeeklyThursday, "chkWeeklyThursday");
			this.chkWeeklyThursday.Name = "chkWeeklyThursday";
			this.chkWeeklyThursday.UseVisualStyleBackColor = true;
			this.chkWeeklyThursday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklyWednesday
			// 
			resources.ApplyResources(this.chkWeeklyWednesday, "chkWeeklyWednesday");
			this.chkWeeklyWednesday.Name = "chkWeeklyWednesday";
			this.chkWeeklyWednesday.UseVisualStyleBackColor = true;
			this.chkWeeklyWednesday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklyTuesday
			// 
			resources.ApplyResources(this.chkWeeklyTuesday, "chkWeeklyTuesday");
			this.chkWeeklyTuesday.Name = "chkWeeklyTuesday";
			this.chkWeeklyTuesday.UseVisualStyleBackColor = true;
			this.chkWeeklyTuesday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklyMonday
			// 
			resources.ApplyResources(this.chkWeeklyMonday, "chkWeeklyMonday");
			this.chkWeeklyMonday.Name = "chkWeeklyMonday";
			this.chkWeeklyMonday.UseVisualStyleBackColor = true;
			this.chkWeeklyMonday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// chkWeeklySunday
			// 
			resources.ApplyResources(this.chkWeeklySunday, "chkWeeklySunday");
			this.chkWeeklySunday.Checked = true;
			this.chkWeeklySunday.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWeeklySunday.Name = "chkWeeklySunday";
			this.chkWeeklySunday.UseVisualStyleBackColor = true;
			this.chkWeeklySunday.CheckedChanged += new System.EventHandler(this.chkWeeklySunday_CheckedChanged);
			// 
			// lblWeeklyRecurEvery2
			// 
			resources.ApplyResources(this.lblWeeklyRecurEvery2, "lblWeeklyRecurEvery2");
			this.lblWeeklyRecurEvery2.Name = "lblWeeklyRecurEvery2";
			// 
			// lblWeeklyRecurEvery1
			// 
			resources.ApplyResources(this.lblWeeklyRecurEvery1, "lblWeeklyRecurEvery1");
			this.lblWeeklyRecurEvery1.Name = "lblWeeklyRecurEvery1";
			// 
			// gbRecurrenceDaily
			// 
			this.gbRecurrenceDaily.Controls.Add(this.pnlRecurrenceDaily);
			resources.ApplyResources(this.gbRecurrenceDaily, "gbRecurrenceDaily");
			this.gbRecurrenceDaily.Name = "gbRecurrenceDaily";
			this.gbRecurrenceDaily.TabStop = false;
			// 
			// pnlRecurrenceDaily
			// 
			this.pnlRecurrenceDaily.Controls.Add(this.edDailyEveryXDay);
			this.pnlRecurrenceDaily.Controls.Add(this.rbDailyEveryWeekday);
			this.pnlRecurrenceDaily.Controls.Add(this.lblDailyEveryXDay);
			this.pnlRecurrenceDaily.Controls.Add(this.rbDailyEveryXDay);
			resources.ApplyResources(this.pnlRecurrenceDaily, "pnlRecurrenceDaily");
			this.pnlRecurrenceDaily.Name = "pnlRecurrenceDaily";
			// 
			// edDailyEveryXDay
			// 
			resources.ApplyResources(this.edDailyEveryXDay, "edDailyEveryXDay");
			this.edDailyEveryXDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edDailyEveryXDay.Name = "edDailyEveryXDay";
			this.edDailyEveryXDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edDailyEveryXDay.ValueChanged += new System.EventHandler(this.edDailyEveryXDay_TextChanged);
			// 
			// rbDailyEveryWeekday
			// 
			resources.ApplyResources(this.rbDailyEveryWeekday, "rbDailyEveryWeekday");
			this.rbDailyEveryWeekday.Name = "rbDailyEveryWeekday";
			this.rbDailyEveryWeekday.TabStop = true;
			this.rbDailyEveryWeekday.UseVisualStyleBackColor = true;
			this.rbDailyEveryWeekday.CheckedChanged += new System.EventHandler(this.rbDailyEveryWeekday_CheckedChanged);
			// 
			// lblDailyEveryXDay
			// 
			resources.ApplyResources(this.lblDailyEveryXDay, "lblDailyEveryXDay");
			this.lblDailyEveryXDay.Name = "lblDailyEveryXDay";
			// 
			// rbDailyEveryXDay
			// 
			resources.ApplyResources(this.rbDailyEveryXDay, "rbDailyEveryXDay");
			this.rbDailyEveryXDay.Checked = true;
			this.rbDailyEveryXDay.Name = "rbDailyEveryXDay";
			this.rbDailyEveryXDay.TabStop = true;
			this.rbDailyEveryXDay.UseVisualStyleBackColor = true;
			this.rbDailyEveryXDay.CheckedChanged += new System.EventHandler(this.rbDailyEveryXDay_CheckedChanged);
			// 
			// gbRecurrenceMonthly
			// 
			this.gbRecurrenceMonthly.Controls.Add(this.pnlRecurrenceMonthly);
			resources.ApplyResources(this.gbRecurrenceMonthly, "gbRecurrenceMonthly");
			this.gbRecurrenceMonthly.Name = "gbRecurrenceMonthly";
			this.gbRecurrenceMonthly.TabStop = false;
			// 
			// pnlRecurrenceMonthly
			// 
			this.pnlRecurrenceMonthly.Controls.Add(this.edMonthlylOfEveryZMonths);
			this.pnlRecurrenceMonthly.Controls.Add(this.edMonthlyEveryYMonths);
			this.pnlRecurrenceMonthly.Controls.Add(this.edMonthlyDayX);
			this.pnlRecurrenceMonthly.Controls.Add(this.lblMonthlyOfEveryZDay2);
			this.pnlRecurrenceMonthly.Controls.Add(this.lblMonthlyOfEveryZDay1);
			this.pnlRecurrenceMonthly.Controls.Add(this.cbMonthlyYOfEvery);
			this.pnlRecurrenceMonthly.Controls.Add(this.cbMonthlyTheX);
			this.pnlRecurrenceMonthly.Controls.Add(this.lblMonthlyDayXOfEveryYMonth2);
			this.pnlRecurrenceMonthly.Controls.Add(this.lblMonthlyDayXOfEveryYMonth1);
			this.pnlRecurrenceMonthly.Controls.Add(this.rbMonthlyThe);
			this.pnlRecurrenceMonthly.Controls.Add(this.rbMonthlyDayXOfEveryYMonth);
			resources.ApplyResources(this.pnlRecurrenceMonthly, "pnlRecurrenceMonthly");
			this.pnlRecurrenceMonthly.Name = "pnlRecurrenceMonthly";
			// 
			// edMonthlylOfEveryZMonths
			// 
			resources.ApplyResources(this.edMonthlylOfEveryZMonths, "edMonthlylOfEveryZMonths");
			this.edMonthlylOfEveryZMonths.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlylOfEveryZMonths.Name = "edMonthlylOfEveryZMonths";
			this.edMonthlylOfEveryZMonths.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlylOfEveryZMonths.ValueChanged += new System.EventHandler(this.edMonthlyDayX_TextChanged);
			// 
			// edMonthlyEveryYMonths
			// 
			resources.ApplyResources(this.edMonthlyEveryYMonths, "edMonthlyEveryYMonths");
			this.edMonthlyEveryYMonths.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlyEveryYMonths.Name = "edMonthlyEveryYMonths";
			this.edMonthlyEveryYMonths.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlyEveryYMonths.ValueChanged += new System.EventHandler(this.edMonthlyDayX_TextChanged);
			// 
			// edMonthlyDayX
			// 
			resources.ApplyResources(this.edMonthlyDayX, "edMonthlyDayX");
			this.edMonthlyDayX.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.edMonthlyDayX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlyDayX.Name = "edMonthlyDayX";
			this.edMonthlyDayX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.edMonthlyDayX.ValueChanged += new System.EventHandler(this.edMonthlyDayX_TextChanged);
			// 
			// lblMonthlyOfEveryZDay2
			// 
			resources.ApplyResources(this.lblMonthlyOfEveryZDay2, "lblMonthlyOfEveryZDay2");
			this.lblMonthlyOfEveryZDay2.Name = "lblMonthlyOfEveryZDay2";
			// 
			// lblMonthlyOfEveryZDay1
			// 
			resources.ApplyResources(this.lblMonthlyOfEveryZDay1, "lblMonthlyOfEveryZDay1");
			this.lblMonthlyOfEveryZDay1.Name = "lblMonthlyOfEveryZDay1";
			// 
			// cbMonthlyYOfEvery
			// 
			this.cbMonthlyYOfEvery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbMonthlyYOfEvery, "cbMonthlyYOfEvery");
			this.cbMonthlyYOfEvery.FormattingEnabled = true;
			this.cbMonthlyYOfEvery.Items.AddRange(new object[] {
            resources.GetString("cbMonthlyYOfEvery.Items"),
            resources.GetString("cbMonthlyYOfEvery.Items1"),
            resources.GetString("cbMonthlyYOfEvery.Items2"),
            resources.GetString("cbMonthlyYOfEvery.Items3"),
            resources.GetString("cbMonthlyYOfEvery.Items4"),
            resources.GetString("cbMonthlyYOfEvery.Items5"),
            resources.GetString("cbMonthlyYOfEvery.Items6"),
            resources.GetString("cbMonthlyYOfEvery.Items7"),
            resources.GetString("cbMonthlyYOfEvery.Items8"),
            resources.GetString("cbMonthlyYOfEvery.Items9")});
			this.cbMonthlyYOfEvery.Name = "cbMonthlyYOfEvery";
			this.cbMonthlyYOfEvery.SelectedIndexChanged += new System.EventHandler(this.edMonthlyDayX_TextChanged);
			// 
			// cbMonthlyTheX
			// 
			this.cbMonthlyTheX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbMonthlyTheX, "cbMonthlyTheX");
			this.cbMonthlyTheX.FormattingEnabled = true;
			this.cbMonthlyTheX.Items.AddRange(new object[] {
            resources.GetString("cbMonthlyTheX.Items"),
            resources.GetString("cbMonthlyTheX.Items1"),
            resources.GetString("cbMonthlyTheX.Items2"),
            resources.GetString("cbMonthlyTheX.Items3"),
            resources.GetString("cbMonthlyTheX.Items4")});
			this.cbMonthlyTheX.Name = "cbMonthlyTheX";
			this.cbMonthlyTheX.SelectedIndexChanged += new System.EventHandler(this.edMonthlyDayX_TextChanged);
			// 
			// lblMonthlyDayXOfEveryYMonth2
			// 
			resources.ApplyResources(this.lblMonthlyDayXOfEveryYMonth2, "lblMonthlyDayXOfEveryYMonth2");
			this.lblMonthlyDayXOfEveryYMonth2.Name = "lblMonthlyDayXOfEveryYMonth2";
			// 
			// lblMonthlyDayXOfEveryYMonth1
			// 
			resources.ApplyResources(this.lblMonthlyDayXOfEveryYMonth1, "lblMonthlyDayXOfEveryYMonth1");
			this.lblMonthlyDayXOfEveryYMonth1.Name = "lblMonthlyDayXOfEveryYMonth1";
			// 
			// rbMonthlyThe
			// 
			resources.ApplyResources(this.rbMonthlyThe, "rbMonthlyThe");
			this.rbMonthlyThe.Name = "rbMonthlyThe";
			this.rbMonthlyThe.TabStop = true;
			this.rbMonthlyThe.UseVisualStyleBackColor = true;
			this.rbMonthlyThe.CheckedChanged += new System.EventHandler(this.rbMonthlyThe_CheckedChanged);
			// 
			// rbMonthlyDayXOfEveryYMonth
			// 
			resources.ApplyResources(this.rbMonthlyDayXOfEveryYMonth, "rbMonthlyDayXOfEveryYMonth");
			this.rbMonthlyDayXOfEveryYMonth.Checked = true;
			this.rbMonthlyDayXOfEveryYMonth.Name = "rbMonthlyDayXOfEveryYMonth";
			this.rbMonthlyDayXOfEveryYMonth.TabStop = true;
			this.rbMonthlyDayXOfEveryYMonth.UseVisualStyleBackColor = true;
			this.rbMonthlyDayXOfEveryYMonth.CheckedChanged += new System.EventHandler(this.rbMonthlyDayXOfEveryYMonth_CheckedChanged);
			// 
			// tmPickerTime
			// 
			this.tmPickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			resources.ApplyResources(this.tmPickerTime, "tmPickerTime");
			this.tmPickerTime.Name = "tmPickerTime";
			this.tmPickerTime.ShowUpDown = true;
			this.tmPickerTime.ValueChanged += new System.EventHandler(this.tmPickerTime_ValueChanged);
			// 
			// lblRecurrAt
			// 
			resources.ApplyResources(this.lblRecurrAt, "lblRecurrAt");
			this.lblRecurrAt.Name = "lblRecurrAt";
			// 
			// cbRecurrence
			// 
			this.cbRecurrence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRecurrence.FormattingEnabled = true;
			this.cbRecurrence.Items.AddRange(new object[] {
            resources.GetString("cbRecurrence.Items"),
            resources.GetString("cbRecurrence.Items1"),
            resources.GetString("cbRecurrence.Items2")});
			resources.ApplyResources(this.cbRecurrence, "cbRecurrence");
			this.cbRecurrence.Name = "cbRecurrence";
			this.cbRecurrence.SelectedIndexChanged += new System.EventHandler(this.cbRecurrence_SelectedIndexChanged);
			// 
			// chkEnableSchedule
			// 
			resources.ApplyResources(this.chkEnableSchedule, "chkEnableSchedule");
			this.chkEnableSchedule.Checked = true;
			this.chkEnableSchedule.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnableSchedule.Name = "chkEnableSchedule";
			this.chkEnableSchedule.UseVisualStyleBackColor = true;
			this.chkEnableSchedule.CheckedChanged += new System.EventHandler(this.chkEnableSchedule_CheckedChanged);
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Controls.Add(this.dtPickerOnce);
			this.pnlMain.Controls.Add(this.tmPickerTimeOnce);
			this.pnlMain.Controls.Add(this.lblRecurrAtOnce);
			this.pnlMain.Controls.Add(this.gbRecurrenceMonthly);
			this.pnlMain.Controls.Add(this.lblRecurrenceText);
			this.pnlMain.Controls.Add(this.gbRecurrenceWeekly);
			this.pnlMain.Controls.Add(this.gbRecurrenceDaily);
			this.pnlMain.Controls.Add(this.chkEnableSchedule);
			this.pnlMain.Controls.Add(this.tmPickerTime);
			this.pnlMain.Controls.Add(this.lblRecurrAt);
			this.pnlMain.Controls.Add(this.cbRecurrence);
			this.pnlMain.Controls.Add(this.rbPattern);
			this.pnlMain.Controls.Add(this.lblRecurPattern);
			this.pnlMain.Controls.Add(this.rbOnlyOnce);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// dtPickerOnce
			// 
			this.dtPickerOnce.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			resources.ApplyResources(this.dtPickerOnce, "dtPickerOnce");
			this.dtPickerOnce.Name = "dtPickerOnce";
			this.dtPickerOnce.ValueChanged += new System.EventHandler(this.tmPickerTime_ValueChanged);
			// 
			// tmPickerTimeOnce
			// 
			this.tmPickerTimeOnce.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			resources.ApplyResources(this.tmPickerTimeOnce, "tmPickerTimeOnce");
			this.tmPickerTimeOnce.Name = "tmPickerTimeOnce";
			this.tmPickerTimeOnce.ShowUpDown = true;
			this.tmPickerTimeOnce.ValueChanged += new System.EventHandler(this.tmPickerTime_ValueChanged);
			// 
			// lblRecurrAtOnce
			// 
			resources.ApplyResources(this.lblRecurrAtOnce, "lblRecurrAtOnce");
			this.lblRecurrAtOnce.Name = "lblRecurrAtOnce";
			// 
			// lblRecurrenceText
			// 
			resources.ApplyResources(this.lblRecurrenceText, "lblRecurrenceText");
			this.lblRecurrenceText.Name = "lblRecurrenceText";
			// 
			// lblRecurPattern
			// 
			resources.ApplyResources(this.lblRecurPattern, "lblRecurPattern");
			this.lblRecurPattern.Name = "lblRecurPattern";
			// 
			// rbPattern
			// 
			resources.ApplyResources(this.rbPattern, "rbPattern");
			this.rbPattern.Name = "rbPattern";
			this.rbPattern.TabStop = true;
			this.rbPattern.UseVisualStyleBackColor = true;
			// 
			// rbOnlyOnce
			// 
			resources.ApplyResources(this.rbOnlyOnce, "rbOnlyOnce");
			this.rbOnlyOnce.Name = "rbOnlyOnce";
			this.rbOnlyOnce.TabStop = true;
			this.rbOnlyOnce.UseVisualStyleBackColor = true;
			this.rbOnlyOnce.CheckedChanged += new System.EventHandler(this.rbOnlyOnce_CheckedChanged);
			// 
			// RecurrenceControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pnlMain);
			this.Name = "RecurrenceControl";
			this.gbRecurrenceWeekly.ResumeLayout(false);
			this.pnlRecurrenceWeekly.ResumeLayout(false);
			this.pnlRecurrenceWeekly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edWeeklyRecurEvery)).EndInit();
			this.gbRecurrenceDaily.ResumeLayout(false);
			this.pnlRecurrenceDaily.ResumeLayout(false);
			this.pnlRecurrenceDaily.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edDailyEveryXDay)).EndInit();
			this.gbRecurrenceMonthly.ResumeLayout(false);
			this.pnlRecurrenceMonthly.ResumeLayout(false);
			this.pnlRecurrenceMonthly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlylOfEveryZMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlyEveryYMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edMonthlyDayX)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkEnableSchedule;
		private System.Windows.Forms.ComboBox cbRecurrence;
		private System.Windows.Forms.DateTimePicker tmPickerTime;
		private System.Windows.Forms.Label lblRecurrAt;
		private System.Windows.Forms.Panel pnlRecurrenceDaily;
		private System.Windows.Forms.RadioButton rbDailyEveryXDay;
		private System.Windows.Forms.RadioButton rbDailyEveryWeekday;
		private System.Windows.Forms.Label lblDailyEveryXDay;
		private System.Windows.Forms.Panel pnlRecurrenceWeekly;
		private System.Windows.Forms.Label lblWeeklyRecurEvery1;
		private System.Windows.Forms.CheckBox chkWeeklySaturday;
		private System.Windows.Forms.CheckBox chkWeeklyFriday;
		private System.Windows.Forms.CheckBox chkWeeklyThursday;
		private System.Windows.Forms.CheckBox chkWeeklyWednesday;
		private System.Windows.Forms.CheckBox chkWeeklyTuesday;
		private System.Windows.Forms.CheckBox chkWeeklyMonday;
		private System.Windows.Forms.CheckBox chkWeeklySunday;
		private System.Windows.Forms.Label lblWeeklyRecurEvery2;
		private System.Windows.Forms.Panel pnlRecurrenceMonthly;
		private System.Windows.Forms.RadioButton rbMonthlyThe;
		private System.Windows.Forms.RadioButton rbMonthlyDayXOfEveryYMonth;
		private System.Windows.Forms.Label lblMonthlyOfEveryZDay2;
		private System.Windows.Forms.Label lblMonthlyOfEveryZDay1;
		private System.Windows.Forms.ComboBox cbMonthlyYOfEvery;
		private System.Windows.Forms.ComboBox cbMonthlyTheX;
		private System.Windows.Forms.Label lblMonthlyDayXOfEveryYMonth2;
		private System.Windows.Forms.Label lblMonthlyDayXOfEveryYMonth1;
		private System.Windows.Forms.GroupBox gbRecurrenceDaily;
		private System.Windows.Forms.GroupBox gbRecurrenceMonthly;
		private System.Windows.Forms.GroupBox gbRecurrenceWeekly;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblRecurrenceText;
		private System.Windows.Forms.NumericUpDown edDailyEveryXDay;
		private System.Windows.Forms.NumericUpDown edMonthlyDayX;
		private System.Windows.Forms.NumericUpDown edMonthlylOfEveryZMonths;
		private System.Windows.Forms.NumericUpDown edMonthlyEveryYMonths;
		private System.Windows.Forms.NumericUpDown edWeeklyRecurEvery;
		private System.Windows.Forms.RadioButton rbOnlyOnce;
		private System.Windows.Forms.Label lblRecurPattern;
		private System.Windows.Forms.RadioButton rbPattern;
		private System.Windows.Forms.DateTimePicker tmPickerTimeOnce;
		private System.Windows.Forms.Label lblRecurrAtOnce;
		private System.Windows.Forms.DateTimePicker dtPickerOnce;
		#endregion
	}
}
