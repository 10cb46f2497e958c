/* Stand-in for the product's native update engine updateapi.dll (entry points as
 * SellaliaUpdate's Update.Api declares them; strings are UTF-16). The engine itself (update
 * checks, downloads, installing, creating the settings COM classes by class ID) is not rebuilt:
 * the stand-in keeps the logger callback, takes the string callbacks and class IDs without using
 * them, and UpdaterRun only tells the logger that nothing was checked or downloaded from the given
 * default download URL, and returns 1 (not done). */
#include <stdint.h>
#include <stddef.h>

typedef uint16_t wchar16;
typedef void (*logger_fn)(const wchar16 *source, int logType, const wchar16 *message);
typedef int (*load_string_fn)(const wchar16 *id, uint8_t *result, int bufferSize);
typedef int (*load_branding_string_fn)(int id, uint8_t *result, int bufferSize);

typedef struct { const wchar16 *DefaultDownloadUrl; const wchar16 *WsusFileUrl; } Links;
typedef struct { int DoLocalLicenseValidation; int DoRemoteLicenseValidation; Links Links; } UpdaterConfiguration;

#define LOG_WARN 1

static logger_fn logger;

/* Appends an ASCII or UTF-16 text to out, keeping room for the terminator. */
static size_t append(wchar16 *out, size_t at, size_t size, const char *ascii, const wchar16 *wide)
{
    for (size_t i = 0; ascii && ascii[i] && at < size - 1; i++) out[at++] = (unsigned char)ascii[i];
    for (size_t i = 0; wide && wide[i] && at < size - 1; i++) out[at++] = wide[i];
    out[at] = 0;
    return at;
}

void UpdaterSetLoggerCallback(logger_fn callback) { logger = callback; }

void UpdaterSetApiStringsCallbacks(load_string_fn loadString, load_branding_string_fn loadBrandingString)
{
    (void)loadString; (void)loadBrandingString;
}

void UpdaterSetUpdatesConfigClassId(const wchar16 *classId) { (void)classId; }
void UpdaterSetGeneralConfigClassId(const wchar16 *classId) { (void)classId; }
void UpdaterSetSimpleConfigClassId(const wchar16 *classId) { (void)classId; }

int UpdaterRun(UpdaterConfiguration configuration)
{
    if (logger) {
        wchar16 source[16], message[1024];
        append(source, 0, 16, "updateapi", NULL);
        size_t at = append(message, 0, 1024, "no update engine here: nothing checked or downloaded from '", NULL);
        at = append(message, at, 1024, NULL, configuration.Links.DefaultDownloadUrl);
        append(message, at, 1024, "'", NULL);
        logger(source, LOG_WARN, message);
    }
    return 1;
}
