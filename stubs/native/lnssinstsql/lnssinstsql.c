/* Stand-in for the product's native database installer library lnssinstsql.dll (entry points as
 * UnmanagedLibraries.DorvalixInstSqlLibrary declares them; strings arrive as UTF-16). SQL Server
 * does not run here, so every call that needs it (version, create, check, upgrade, delete) refuses
 * with RC_NO_SQL_SERVER and hands back no values. Crash-handler registration does nothing and
 * succeeds; the Windows group-membership check answers "not a member". Unique IDs are made from
 * the clock in microseconds, never repeating within a process. */
#include <stdint.h>
#include <stddef.h>
#include <sys/time.h>

typedef uint16_t wchar16;

#define RC_SUCCESS 0
#define RC_NO_SQL_SERVER 1

void RegisterCrashHandler(void)
{
}

int64_t GenerateAlwaysUniqueIntegerHash(void)
{
    static int64_t last;
    struct timeval tv;
    gettimeofday(&tv, NULL);
    int64_t now = (int64_t)tv.tv_sec * 1000000 + tv.tv_usec, prev;
    do {
        prev = __atomic_load_n(&last, __ATOMIC_SEQ_CST);
        if (now <= prev) now = prev + 1;
    } while (!__atomic_compare_exchange_n(&last, &prev, now, 0, __ATOMIC_SEQ_CST, __ATOMIC_SEQ_CST));
    return now;
}

int IsUserMemberOfUserGroup(void *userToken, const wchar16 *userName, const wchar16 *userDomain, const wchar16 *userGroup)
{
    (void)userToken; (void)userName; (void)userDomain; (void)userGroup;
    return 0;
}

int MainGetDbVersion(const wchar16 *connectionString, int *major, int *minor, int *micro)
{
    (void)connectionString;
    *major = *minor = *micro = 0;
    return RC_NO_SQL_SERVER;
}

int MainPerformDbUpgradeEx(const wchar16 *connectionString, const wchar16 *database, int major, int minor, int micro,
                           const wchar16 *dbStructureDirectory, const wchar16 *upgradeScriptFilename)
{
    (void)connectionString; (void)database; (void)major; (void)minor; (void)micro;
    (void)dbStructureDirectory; (void)upgradeScriptFilename;
    return RC_NO_SQL_SERVER;
}

int CheckDbStructureSQLServerEx(const wchar16 *server, const wchar16 *database, const wchar16 *user, const wchar16 *password,
                                const wchar16 *dbStructureXmlFilename, int option)
{
    (void)server; (void)database; (void)user; (void)password; (void)dbStructureXmlFilename; (void)option;
    return RC_NO_SQL_SERVER;
}

int CreateDbOnSQLServerEx(const wchar16 *server, const wchar16 *database, const wchar16 *user, const wchar16 *password,
                          const wchar16 *dbStructureXmlFilename, wchar16 **scriptFilenameWithLastMatchingVersion)
{
    (void)server; (void)database; (void)user; (void)password; (void)dbStructureXmlFilename;
    *scriptFilenameWithLastMatchingVersion = NULL;
    return RC_NO_SQL_SERVER;
}

int DeleteDbFromSQLServerEx(const wchar16 *server, const wchar16 *database, const wchar16 *user, const wchar16 *password)
{
    (void)server; (void)database; (void)user; (void)password;
    return RC_NO_SQL_SERVER;
}

int GetSQLServerVersion(const wchar16 *connectionString, int *major, int *minor, wchar16 **version)
{
    (void)connectionString;
    *major = *minor = 0;
    *version = NULL;
    return RC_NO_SQL_SERVER;
}
