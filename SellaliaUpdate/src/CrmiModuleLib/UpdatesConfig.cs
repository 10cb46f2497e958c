/*
 * Declares a dual COM interface through which .NET code reads and writes update settings held by a
 * native object. The settings cover URLs, identifiers, integer flags, a package list with options,
 * build entries with conditions, dependencies and a recurrence schedule. There are no managed
 * bodies: every member is dispatched by the runtime's COM interop, and strings cross the boundary
 * as BSTRs. Methods that take no key, such as the next and remove-current calls and the
 * package-option pair, can only act on position state kept inside the object by earlier calls on
 * the same instance. No member uses PreserveSig, so a failed HRESULT from any call is raised as an
 * exception and leaves its out values unusable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CrmiModuleLib
{
    /// <summary>
    /// Member order is part of the contract. Vtable callers reach methods by their slot, which
    /// follows declaration order here, while IDispatch callers go by the DispId numbers. Both must
    /// keep matching the native object, so members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport, Guid("861966F8-AB1C-4E5B-B705-03A18BFAD7C3"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss]
    public interface IUpdatesConfig
    {
        /// <summary>
        /// The property and both of its accessors carry the same DispId. IDispatch tells a get from
        /// a put by its call flags, not by a separate number.
        /// </summary>
        [DispId(1)]
        string LastUpdateId
        {
            // The returned BSTR is copied into a managed string and released by the marshaler, so
            // the caller holds no native memory afterwards.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            get;
            // Because the parameter is marked In, the string only travels to the object; any
            // change made on the native side is not copied back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        string LastAlertId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        string Url
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This takes no arguments, so whatever it works on can only be state already held by this
        /// same object, such as values assigned through the properties above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void SaveUpdates();

        /// <summary>
        /// The type is int, not bool, and the interface does not fix which values count as enabled.
        /// Callers should not assume that only 0 and 1 will ever come back.
        /// </summary>
        [DispId(5)]
        int AutoupdateEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        int CheckForNewBuildsAtStartup
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
            [param: In]
            set;
        }

        [DispId(7)]
        string KitName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        string AutocheckUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        string AlternativeUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        int UpdateVulnerabilities
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
            [param: In]
            set;
        }

        [DispId(11)]
        int UpdatePatches
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
            [param: In]
            set;
        }

        [DispId(12)]
        int UseAlternativeUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
            [param: In]
            set;
        }

        /// <summary>
        /// Url2 through UseAlternativeUrl2 repeat the shape and types of Url, AlternativeUrl,
        /// UpdateVulnerabilities, UpdatePatches and UseAlternativeUrl, under DispIds 13 to 17,
        /// giving a second set of the same settings.
        /// </summary>
        [DispId(13)]
        string Url2
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        string AlternativeUrl2
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(15)]
        int UpdateVulnerabilities2
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
            [param: In]
            set;
        }

        [DispId(16)]
        int UpdatePatches2
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
            [param: In]
            set;
        }

        [DispId(17)]
        int UseAlternativeUrl2
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is string-keyed access alongside the typed properties. Which names are accepted is
        /// decided by the object, and a rejected name surfaces here only if the object returns an
        /// error HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
        /// <summary>
        /// Both the name and the new value are input-only BSTRs. Nothing is returned apart from a
        /// possible exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// The name comes back through an out BSTR rather than a return value. The signature
        /// carries no end-of-list flag, so the end can only be shown through the returned string or
        /// through an error HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        void GetFirstPackage([MarshalAs(UnmanagedType.BStr)] out string bsPackageName);
        /// <summary>
        /// No index or key is passed, so which name comes back depends entirely on position state
        /// that earlier calls left inside the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
        void GetNextPackage([MarshalAs(UnmanagedType.BStr)] out string bsPackageName);
        /// <summary>
        /// The option is identified by name only. Any link to a particular package has to come from
        /// state inside the object, and SetPackageOption below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
        void GetPackageOption([In, MarshalAs(UnmanagedType.BStr)] string bsOptionName, [MarshalAs(UnmanagedType.BStr)] out string bsVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
        void SetPackageOption([In, MarshalAs(UnmanagedType.BStr)] string bsOptionName, [In, MarshalAs(UnmanagedType.BStr)] string bsVal);
        /// <summary>
        /// This takes only a name. The interface offers no way to remove a package, unlike the
        /// build and dependency lists, which each have a RemoveCurrent method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)]
        void AddPackage([In, MarshalAs(UnmanagedType.BStr)] string bsPackageName);
        /// <summary>
        /// Build entries are pairs of strings, a number and a condition. GetFirstAppliesToBuild and
        /// GetNextAppliesToBuild return both parts together through out BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)]
        void AddAppliesToBuild([In, MarshalAs(UnmanagedType.BStr)] string bsNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsCondition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
        void GetFirstAppliesToBuild([MarshalAs(UnmanagedType.BStr)] out string bsNumber, [MarshalAs(UnmanagedType.BStr)] out string bsCondition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
        void GetNextAppliesToBuild([MarshalAs(UnmanagedType.BStr)] out string bsNumber, [MarshalAs(UnmanagedType.BStr)] out string bsCondition);
        /// <summary>
        /// This takes no argument, so the entry removed can only be the one the object's internal
        /// position refers to, which earlier calls on the same instance must have set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(28)]
        void RemoveCurrentAppliesToBuild();
        /// <summary>
        /// Dependencies follow the same pattern as the build list: a first/next walk through out
        /// BSTRs, an add by value, and removal of the current entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(29)]
        void GetFirstPackageDependency([MarshalAs(UnmanagedType.BStr)] out string bsDependency);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        void GetNextPackageDependency([MarshalAs(UnmanagedType.BStr)] out string bsDependency);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
        void AddPackageDependency([In, MarshalAs(UnmanagedType.BStr)] string bsDependency);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(32)]
        void RemoveCurrentPackageDependency();
        /// <summary>
        /// Recurrence settings use explicit Get/Set methods instead of properties. Each getter
        /// returns void and delivers its value through out parameters, so a failure can only show
        /// up as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
        void GetRecurrenceType(out int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(34)]
        void SetRecurrenceType([In] int newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
        void GetDailyRecurrencePeriodDay(out int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(36)]
        void SetDailyRecurrencePeriodDay([In] int lDaysPeriod);
        /// <summary>
        /// p_lDaysPeriod is a BSTR, not an integer, and it pairs with the p_DaysArray string taken
        /// by SetWeeklyRecurrence. The format of that string is whatever the object parses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(37)]
        void GetWeeklyRecurrence(out int p_lWeeksPeriod, [MarshalAs(UnmanagedType.BStr)] out string p_lDaysPeriod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(38)]
        void SetWeeklyRecurrence([In] int lWeeksPeriod, [In, MarshalAs(UnmanagedType.BStr)] string p_DaysArray);
        /// <summary>
        /// The out parameters come in the order exact day, then month period, which is the same
        /// order SetMonthlyRecurrenceExactDay takes, so values read here can be passed straight
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(39)]
        void GetMonthlyRecurrenceExactDay(out int p_lExecatDay, out int p_lMonthPeriod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(40)]
        void SetMonthlyRecurrenceExactDay([In] int lExactDay, [In] int lMonthPeriod);
        /// <summary>
        /// The three out integers come in the order ordinal day, day, month period, matching the
        /// argument order of SetMonthlyRecurrenceOrdinalDay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(41)]
        void GetMonthlyRecurrenceOrdinalDay(out int p_lOrdinalDay, out int p_lDay, out int p_lMonthPeriod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(42)]
        void SetMonthlyRecurrenceOrdinalDay([In] int lOrdinalDay, [In] int lDay, [In] int lMonthPeriod);
        /// <summary>
        /// The recurrence text, time and date are all plain strings. This declaration enforces no
        /// format, so values must match what the object expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(43)]
        void GetRecurrenceText([MarshalAs(UnmanagedType.BStr)] out string bstrRecurrenceText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(44)]
        void SetRecurrenceText([In, MarshalAs(UnmanagedType.BStr)] string bstrRecurrenceText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(45)]
        void GetRecurrenceTime([MarshalAs(UnmanagedType.BStr)] out string p_bstrRecurrenceTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(46)]
        void SetRecurrenceTime([In, MarshalAs(UnmanagedType.BStr)] string bstrRecurrenceTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(47)]
        void GetRecurrenceDate([MarshalAs(UnmanagedType.BStr)] out string bstrRecurrenceDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(48)]
        void SetRecurrenceDate([In, MarshalAs(UnmanagedType.BStr)] string bstrRecurrenceDate);
        /// <summary>
        /// This is another integer flag, like CheckForNewBuildsAtStartup, but its vtable slot comes
        /// after SetRecurrenceDate, so adding members before it would move its slot.
        /// </summary>
        [DispId(49)]
        int CheckForUpdatesAtStartup
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
            [param: In]
            set;
        }
        /// <summary>
        /// The only input is a full file name. The call returns nothing, so a path the object
        /// rejects can surface only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
        void UseAlternateStorage([In, MarshalAs(UnmanagedType.BStr)] string fullFilename);
        /// <summary>
        /// GetKeyData1 and GetKeyData2 each hand back a single string through an out BSTR, which
        /// the marshaler frees after copying.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(51)]
        void GetKeyData1([MarshalAs(UnmanagedType.BStr)] out string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(52)]
        void GetKeyData2([MarshalAs(UnmanagedType.BStr)] out string value);
        /// <summary>
        /// Date-time values are exchanged as text, so parsing them and agreeing on their format
        /// rest with the object and its callers.
        /// </summary>
        [DispId(53)]
        string RecurrenceRunOnceDateTime
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(53)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(53)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This is an integer like the other flags. It and RecurrenceForcedLastDateTime are read
        /// and written by separate calls, so nothing here updates the two together.
        /// </summary>
        [DispId(54)]
        int RecurrenceForcedOccurNow
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(54)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(54)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is the last declaration. New members belong after it so that the existing vtable
        /// slots and DispIds 1 to 55 stay unchanged.
        /// </summary>
        [DispId(55)]
        string RecurrenceForcedLastDateTime
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(55)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(55)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
