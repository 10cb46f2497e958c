/* Stand-in for the product's native console proxy dproxy.dll (the console start path's
 * InitializeDproxy / FreeResources, and GetMainFormTitle). The native proxy that hosts the
 * native module pages is not rebuilt: it holds no resources here, so initializing and freeing
 * do nothing, and it has no title of its own to give. */
#include <stdint.h>

void InitializeDproxy(void) { }

void FreeResources(void) { }

/* The title as a UTF-16 string; empty, since there is no native main form. */
const uint16_t *GetMainFormTitle(void)
{
    static const uint16_t empty[1] = { 0 };
    return empty;
}
