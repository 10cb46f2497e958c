// Stand-in for the native scanning engine's configuration COM library (CrmiModuleLib, older
// interop name CRMIMODULELib): scheduled scans, scheduled reports, program updates settings and
// recurrences. They keep the schedules that are set; nothing here runs a scan or a download.
using System;
using System.Runtime.InteropServices;

#if CRMIMODULELIB
namespace CRMIMODULELib
#else
namespace CrmiModuleLib
#endif
{
    public enum Scheduledrecurrencetypes { SCHEDULED_DAILY = 0 }

    /// <summary>
    /// Scheduled scans by id: target name, computer values, data values, deployment options,
    /// credentials and recurrence of each, plus the mail and storage settings of the alerts.
    /// </summary>
    public interface IScheduleScanConfig
    {
        void AddComputer(string name, ref uint id);
        void AddComputer(string name, out uint id, bool byOut = true);
        void MoveToId(uint id, out string name);
        void GetFirst(out string name, out uint id);
        void GetFirst(out string name, ref uint id, bool byRef = true);
        void GetNext(ref string name, ref uint id);
        void GetNext(out string name, out uint id, bool byOut = true);
        void GetNext(out string name, ref uint id, bool byOut = true, bool byRef = true);
        void GetComputerValue(uint id, string name, ref string value, bool byRef = true);
        void GetComputerValue(uint id, string name, out string value);
        void SetComputerValue(uint id, string name, string value);
        void GetDataValue(uint id, string property, string attribute, out string value);
        void SetDataValue(uint id, string property, string attribute, string value);
        void GetDeploymentOption(uint id, string name, out string value);
        void SetDeploymentOption(uint id, string name, string value);
        void GetData1(string key, uint id, out string value);
        void SetData1(string key, uint id, string value);
        void GetData2(string key, uint id, out string value);
        void SetData2(string key, uint id, string value);
        void GetData1Id(uint id, out string value);
        void SetData1Id(uint id, string value);
        void GetData2Id(uint id, out string value);
        void SetData2Id(uint id, string value);
        void GetData3(uint id, out string value);
        void SetData3(uint id, string value);
        void GetData4(uint id, out string value);
        void SetData4(uint id, string value);
        void GetRecurrenceType(uint id, out int type);
        void SetRecurrenceType(uint id, int type);
        void GetDailyRecurrencePeriodDay(uint id, out int days);
        void SetDailyRecurrencePeriodDay(uint id, int days);
        void GetWeeklyRecurrence(uint id, out int weeks, out string days);
        void SetWeeklyRecurrence(uint id, int weeks, string days);
        void GetMonthlyRecurrenceExactDay(uint id, out int day, out int months);
        void SetMonthlyRecurrenceExactDay(uint id, int day, int months);
        void GetMonthlyRecurrenceOrdinalDay(uint id, out int ordinal, out int day, out int months);
        void SetMonthlyRecurrenceOrdinalDay(uint id, int ordinal, int day, int months);
        string GetRecurrenceDate(uint id);
        void SetRecurrenceDate(uint id, string value);
        string GetRecurrenceTime(uint id);
        void SetRecurrenceTime(uint id, string value);
        string GetRecurrenceRunOnceDateTime(uint id);
        void SetRecurrenceRunOnceDateTime(uint id, string value);
        string GetRecurrenceForcedLastDateTime(uint id);
        void SetRecurrenceForcedLastDateTime(uint id, string value);
        int GetRecurrenceForcedOccurNow(uint id);
        void SetRecurrenceForcedOccurNow(uint id, int value);
        int GetReportingOptions_EmailReport(uint id);
        void SetReportingOptions_EmailReport(uint id, int value);
        int GetReportingOptions_IncludeComparison(uint id);
        void SetReportingOptions_IncludeComparison(uint id, int value);
        int GetReportingOptions_IncludeFullResults(uint id);
        void SetReportingOptions_IncludeFullResults(uint id, int value);
        string GetReportingOptions_SaveDirectory(uint id);
        void SetReportingOptions_SaveDirectory(uint id, string value);
        int GetReportingOptions_SaveReport(uint id);
        void SetReportingOptions_SaveReport(uint id, int value);
        string GetProperty(string name);
        void SetProperty(string name, string value);
        string MailTo { get; set; }
        string MailCc { get; set; }
        string MailFrom { get; set; }
        string MailServer { get; set; }
        int MailPort { get; set; }
        string MailUser { get; set; }
        string MailPassword { get; set; }
        bool MailAuthentication { get; set; }
        bool MailSslTlsEncryptedConnection { get; set; }
        string StorageDirectory { get; set; }
        string HtmlStorageDirectory { get; set; }
        int SaveResults { get; set; }
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("F20D3B66-98EB-4015-9FF6-FCC0D7DCC7BB"), CoClass(typeof(ScheduleScanConfigClass))] public interface ScheduleScanConfig : IScheduleScanConfig { }
    public class ScheduleScanConfigClass : ConfigStore, ScheduleScanConfig
    {
        public ScheduleScanConfigClass() : base("schedulescan", true) { }
        static string K(uint id) => id.ToString();
        public void AddComputer(string name, ref uint id)
        {
            id = (uint)NewId("scan");
            Set(name, "scan", K(id), "name");
        }
        public void MoveToId(uint id, out string name) => name = Has("scan", K(id), "name") ? Get("scan", K(id), "name") : null;
        public void GetFirst(out string name, out uint id) => Walk(First("s", "scan"), out name, out id);
        public void GetNext(ref string name, ref uint id) => Walk(Next("s", "scan"), out name, out id);
        public void AddComputer(string name, out uint id, bool byOut = true)
        {
            id = 0;
            AddComputer(name, ref id);
        }
        public void GetNext(out string name, out uint id, bool byOut = true) => Walk(Next("s", "scan"), out name, out id);
        public void GetFirst(out string name, ref uint id, bool byRef = true) => Walk(First("s", "scan"), out name, out id);
        public void GetNext(out string name, ref uint id, bool byOut = true, bool byRef = true) => Walk(Next("s", "scan"), out name, out id);
        public void GetComputerValue(uint id, string name, ref string value, bool byRef = true) => value = Get("scan", K(id), "computer", name);
        void Walk(string key, out string name, out uint id)
        {
            id = key == null ? 0 : uint.Parse(key);
            name = key == null ? null : Get("scan", key, "name");
        }
        public void GetComputerValue(uint id, string name, out string value) => value = Get("scan", K(id), "computer", name);
        public void SetComputerValue(uint id, string name, string value) => Set(value, "scan", K(id), "computer", name);
        public void GetDataValue(uint id, string property, string attribute, out string value) => value = Get("scan", K(id), "data", property, attribute);
        public void SetDataValue(uint id, string property, string attribute, string value) => Set(value, "scan", K(id), "data", property, attribute);
        public void GetDeploymentOption(uint id, string name, out string value) => value = Get("scan", K(id), "deployment", name);
        public void SetDeploymentOption(uint id, string name, string value) => Set(value, "scan", K(id), "deployment", name);
        public void GetData1(string key, uint id, out string value) => value = Get("scan", K(id), "Data1");
        public void SetData1(string key, uint id, string value) => Set(value, "scan", K(id), "Data1");
        public void GetData2(string key, uint id, out string value) => value = Get("scan", K(id), "Data2");
        public void SetData2(string key, uint id, string value) => Set(value, "scan", K(id), "Data2");
        public void GetData1Id(uint id, out string value) => value = Get("scan", K(id), "Data1Id");
        public void SetData1Id(uint id, string value) => Set(value, "scan", K(id), "Data1Id");
        public void GetData2Id(uint id, out string value) => value = Get("scan", K(id), "Data2Id");
        public void SetData2Id(uint id, string value) => Set(value, "scan", K(id), "Data2Id");
        public void GetData3(uint id, out string value) => value = Get("scan", K(id), "Data3");
        public void SetData3(uint id, string value) => Set(value, "scan", K(id), "Data3");
        public void GetData4(uint id, out string value) => value = Get("scan", K(id), "Data4");
        public void SetData4(uint id, string value) => Set(value, "scan", K(id), "Data4");
        public void GetRecurrenceType(uint id, out int type) => type = GetInt("scan", K(id), "RecurrenceType");
        public void SetRecurrenceType(uint id, int type) => Set(type, "scan", K(id), "RecurrenceType");
        public void GetDailyRecurrencePeriodDay(uint id, out int days) => days = GetInt("scan", K(id), "DailyDays");
        public void SetDailyRecurrencePeriodDay(uint id, int days) => Set(days, "scan", K(id), "DailyDays");
        public void GetWeeklyRecurrence(uint id, out int weeks, out string days)
        {
            weeks = GetInt("scan", K(id), "WeeklyPeriod");
            days = Get("scan", K(id), "WeeklyDays");
        }
        public void SetWeeklyRecurrence(uint id, int weeks, string days)
        {
            Set(weeks, "scan", K(id), "WeeklyPeriod");
            Set(days, "scan", K(id), "WeeklyDays");
        }
        public void GetMonthlyRecurrenceExactDay(uint id, out int day, out int months)
        {
            day = GetInt("scan", K(id), "ExactDay");
            months = GetInt("scan", K(id), "ExactDayMonths");
        }
        public void SetMonthlyRecurrenceExactDay(uint id, int day, int months)
        {
            Set(day, "scan", K(id), "ExactDay");
            Set(months, "scan", K(id), "ExactDayMonths");
        }
        public void GetMonthlyRecurrenceOrdinalDay(uint id, out int ordinal, out int day, out int months)
        {
            ordinal = GetInt("scan", K(id), "Ordinal");
            day = GetInt("scan", K(id), "OrdinalDay");
            months = GetInt("scan", K(id), "OrdinalMonths");
        }
        public void SetMonthlyRecurrenceOrdinalDay(uint id, int ordinal, int day, int months)
        {
            Set(ordinal, "scan", K(id), "Ordinal");
            Set(day, "scan", K(id), "OrdinalDay");
            Set(months, "scan", K(id), "OrdinalMonths");
        }
        public string GetRecurrenceDate(uint id) => Get("scan", K(id), "RecurrenceDate");
        public void SetRecurrenceDate(uint id, string value) => Set(value, "scan", K(id), "RecurrenceDate");
        public string GetRecurrenceTime(uint id) => Get("scan", K(id), "RecurrenceTime");
        public void SetRecurrenceTime(uint id, string value) => Set(value, "scan", K(id), "RecurrenceTime");
        public string GetRecurrenceRunOnceDateTime(uint id) => Get("scan", K(id), "RunOnce");
        public void SetRecurrenceRunOnceDateTime(uint id, string value) => Set(value, "scan", K(id), "RunOnce");
        public string GetRecurrenceForcedLastDateTime(uint id) => Get("scan", K(id), "ForcedLast");
        public void SetRecurrenceForcedLastDateTime(uint id, string value) => Set(value, "scan", K(id), "ForcedLast");
        public int GetRecurrenceForcedOccurNow(uint id) => GetInt("scan", K(id), "ForcedOccurNow");
        public void SetRecurrenceForcedOccurNow(uint id, int value) => Set(value, "scan", K(id), "ForcedOccurNow");
        public int GetReportingOptions_EmailReport(uint id) => GetInt("scan", K(id), "EmailReport");
        public void SetReportingOptions_EmailReport(uint id, int value) => Set(value, "scan", K(id), "EmailReport");
        public int GetReportingOptions_IncludeComparison(uint id) => GetInt("scan", K(id), "IncludeComparison");
        public void SetReportingOptions_IncludeComparison(uint id, int value) => Set(value, "scan", K(id), "IncludeComparison");
        public int GetReportingOptions_IncludeFullResults(uint id) => GetInt("scan", K(id), "IncludeFullResults");
        public void SetReportingOptions_IncludeFullResults(uint id, int value) => Set(value, "scan", K(id), "IncludeFullResults");
        public string GetReportingOptions_SaveDirectory(uint id) => Get("scan", K(id), "SaveDirectory");
        public void SetReportingOptions_SaveDirectory(uint id, string value) => Set(value, "scan", K(id), "SaveDirectory");
        public int GetReportingOptions_SaveReport(uint id) => GetInt("scan", K(id), "SaveReport");
        public void SetReportingOptions_SaveReport(uint id, int value) => Set(value, "scan", K(id), "SaveReport");
        public string GetProperty(string name) => Get("property", name);
        public void SetProperty(string name, string value) => Set(value, "property", name);
        public string MailTo { get => Get(nameof(MailTo)); set => Set(value, nameof(MailTo)); }
        public string MailCc { get => Get(nameof(MailCc)); set => Set(value, nameof(MailCc)); }
        public string MailFrom { get => Get(nameof(MailFrom)); set => Set(value, nameof(MailFrom)); }
        public string MailServer { get => Get(nameof(MailServer)); set => Set(value, nameof(MailServer)); }
        public int MailPort { get => GetInt(nameof(MailPort)); set => Set(value, nameof(MailPort)); }
        public string MailUser { get => Get(nameof(MailUser)); set => Set(value, nameof(MailUser)); }
        public string MailPassword { get => Get(nameof(MailPassword)); set => Set(value, nameof(MailPassword)); }
        public bool MailAuthentication { get => GetBool(nameof(MailAuthentication)); set => Set(value, nameof(MailAuthentication)); }
        public bool MailSslTlsEncryptedConnection { get => GetBool(nameof(MailSslTlsEncryptedConnection)); set => Set(value, nameof(MailSslTlsEncryptedConnection)); }
        public string StorageDirectory { get => Get(nameof(StorageDirectory)); set => Set(value, nameof(StorageDirectory)); }
        public string HtmlStorageDirectory { get => Get(nameof(HtmlStorageDirectory)); set => Set(value, nameof(HtmlStorageDirectory)); }
        public int SaveResults { get => GetInt(nameof(SaveResults)); set => Set(value, nameof(SaveResults)); }
        public void SaveUpdates() => Commit();
    }

    /// <summary>
    /// Scheduled reports by id with their values, targets (the current one is read by
    /// GetTargetValue) and recurrence; general options shared by all reports.
    /// </summary>
    public interface IScheduledReportsConfig
    {
        void Add(string id);
        bool Open(string id);
        void Delete(string id);
        void First(ref string id);
        void First(out string id, bool byOut = true);
        void Next(ref string id);
        string GetValue(string name);
        void SetValue(string name, string value);
        string GetGeneralOption(string name);
        void SetGeneralOption(string name, string value);
        string TargetFilterID { get; set; }
        void AddTarget(string target);
        void DeleteTarget(string target);
        void FirstTarget(out string target);
        void NextTarget(ref string target);
        string GetTargetValue(string name);
        void SetTargetValue(string name, string value);
        bool RecurrenceEnabled { get; set; }
        int RecurrenceForcedOccurNow { get; set; }
        string RecurrenceLastDate { get; set; }
        string RecurrenceTime { get; set; }
        int RecurrenceType { get; set; }
        int GetRecurrenceDaily();
        void SetRecurrenceDaily(int days);
        void GetRecurrenceWeekly(ref int weeks, ref string days);
        void GetRecurrenceWeekly(out int weeks, out string days, bool byOut = true);
        void SetRecurrenceWeekly(int weeks, string days);
        void GetRecurrenceMonthlyExactDay(ref int day, ref int months);
        void GetRecurrenceMonthlyExactDay(out int day, out int months, bool byOut = true);
        void SetRecurrenceMonthlyExactDay(int day, int months);
        void GetRecurrenceMonthlyOrdinalDay(ref int ordinal, ref int day, ref int months);
        void GetRecurrenceMonthlyOrdinalDay(out int ordinal, out int day, out int months, bool byOut = true);
        void SetRecurrenceMonthlyOrdinalDay(int ordinal, int day, int months);
        string GetRecurrenceRunOnce();
        void SetRecurrenceRunOnce(string date);
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("CB455295-49B1-4682-910F-4D0415500E2C"), CoClass(typeof(ScheduledReportsConfigClass))] public interface ScheduledReportsConfig : IScheduledReportsConfig { }
    public class ScheduledReportsConfigClass : ConfigStore, ScheduledReportsConfig
    {
        string report = "", target = "";
        public ScheduledReportsConfigClass() : base("repsscheduled", false) { }
        public void Add(string id)
        {
            report = id ?? "";
            Set(report, "report", report, "id");
        }
        public bool Open(string id)
        {
            if (!Has("report", id ?? "", "id")) return false;
            report = id;
            return true;
        }
        public void Delete(string id) => Remove("report", id ?? "");
        public void First(ref string id) => id = report = First("r", "report") ?? "";
        public void Next(ref string id) => id = report = Next("r", "report") ?? "";
        public void First(out string id, bool byOut = true) => id = report = First("r", "report") ?? "";
        public void GetRecurrenceWeekly(out int weeks, out string days, bool byOut = true)
        {
            weeks = 0;
            days = null;
            GetRecurrenceWeekly(ref weeks, ref days);
        }
        public void GetRecurrenceMonthlyExactDay(out int day, out int months, bool byOut = true)
        {
            day = months = 0;
            GetRecurrenceMonthlyExactDay(ref day, ref months);
        }
        public void GetRecurrenceMonthlyOrdinalDay(out int ordinal, out int day, out int months, bool byOut = true)
        {
            ordinal = day = months = 0;
            GetRecurrenceMonthlyOrdinalDay(ref ordinal, ref day, ref months);
        }
        /// <summary>A report's ID is the one it was added or opened under, unless a value of that name was set.</summary>
        public string GetValue(string name) => name == "ID" && !Has("report", report, "value", name) ? report : Get("report", report, "value", name);
        public void SetValue(string name, string value) => Set(value, "report", report, "value", name);
        public string GetGeneralOption(string name) => Get("option", name);
        public void SetGeneralOption(string name, string value) => Set(value, "option", name);
        public string TargetFilterID { get => Get("report", report, nameof(TargetFilterID)); set => Set(value, "report", report, nameof(TargetFilterID)); }
        public void AddTarget(string target)
        {
            this.target = target ?? "";
            Set(this.target, "report", report, "target", this.target, "id");
        }
        public void DeleteTarget(string target) => Remove("report", report, "target", target ?? "");
        public void FirstTarget(out string target) => target = this.target = First("t", "report", report, "target");
        public void NextTarget(ref string target) => target = this.target = Next("t", "report", report, "target");
        public string GetTargetValue(string name) => Get("report", report, "target", target ?? "", name);
        public void SetTargetValue(string name, string value) => Set(value, "report", report, "target", target ?? "", name);
        public bool RecurrenceEnabled { get => GetBool("report", report, "Enabled"); set => Set(value, "report", report, "Enabled"); }
        public int RecurrenceForcedOccurNow { get => GetInt("report", report, "ForcedOccurNow"); set => Set(value, "report", report, "ForcedOccurNow"); }
        public string RecurrenceLastDate { get => Get("report", report, "LastDate"); set => Set(value, "report", report, "LastDate"); }
        public string RecurrenceTime { get => Get("report", report, "Time"); set => Set(value, "report", report, "Time"); }
        public int RecurrenceType { get => GetInt("report", report, "Type"); set => Set(value, "report", report, "Type"); }
        public int GetRecurrenceDaily() => GetInt("report", report, "DailyDays");
        public void SetRecurrenceDaily(int days) => Set(days, "report", report, "DailyDays");
        public void GetRecurrenceWeekly(ref int weeks, ref string days)
        {
            weeks = GetInt("report", report, "WeeklyPeriod");
            days = Get("report", report, "WeeklyDays");
        }
        public void SetRecurrenceWeekly(int weeks, string days)
        {
            Set(weeks, "report", report, "WeeklyPeriod");
            Set(days, "report", report, "WeeklyDays");
        }
        public void GetRecurrenceMonthlyExactDay(ref int day, ref int months)
        {
            day = GetInt("report", report, "ExactDay");
            months = GetInt("report", report, "ExactDayMonths");
        }
        public void SetRecurrenceMonthlyExactDay(int day, int months)
        {
            Set(day, "report", report, "ExactDay");
            Set(months, "report", report, "ExactDayMonths");
        }
        public void GetRecurrenceMonthlyOrdinalDay(ref int ordinal, ref int day, ref int months)
        {
            ordinal = GetInt("report", report, "Ordinal");
            day = GetInt("report", report, "OrdinalDay");
            months = GetInt("report", report, "OrdinalMonths");
        }
        public void SetRecurrenceMonthlyOrdinalDay(int ordinal, int day, int months)
        {
            Set(ordinal, "report", report, "Ordinal");
            Set(day, "report", report, "OrdinalDay");
            Set(months, "report", report, "OrdinalMonths");
        }
        public string GetRecurrenceRunOnce() => Get("report", report, "RunOnce");
        public void SetRecurrenceRunOnce(string date) => Set(date, "report", report, "RunOnce");
    }

    /// <summary>
    /// Program updates settings: startup checks, packages and their options, named properties
    /// and the update recurrence. Downloads are the update service's, not this object's.
    /// </summary>
    public interface UpdatesConfig
    {
        int CheckForNewBuildsAtStartup { get; set; }
        int CheckForUpdatesAtStartup { get; set; }
        int UseAlternativeUrl { get; set; }
        string GetProperty(string name);
        void SetProperty(string name, string value);
        void GetFirstPackage(ref string name);
        void GetFirstPackage(out string name, bool byOut = true);
        void GetNextPackage(ref string name);
        void GetNextPackage(out string name, bool byOut = true);
        void GetPackageOption(string name, ref string value);
        void GetPackageOption(string name, out string value, bool byOut = true);
        void SetPackageOption(string name, string value);
        void GetRecurrenceType(ref int type);
        void GetRecurrenceType(out int type, bool byOut = true);
        void SetRecurrenceType(int type);
        void GetDailyRecurrencePeriodDay(ref int days);
        void SetDailyRecurrencePeriodDay(int days);
        void GetWeeklyRecurrence(ref int weeks, ref string days);
        void SetWeeklyRecurrence(int weeks, string days);
        void GetMonthlyRecurrenceExactDay(ref int day, ref int months);
        void SetMonthlyRecurrenceExactDay(int day, int months);
        void GetMonthlyRecurrenceOrdinalDay(ref int ordinal, ref int day, ref int months);
        void SetMonthlyRecurrenceOrdinalDay(int ordinal, int day, int months);
        void GetRecurrenceText(ref string text);
        void SetRecurrenceText(string text);
        void GetRecurrenceTime(ref string time);
        void GetRecurrenceTime(out string time, bool byOut = true);
        void SetRecurrenceTime(string time);
        void GetRecurrenceDate(ref string date);
        void SetRecurrenceDate(string date);
        void SaveUpdates();
        void UseAlternateStorage(string fullFilename);
    }
    public class UpdatesConfigClass : ConfigStore, UpdatesConfig
    {
        string package = "";
        public UpdatesConfigClass() : base("updates", true) { }
        public int CheckForNewBuildsAtStartup { get => GetInt(nameof(CheckForNewBuildsAtStartup)); set => Set(value, nameof(CheckForNewBuildsAtStartup)); }
        public int CheckForUpdatesAtStartup { get => GetInt(nameof(CheckForUpdatesAtStartup)); set => Set(value, nameof(CheckForUpdatesAtStartup)); }
        public int UseAlternativeUrl { get => GetInt(nameof(UseAlternativeUrl)); set => Set(value, nameof(UseAlternativeUrl)); }
        public string GetProperty(string name) => Get("property", name);
        public void SetProperty(string name, string value) => Set(value, "property", name);
        public void GetFirstPackage(ref string name) => name = package = First("p", "package");
        public void GetNextPackage(ref string name) => name = package = Next("p", "package");
        public void GetPackageOption(string name, ref string value) => value = Get("package", package ?? "", name);
        public void GetFirstPackage(out string name, bool byOut = true) => name = package = First("p", "package");
        public void GetNextPackage(out string name, bool byOut = true) => name = package = Next("p", "package");
        public void GetPackageOption(string name, out string value, bool byOut = true) => value = Get("package", package ?? "", name);
        public void GetRecurrenceType(out int type, bool byOut = true) => type = GetInt("RecurrenceType");
        public void GetRecurrenceTime(out string time, bool byOut = true) => time = Get("RecurrenceTime");
        public void SetPackageOption(string name, string value) => Set(value, "package", package ?? "", name);
        public void GetRecurrenceType(ref int type) => type = GetInt("RecurrenceType");
        public void SetRecurrenceType(int type) => Set(type, "RecurrenceType");
        public void GetDailyRecurrencePeriodDay(ref int days) => days = GetInt("DailyDays");
        public void SetDailyRecurrencePeriodDay(int days) => Set(days, "DailyDays");
        public void GetWeeklyRecurrence(ref int weeks, ref string days)
        {
            weeks = GetInt("WeeklyPeriod");
            days = Get("WeeklyDays");
        }
        public void SetWeeklyRecurrence(int weeks, string days)
        {
            Set(weeks, "WeeklyPeriod");
            Set(days, "WeeklyDays");
        }
        public void GetMonthlyRecurrenceExactDay(ref int day, ref int months)
        {
            day = GetInt("ExactDay");
            months = GetInt("ExactDayMonths");
        }
        public void SetMonthlyRecurrenceExactDay(int day, int months)
        {
            Set(day, "ExactDay");
            Set(months, "ExactDayMonths");
        }
        public void GetMonthlyRecurrenceOrdinalDay(ref int ordinal, ref int day, ref int months)
        {
            ordinal = GetInt("Ordinal");
            day = GetInt("OrdinalDay");
            months = GetInt("OrdinalMonths");
        }
        public void SetMonthlyRecurrenceOrdinalDay(int ordinal, int day, int months)
        {
            Set(ordinal, "Ordinal");
            Set(day, "OrdinalDay");
            Set(months, "OrdinalMonths");
        }
        public void GetRecurrenceText(ref string text) => text = Get("RecurrenceText");
        public void SetRecurrenceText(string text) => Set(text, "RecurrenceText");
        public void GetRecurrenceTime(ref string time) => time = Get("RecurrenceTime");
        public void SetRecurrenceTime(string time) => Set(time, "RecurrenceTime");
        public void GetRecurrenceDate(ref string date) => date = Get("RecurrenceDate");
        public void SetRecurrenceDate(string date) => Set(date, "RecurrenceDate");
        public void SaveUpdates() => Commit();
    }

    /// <summary>The agent's scan recurrence as the agent's own configuration file holds it.</summary>
    public interface IAgentRecurrenceConfig
    {
        void MoveToFirstRecurrence(ref string name);
        int RecurrenceType { get; }
        string RecurrenceTime { get; }
        void GetRecurrenceDaily(ref int days);
        void GetRecurrenceWeekly(out int weeks, out string days);
        void GetRecurrenceMonthlyExactDay(ref int day, ref int months);
        void GetRecurrenceMonthlyOrdinalDay(ref int ordinal, ref int day, ref int months);
        void UseAlternateStorage(string fullFilename);
    }
    [ComImport, Guid("F8A3057C-EE33-4FF0-B1BE-B82998370D60"), CoClass(typeof(AgentRecurrenceConfigClass))] public interface AgentRecurrenceConfig : IAgentRecurrenceConfig { }
    public class AgentRecurrenceConfigClass : ConfigStore, AgentRecurrenceConfig
    {
        string current = "";
        public AgentRecurrenceConfigClass() : base("agentrecurrence", false) { }
        public void MoveToFirstRecurrence(ref string name) => current = name = First("r") ?? "";
        public int RecurrenceType => GetInt(current, "Type");
        public string RecurrenceTime => Get(current, "Time");
        public void GetRecurrenceDaily(ref int days) => days = GetInt(current, "DailyDays");
        public void GetRecurrenceWeekly(out int weeks, out string days)
        {
            weeks = GetInt(current, "WeeklyPeriod");
            days = Get(current, "WeeklyDays");
        }
        public void GetRecurrenceMonthlyExactDay(ref int day, ref int months)
        {
            day = GetInt(current, "ExactDay");
            months = GetInt(current, "ExactDayMonths");
        }
        public void GetRecurrenceMonthlyOrdinalDay(ref int ordinal, ref int day, ref int months)
        {
            ordinal = GetInt(current, "Ordinal");
            day = GetInt(current, "OrdinalDay");
            months = GetInt(current, "OrdinalMonths");
        }
    }

    /// <summary>A recurrence value handed to and from other configuration objects.</summary>
    public interface IRecurrence
    {
        HubBetweenProducts.Interfaces.RecurrenceType Type { get; set; }
        bool Enabled { get; set; }
        DateTime Time { get; set; }
        DateTime LastDateTime { get; set; }
        DateTime RunOnceDateTime { get; set; }
        bool ForcedOccurNow { get; set; }
        int DailyPeriod { get; set; }
        int WeeklyPeriod { get; set; }
        string WeeklyDays { get; set; }
        int MonthlyExactDayDay { get; set; }
        int MonthlyExactDayPeriod { get; set; }
        int MonthlyOrdinalDayOrdinal { get; set; }
        int MonthlyOrdinalDayDayName { get; set; }
        int MonthlyOrdinalDayPeriod { get; set; }
    }
    [ComImport, Guid("6FF8DCD4-21A0-4A53-8523-3F3832620033"), CoClass(typeof(RecurrenceClass))] public interface Recurrence : IRecurrence { }
    public class RecurrenceClass : Recurrence
    {
        public HubBetweenProducts.Interfaces.RecurrenceType Type { get; set; }
        public bool Enabled { get; set; }
        public DateTime Time { get; set; }
        public DateTime LastDateTime { get; set; }
        public DateTime RunOnceDateTime { get; set; }
        public bool ForcedOccurNow { get; set; }
        public int DailyPeriod { get; set; }
        public int WeeklyPeriod { get; set; }
        public string WeeklyDays { get; set; }
        public int MonthlyExactDayDay { get; set; }
        public int MonthlyExactDayPeriod { get; set; }
        public int MonthlyOrdinalDayOrdinal { get; set; }
        public int MonthlyOrdinalDayDayName { get; set; }
        public int MonthlyOrdinalDayPeriod { get; set; }
    }
}
