/* Stand-in for the product's native string API apistrings.dll: branding strings by number
 * (LoadBrandingString) and the localized strings of a module (InitLSAPI, LoadString). The strings
 * come from the plain data file apistrings.txt, looked up beside this library (found through
 * dladdr) and, in the source tree, in stubs/native/apistrings beside the bin folder. Text is UTF-8
 * in the file and UTF-16 in the caller's buffer, as the Unicode callers read it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_MODULES 64

static char *modules[MAX_MODULES];
static int module_count;

/* The data file: beside the library, else the source folder next to the bin folder. */
static FILE *open_strings(void)
{
    Dl_info info;
    char path[4096];
    const char *tails[] = { "/apistrings.txt", "/../stubs/native/apistrings/apistrings.txt" };
    if (!dladdr((void *)open_strings, &info) || !info.dli_fname) return NULL;
    for (int i = 0; i < 2; i++) {
        const char *slash = strrchr(info.dli_fname, '/');
        size_t dir = slash ? (size_t)(slash - info.dli_fname) : 0;
        if (dir + strlen(tails[i]) >= sizeof path) continue;
        memcpy(path, info.dli_fname, dir);
        strcpy(path + dir, tails[i]);
        FILE *f = fopen(path, "r");
        if (f) return f;
    }
    return NULL;
}

/* Finds "key = text" in section [section]; copies the text (UTF-8) into value. */
static int lookup(const char *section, const char *key, char *value, size_t size)
{
    FILE *f = open_strings();
    char line[2048];
    int in_section = 0, found = 0;
    if (!f) return 0;
    while (!found && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '#' || line[0] == 0) continue;
        if (line[0] == '[') {
            char *end = strchr(line, ']');
            if (end) *end = 0;
            in_section = strcmp(line + 1, section) == 0;
            continue;
        }
        char *eq = strstr(line, " = ");
        if (!in_section || !eq) continue;
        *eq = 0;
        if (strcmp(line, key) == 0) {
            snprintf(value, size, "%s", eq + 3);
            found = 1;
        }
    }
    fclose(f);
    return found;
}

/* Writes UTF-8 text as a terminated UTF-16 string of at most max units; returns its length. */
static int to_utf16(const char *s, uint16_t *out, int max)
{
    const unsigned char *p = (const unsigned char *)s;
    int n = 0;
    if (!out || max <= 0) return 0;
    while (*p) {
        uint32_t c = *p++;
        int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (extra) c &= 0x3F >> extra;
        while (extra-- && (*p & 0xC0) == 0x80) c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 >= max) break;
            out[n++] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
            out[n++] = (uint16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
        } else {
            if (n + 1 >= max) break;
            out[n++] = (uint16_t)c;
        }
    }
    out[n] = 0;
    return n;
}

/* Reads a terminated UTF-16 string as UTF-8 (characters of the basic plane). */
static void from_utf16(const uint16_t *s, char *out, size_t size)
{
    size_t n = 0;
    out[0] = 0;
    for (; s && *s && n + 4 < size; s++) {
        uint16_t c = *s;
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = (char)(0xC0 | (c >> 6)); out[n++] = (char)(0x80 | (c & 0x3F)); }
        else { out[n++] = (char)(0xE0 | (c >> 12)); out[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); out[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    out[n] = 0;
}

/* Branding string number id into buffer (max UTF-16 units); its length, 0 when there is none. */
int LoadBrandingString(int id, uint16_t *buffer, int max)
{
    char key[16], value[2048] = "";
    snprintf(key, sizeof key, "%d", id);
    lookup("branding", key, value, sizeof value);
    return to_utf16(value, buffer, max);
}

/* Opens the strings of a module; its handle is what LoadString takes. Registry key and install
 * path are not needed here. Returns 1, or 0 when no module is named. */
int InitLSAPI(int *handle, const uint16_t *module, const uint16_t *prodReg, const uint16_t *prodDir)
{
    char name[256];
    (void)prodReg;
    (void)prodDir;
    from_utf16(module, name, sizeof name);
    if (!handle || !name[0]) return 0;
    for (int i = 0; i < module_count; i++)
        if (strcmp(modules[i], name) == 0) { *handle = i + 1; return 1; }
    if (module_count == MAX_MODULES) return 0;
    modules[module_count] = strdup(name);
    *handle = ++module_count;
    return 1;
}

/* The module's string named id into buffer; its length, 0 (empty text) when there is none. */
int LoadString(int handle, const uint16_t *id, uint16_t *buffer, int max)
{
    char key[512], value[2048] = "";
    from_utf16(id, key, sizeof key);
    if (handle > 0 && handle <= module_count) lookup(modules[handle - 1], key, value, sizeof value);
    return to_utf16(value, buffer, max);
}
