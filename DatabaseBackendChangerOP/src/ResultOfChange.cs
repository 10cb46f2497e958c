/*
 * Outcomes of a backend change; Change returns Success or one of the failure codes from its
 * checks.
 */
namespace DatabaseBackendChangerOP
{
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
}
