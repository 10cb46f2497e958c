/* Stand-in for the product's native start-up warnings dialog warndlg.dll (ShowWarnings). The
 * native dialog is not rebuilt: no dialog is shown and no choice is made, so it answers 0, which
 * the console takes as "closed without choosing" (it then only refreshes the licensing view; -1
 * would skip that, 1 opens database maintenance, 2 opens licensing). */
#include <stdint.h>

intptr_t ShowWarnings(void)
{
    return 0;
}
