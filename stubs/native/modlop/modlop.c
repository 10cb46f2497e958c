/* Stand-in for the product's native licence-key library modlop.dll (entry points as
 * UnmanagedLibraries.ModlopLibrary declares them; keys arrive as UTF-16). It holds no key
 * algorithm and always refuses: no key is valid, every key has expired, has no extension, is
 * neither a trial nor unlimited, and its maintenance ended at OLE date 0. */
#include <stdint.h>

typedef uint16_t wchar16;

int ProcessData(const wchar16 *serial, int *days)
{
    (void)serial;
    *days = 0;
    return 1; /* expired */
}

int ProcessDataEx(const wchar16 *serial, int *a, int *b, int *c, int *d, int *e, int *f, int *g, int *h)
{
    (void)serial;
    *a = *b = *c = *d = *e = *f = *g = *h = 0;
    return 0; /* not a valid key */
}

unsigned int GetLicenseKeyExtension(const wchar16 *serial)
{
    (void)serial;
    return 0;
}

int IsTrialLicense(const wchar16 *serial)
{
    (void)serial;
    return 0;
}

int HasUnlimitedLicenses(const wchar16 *serial)
{
    (void)serial;
    return 0;
}

double GetSmaExpirationDate(const wchar16 *serial)
{
    (void)serial;
    return 0.0;
}
