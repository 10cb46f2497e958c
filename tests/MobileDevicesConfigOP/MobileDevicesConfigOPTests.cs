/*
 * Checks how a management source turns its recurrence into stored strings and back, and what
 * happens to stored times that cannot be read. It also checks how accounts and sources compare and
 * clone. Source builds one fixed weekly source, so the stored forms can be checked against known
 * values.
 */
using System;
using System.Collections.Generic;
using CrmiModuleLib;
using HubBetweenProducts.Interfaces;
using MobileDevicesConfigOP;
using Xunit;

namespace Tests.MobileDevicesConfigOP
{
    public class MobileDevicesConfigOPTests
    {
        private static ManagementSource Source(params Account[] accounts)
        {
            var recurrence = new RecurrenceClass
            {
                Enabled = true,
                Type = RecurrenceType.WEEKLY,
                Time = new DateTime(2024, 1, 1, 14, 30, 5),
                WeeklyPeriod = 2,
                WeeklyDays = "0100100",
                RunOnceDateTime = new DateTime(2025, 7, 4),
                ForcedOccurNow = true
            };
            var credential = new CredentialClass { Username = "admin", Password = "pw" };
            return new ManagementSource(1, "mail.example.test", credential, 22, recurrence, false, new List<Account>(accounts));
        }

        [Fact]
        public void ASourceScheduleIsStoredInvariantlyAndConvertsBackToARecurrence()
        {
            var source = Source();
            // The time is stored as HH:mm:ss (14:30:05), the run-once date as yyyyMMdd (20250704)
            // and the forced flag as 1; a type of 1 shows as the Exchange text.
            Assert.Equal(("Microsoft Exchange Server", "14:30:05", "20250704", 1), (source.typeText, source.schedule.Time, source.schedule.RunOnce.date, source.schedule.ForceOccurNow));

            // Converting back restores the weekly days, period and forced flag; for Time, only the
            // time of day is checked.
            var recurrence = ManagementSource.CreateRecurrenceFromRecurrenceData(source.schedule);
            Assert.Equal((RecurrenceType.WEEKLY, "0100100", 2, true), (recurrence.Type, recurrence.WeeklyDays, recurrence.WeeklyPeriod, recurrence.ForcedOccurNow));
            Assert.Equal(new TimeSpan(14, 30, 5), recurrence.Time.TimeOfDay);
            Assert.Equal(new DateTime(2025, 7, 4), recurrence.RunOnceDateTime);
        }

        [Fact]
        public void UnreadableScheduleTimesFallBackInsteadOfThrowing()
        {
            var data = new RecurrenceData { Time = "not a time" };
            // This date is not in the yyyyMMdd form that the stored schedule uses.
            data.RunOnce.date = "2025-07-04";

            var recurrence = ManagementSource.CreateRecurrenceFromRecurrenceData(data);

            // A time that cannot be parsed becomes the current time, so it must fall within the
            // minute before the assertion.
            Assert.InRange(recurrence.Time, DateTime.Now.AddMinutes(-1), DateTime.Now);
            // Not in the invariant run-once format, but readable as a plain date.
            Assert.Equal(new DateTime(2025, 7, 4), recurrence.RunOnceDateTime);
        }

        [Fact]
        public void AccountsAndSourcesCompareOnTheirOwnFields()
        {
            var unnamed = new Account(null, true, "", null, "");
            // A null or empty name and an empty full name show as "-", and a null department shows
            // as "N/A".
            Assert.Equal(("-", "-", "N/A"), (unnamed.Name, unnamed.Fullname, unnamed.Department));
            // Equals matches this account to one with an empty name and the same managed flag,
            // even though the other fields differ.
            Assert.True(unnamed.Equals(new Account("", true, "Someone", "IT", "Boss")));

            var source = Source(new Account("bob", true));
            var clone = (ManagementSource)source.Clone();
            // Clone copies the account items too: changing the clone's account leaves the source's
            // account untouched, and the two sources then compare unequal.
            clone.managedAccounts[0].IsManaged = false;
            Assert.True(source.managedAccounts[0].IsManaged);
            Assert.False(source.Equals(clone));
            clone.managedAccounts[0].IsManaged = true;
            Assert.True(source.Equals(clone));

            // A missing credential makes the comparison throw inside, which counts as different.
            clone.credential = null;
            Assert.False(source.Equals(clone));
        }
    }
}
