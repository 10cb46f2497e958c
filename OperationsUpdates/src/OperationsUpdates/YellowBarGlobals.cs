/*
 * Holds the ranks that alerts compare as plain numbers to decide which bar wins, higher beating
 * lower. It also holds the bar indices, the interface for cached product strings, and the virtual
 * master/detail modes.
 */
namespace OperationsUpdates
{
    public enum BarPriorities
    {
        /// <summary>
        /// Lowest rank. An alert at None passes the base gate only if the current priority is below
        /// 1.
        /// </summary>
        None = 1,
        NagFreeware = 300,
        Debug = 400,
        Antivirus = 450,
        NewPatches = 500,
        NewBuild = 600,
        DatabaseLimit = 620,
        Alerting = 650,
        RelaySuggestion = 670,
        ProductKeyApplied = 690,
        Updates = 700,
        CentralManagementServer = 720,
        CommunicationServer = 730,
        Proxy = 750,
        Attendant = 800,
        /// <summary>
        /// The contiguous range 900 to 904 lets the update key alert hide any BlackListed bar with
        /// a single range test.
        /// </summary>
        BlackListedGrace2Freeware = 900,
        BlackListedFreeware = 901,
        BlackListedGrace2Block = 902,
        BlackListedBlock = 903,
        BlackListedInvalid = 904,
        NagSmaDays = 1000,
        NagSmaExpired = 1001,
        NagEvalDays = 1002,
        NagEvalExpired = 1003,
        NagInvalid = 1004,
        NagNoKey = 1005,
        /// <summary>
        /// Same value as NagNoKey, so the two are equal and interchangeable in every comparison.
        /// </summary>
        ProductKeyUpdateError = 1005,
    }

    public interface ICachedStrings
    {
        string ProdNameLong { get; }

        string Antivirus { get; }

        string NagFreeware { get; }

        string ServiceName { get; }

        string RegRoot { get; }

        string ServiceDisplayName { get; }
    }

    public enum BarIndices
    {
        /// <summary>
        /// NA is -1; the rest count up from 0, so Updates is 5 and ProductKeyApplied is 18.
        /// </summary>
        NA = -1,
        Debug = 0,
        Antivirus,
        NewPatches,
        NewBuild,
        Alerting,
        Updates,
        CentralManagementServer,
        CommunicationServer,
        Proxy,
        Attendant,
        NagSmaDays,
        NagSmaExpired,
        NagEvalDays,
        NagEvalExpired,
        NagFreeware,
        NagInvalid,
        NagNoKey,
        ProductKeyUpdateError,
        ProductKeyApplied,
    }

    public enum VirtualMasterDetailMode
    {
        Disabled = 0, // Default value for virtual master/detail mode.
        Master,
        Detail
    }
}
