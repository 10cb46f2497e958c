namespace CoreService
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    [ServiceContract]
    public interface IDBBackendConfigurationService
    {
        [OperationContract]
        ResultOfChange ChangeRetention(bool RetentionPolicy_NeverDeleteHistory, int retentionPolicy_HistoryAgeInMonths);

        [OperationContract]
        ResultOfChange Change(string server, string database, bool useNTAuthentication, string user, string data1, DBChangeForcedOptions forcedOptions);

        [OperationContract]
        void RestartWebService();
    }

    public enum ResultOfChange
    {
        Success,
        ServerDoesNotExist,
        OldVersionSqlServer,
        WrongCredentials,
        DBIsForLanss,
        DBIsForSellalia,
        CouldNotDeleteDB,
        CouldNotCreateDB,
        OldDBStructure_Upgradeable,
        WrongDBStructure,
        WrongRetentionInterval
    }

    [DataContract, Flags]
    public enum DBChangeForcedOptions
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        DeleteRecreateDB = 1,
        [EnumMember]
        UpgradeDB = 2
    }
}
