/* Stand-in for the product's native database processor dbprocessorop.dll (entry points as
 * UnmanagedLibraries.DBProcessorOPLibrary declares them; strings arrive as UTF-16). SQL Server
 * does not run here, so no database session opens: CreateNssa gives the null session 0, the
 * transaction and database calls do nothing, no group is added (ID 0) and no computer is made
 * licensed (result 0). Two computers are the same only when their (non-empty) names match, ignoring case. */
#include <stdint.h>

typedef uint16_t wchar16;

int CreateNssa(const wchar16 *value) { (void)value; return 0; }
void FreeNssa(int nssa) { (void)nssa; }
void BeginTrans(int nssa) { (void)nssa; }
void CommitTrans(int nssa) { (void)nssa; }
void RollbackTrans(int nssa) { (void)nssa; }
void InitializeDB(int nssa) { (void)nssa; }

void AddComputerGroupOfTypeDomainOrOU(int nssa, const wchar16 *domain, const wchar16 *organizationalUnit, int *computerGroupID)
{
    (void)nssa; (void)domain; (void)organizationalUnit;
    *computerGroupID = 0;
}

void AfterCredentialsWereChanged(int nssa, int computerID, int computerGroupID)
{
    (void)nssa; (void)computerID; (void)computerGroupID;
}

void SetIsComputerLicensed(int nssa, int64_t computerID, int value1, int value2, int value3, int *result)
{
    (void)nssa; (void)computerID; (void)value1; (void)value2; (void)value3;
    *result = 0;
}

void UnmanageMobileDeviceCorrespondingAccount(int nssa, int computerID) { (void)nssa; (void)computerID; }
void RemoveMobileSource(int mobileDeviceSourceID) { (void)mobileDeviceSourceID; }

static wchar16 lower(wchar16 c) { return c >= 'A' && c <= 'Z' ? c + 32 : c; }

int AreComputersTheSame(const wchar16 *computer1, const wchar16 *computer2)
{
    if (!computer1 || !computer2 || !*computer1) return 0;
    while (*computer1 && lower(*computer1) == lower(*computer2)) computer1++, computer2++;
    return lower(*computer1) == lower(*computer2);
}
