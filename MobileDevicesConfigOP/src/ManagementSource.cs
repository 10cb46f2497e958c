/*
 * Describes a source that supplies managed accounts: a type index into a fixed list of names, a
 * server, a credential, an SSH port, a schedule and the accounts it manages. The schedule is kept
 * as a RecurrenceData whose times are strings. The full constructor flattens an IRecurrence into
 * it through UpdateSchedule, using invariant-culture formats, and the static
 * CreateRecurrenceFromRecurrenceData rebuilds a Recurrence by parsing those strings back. Clone
 * copies the account list, and Equals compares the fields one at a time, checking the account
 * lists by position.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using HubBetweenProducts.Interfaces;
using CrmiModuleLib;
namespace MobileDevicesConfigOP
{
    public class ManagementSource : IEquatable<ManagementSource>, ICloneable
    {
   
        /// <summary>
        /// This is an index into typeList, where 0 means "Unknown".
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// A type outside 0 to 4 makes the list indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public string typeText
        {
            get
            {
                return typeList[type];
            }
        }

        public string server { get; set; }

         
        public bool automaticallyManageNewAccounts { get; set; }

        public List<Account> managedAccounts { get; set; }

        public RecurrenceData schedule { get; set; }

        
        /// <summary>
        /// This is a public field rather than a property. MemberwiseClone copies only its
        /// reference, so a clone shares the same credential object.
        /// </summary>
        public Credential credential;

        public bool isScanned { get; set; }

        public int SSHPort { get; set; }

        readonly List<string> typeList = new List<string>() { "Unknown", "Microsoft Exchange Server", 
            "Microsoft Office 365", "Google Apps for Business", "Apple Profile Manager" };

        public ManagementSource()
        {
            type = 0;
            server = string.Empty;
            // A fresh credential object means EqualsCredentials can read its members. A null
            // credential would make it throw, and Equals would then return false.
            credential = new CredentialClass();
            automaticallyManageNewAccounts = true;
            managedAccounts = new List<Account>();
            schedule = new RecurrenceData();
            isScanned = false;
        }

        /// <summary>
        /// Every account in the caller's list is cloned into a new list, so later changes to that
        /// list or its accounts don't reach this source. A null managedAccounts argument throws in
        /// the foreach.
        /// </summary>
        public ManagementSource(int type,
            string server, 
            Credential credential, 
            int sshPort,
            IRecurrence recurrence,
            bool automaticallyManageNewAccounts, 
            List<Account> managedAccounts)
        {
            this.type = type;
            this.server = server;
            this.credential = credential;
            SSHPort = sshPort;

            this.managedAccounts = new List<Account>();
            // The schedule object must exist before UpdateSchedule writes into its fields. The
            // recurrence argument is read without a null check.
            schedule = new RecurrenceData();
            UpdateSchedule(recurrence);
            this.automaticallyManageNewAccounts = automaticallyManageNewAccounts;
            foreach (Account account in managedAccounts)
                this.managedAccounts.Add(account.Clone() as Account);

            isScanned = false;
        }

        /// <summary>
        /// Performs the reverse of UpdateSchedule. Enum values are cast back from ints, and each
        /// string date is parsed back into a DateTime.
        /// </summary>
        public static Recurrence CreateRecurrenceFromRecurrenceData(RecurrenceData recurrenceData)
        {
            Recurrence recurrence = new RecurrenceClass();

            recurrence.Enabled = recurrenceData.Enabled;

            recurrence.Type = (RecurrenceType)(recurrenceData.Type);


            DateTime localTime;
            // UpdateSchedule writes Time in TIME_FORMAT with the invariant culture, so the exact
            // parse handles data it produced. Other text is tried with the current culture, and if
            // that fails too the current time is used.
            if (!DateTime.TryParseExact(recurrenceData.Time,
                                        DateFormats.TIME_FORMAT,
                                        DateTimeFormatInfo.InvariantInfo,
                                        DateTimeStyles.None,
                                        out localTime))
            {
                //Invariant parse failed, just use current locale
                //and hope for the best
                if (!DateTime.TryParse(recurrenceData.Time, out localTime))
                {
                    //Ok you lost it.. Just use current time then....
                    localTime = DateTime.Now;
                }
            }
            recurrence.Time = localTime;

            recurrence.DailyPeriod = recurrenceData.Daily.period;

            recurrence.WeeklyPeriod = recurrenceData.Weekly.period;
            recurrence.WeeklyDays = recurrenceData.Weekly.days;

            recurrence.MonthlyExactDayDay = recurrenceData.MonthlyExactDay.day;
            recurrence.MonthlyExactDayPeriod = recurrenceData.MonthlyExactDay.period;

            recurrence.MonthlyOrdinalDayOrdinal = recurrenceData.MonthlyOrdinalDay.ordinal;
            recurrence.MonthlyOrdinalDayDayName = recurrenceData.MonthlyOrdinalDay.dayName;
            recurrence.MonthlyOrdinalDayPeriod = recurrenceData.MonthlyOrdinalDay.period;

            // The run-once date goes through the same fallback steps with RUNONCE_FORMAT, reusing
            // localTime. LastDate is not copied back into the Recurrence.
            if (!DateTime.TryParseExact(recurrenceData.RunOnce.date, 
                                        DateFormats.RUNONCE_FORMAT, 
                                        DateTimeFormatInfo.InvariantInfo, 
                                        DateTimeStyles.None, 
                                        out localTime))
            {
                //unable to parse using RUNONCE_FORMAT preferred Locale,
                //try parsing in regular format (current locale)
                if (!DateTime.TryParse(recurrenceData.RunOnce.date, out localTime))
                {
                    //Ok you lost it.. just use the current time then....
                    localTime = DateTime.Now;
                }
            }
            // The following flag is stored as an int, and only the value 1 maps to true.
            recurrence.RunOnceDateTime = localTime;

            // handle forcedOccurNow
            recurrence.ForcedOccurNow = (recurrenceData.ForceOccurNow == 1) ? true : false;
   
            return recurrence;
        }

        /// <summary>
        /// After this runs, the clone has its own cloned accounts. Its credential reference matches
        /// the original's, and so does its schedule, because the original's schedule is assigned at
        /// the end.
        /// </summary>
        public object Clone()
        {
            ManagementSource mgtSource = MemberwiseClone() as ManagementSource;

            mgtSource.managedAccounts = new List<Account>();
            foreach (Account account in managedAccounts)
                mgtSource.managedAccounts.Add(account.Clone() as Account);

            mgtSource.schedule = new RecurrenceData();
            mgtSource.schedule = schedule;

            return mgtSource;
        }

        /// <summary>
        /// Fields are compared in a fixed order, and isEqual stays true unless a branch clears it.
        /// Any exception, such as one from a null credential, gives false. The same accounts listed
        /// in a different order compare as unequal.
        /// </summary>
        public bool Equals(ManagementSource other)
        {
            bool isEqual = true;
            try
            {
                if (other == null)
                    isEqual = false;
                else if (type != other.type)
                    isEqual = false;
                else if (server != other.server)
                    isEqual = false;
                else if (schedule != other.schedule)
                    isEqual = false;
                else if (!EqualsCredentials(credential, other.credential))
                    isEqual = false;
                else if (automaticallyManageNewAccounts != other.automaticallyManageNewAccounts)
                    isEqual = false;
                else if (managedAccounts == null && other.managedAccounts != null)
                    isEqual = false;
                else if (managedAccounts != null && other.managedAccounts == null)
                    isEqual = false;
                else if (managedAccounts != null && other.managedAccounts != null
                         && managedAccounts.Count != other.managedAccounts.Count)
                    isEqual = false;
                else if (managedAccounts != null && other.managedAccounts != null)
                {
                    // The counts are already known to be equal here, so indexing
                    // other.managedAccounts stays in range.
                    for (int i = 0; i < managedAccounts.Count; i++)
                    {
                        if (!managedAccounts[i].Equals(other.managedAccounts[i]))
                            isEqual = false;
                    }
                }
                else if (isScanned != other.isScanned)
                    isEqual = false;
                else if (SSHPort != other.SSHPort)
                    isEqual = false;
            }
            catch (Exception) 
            {
                isEqual = false;
            }

            return isEqual;
        }

        /// <summary>
        /// Compares the type, the per-computer flag, the username and the password. Both arguments
        /// are dereferenced without null checks, so a null throws to the caller.
        /// </summary>
        private bool EqualsCredentials(Credential c1, Credential c2)
        {
            bool isEqual = true;

            if (c1.Type != c2.Type)
                isEqual = false;
            else if (c1.UsePerComputerCredential != c2.UsePerComputerCredential)
                isEqual = false;
            else if (c1.Username != c2.Username)
                isEqual = false;
            else if (c1.Password != c2.Password)
                isEqual = false;

            return isEqual;
        }

        /// <summary>
        /// Copies each recurrence member into schedule, formatting dates and times with the
        /// invariant culture so that CreateRecurrenceFromRecurrenceData can parse them back
        /// exactly.
        /// </summary>
        private void UpdateSchedule(IRecurrence recurrence)
        {
            schedule.Enabled = recurrence.Enabled;
            schedule.Type = (int)recurrence.Type;
            schedule.LastDate = recurrence.LastDateTime.ToString(DateFormats.LAST_DATE_FORMAT, DateTimeFormatInfo.InvariantInfo);
            schedule.Time = recurrence.Time.ToString(DateFormats.TIME_FORMAT, DateTimeFormatInfo.InvariantInfo);
            schedule.Daily.period = recurrence.DailyPeriod;
            schedule.Weekly.period = recurrence.WeeklyPeriod;
            schedule.Weekly.days = recurrence.WeeklyDays;
            schedule.MonthlyExactDay.day = recurrence.MonthlyExactDayDay;
            schedule.MonthlyExactDay.period = recurrence.MonthlyExactDayPeriod;
            schedule.MonthlyOrdinalDay.ordinal = recurrence.MonthlyOrdinalDayOrdinal;
            schedule.MonthlyOrdinalDay.dayName = recurrence.MonthlyOrdinalDayDayName;
            schedule.MonthlyOrdinalDay.period = recurrence.MonthlyOrdinalDayPeriod;
            schedule.RunOnce.date = recurrence.RunOnceDateTime.ToString(DateFormats.RUNONCE_FORMAT, DateTimeFormatInfo.InvariantInfo);
            // The bool is stored as 1 or 0, which matches the check for the value 1 when reading
            // it back.
            schedule.ForceOccurNow = recurrence.ForcedOccurNow ? 1 : 0;
        }
    }
}
