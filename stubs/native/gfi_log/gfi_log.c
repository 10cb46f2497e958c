/* Stand-in for the product's native CSV logger gfi_log.dll (entry points gfilog_start_ex_w,
 * gfilog_AddLogEntry, gfilog_log_w, gfilog_stop as NorveRio.GFILog declares them). Each session
 * opens the CSV file it is given (relative names resolve against the current directory) and
 * appends one line per entry: time,type,pid,thread,source,message. Strings arrive as UTF-16 and
 * are written as UTF-8. Not done here: Windows event log output, log levels read from the
 * product registry key, and the CSV size limit. */
#define _GNU_SOURCE
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/syscall.h>
#include <time.h>
#include <unistd.h>

#define OUTPUT_CSVFILE 0x2
#define MAX_SESSIONS 64

typedef struct { int used; int fd; char *source; } session_t;
static session_t sessions[MAX_SESSIONS];

/* UTF-16 to a new UTF-8 string; unpaired surrogates become U+FFFD. */
static char *utf8(const uint16_t *s)
{
    size_t n = 0, o = 0;
    if (!s) s = (const uint16_t *)u"";
    while (s[n]) n++;
    char *out = malloc(3 * n + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        else if (c >= 0xD800 && c < 0xE000)
            c = 0xFFFD;
        if (c < 0x80) out[o++] = c;
        else if (c < 0x800) { out[o++] = 0xC0 | c >> 6; out[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[o++] = 0xE0 | c >> 12; out[o++] = 0x80 | (c >> 6 & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
        else { out[o++] = 0xF0 | c >> 18; out[o++] = 0x80 | (c >> 12 & 0x3F); out[o++] = 0x80 | (c >> 6 & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
    }
    out[o] = 0;
    return out;
}

/* Appends a CSV field, quoted when it holds a comma, quote or line break. */
static void field(FILE *f, const char *s)
{
    if (!strpbrk(s, ",\"\r\n")) { fputs(s, f); return; }
    fputc('"', f);
    for (; *s; s++) { if (*s == '"') fputc('"', f); fputc(*s, f); }
    fputc('"', f);
}

static session_t *get(uint32_t hndl)
{
    return (hndl >= 1 && hndl <= MAX_SESSIONS && sessions[hndl - 1].used) ? &sessions[hndl - 1] : NULL;
}

/* One line written with a single write() on an O_APPEND file, so processes do not interleave. */
static int write_line(session_t *s, const char *type, const char *source, const uint16_t *message)
{
    char *line = NULL, *msg = utf8(message), when[32];
    size_t len = 0;
    time_t now = time(NULL);
    strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&now));
    FILE *f = open_memstream(&line, &len);
    fprintf(f, "%s,%s,%d,%ld,", when, type, (int)getpid(), (long)syscall(SYS_gettid));
    field(f, source);
    fputc(',', f);
    field(f, msg);
    fputs("\r\n", f);
    fclose(f);
    int ok = write(s->fd, line, len) == (ssize_t)len;
    free(line);
    free(msg);
    return ok;
}

/* Opens a session; the request names the arguments that follow (the callers send
 * "%Source; %Locking; %CSV Log Name; %Product Registry; %Output Type; %CSV Limit;").
 * The handle is a small number, since callers pass it back as a 32-bit value. */
int gfilog_start_ex_w(uintptr_t *phndl, const uint16_t *request, const uint16_t *source, int locking,
                      const uint16_t *logfile, const uint16_t *regkey, int output, int limit)
{
    (void)request; (void)locking; (void)regkey; (void)limit;
    if (!phndl || !source || !logfile || !(output & OUTPUT_CSVFILE)) return 0;
    char *path = utf8(logfile);
    int fd = open(path, O_WRONLY | O_CREAT | O_APPEND, 0644);
    free(path);
    if (fd < 0) return 0;
    for (int i = 0; i < MAX_SESSIONS; i++) {
        if (__sync_bool_compare_and_swap(&sessions[i].used, 0, 1)) {
            sessions[i].fd = fd;
            sessions[i].source = utf8(source);
            *phndl = i + 1;
            return 1;
        }
    }
    close(fd);
    return 0;
}

/* Entry types 0, 1, 2: error, warning, information. */
int gfilog_AddLogEntry(uint32_t hndl, uint32_t type, const uint16_t *source, const uint16_t *message)
{
    static const char *names[] = { "Error", "Warning", "Information" };
    session_t *s = get(hndl);
    if (!s) return 0;
    char num[16], *src = source ? utf8(source) : NULL;
    snprintf(num, sizeof num, "%u", type);
    int ok = write_line(s, type < 3 ? names[type] : num, src ? src : s->source, message);
    free(src);
    return ok;
}

/* A detail line at debug level lvl (the error call-stack listing); the callers send no extra data. */
int gfilog_log_w(uint32_t hndl, uint32_t lvl, uint32_t tid, void *extra, uint32_t size,
                 const uint16_t *log, const uint16_t *extra2)
{
    (void)tid; (void)extra; (void)size; (void)extra2;
    session_t *s = get(hndl);
    char type[24];
    if (!s) return 0;
    snprintf(type, sizeof type, "Debug%u", lvl);
    return write_line(s, type, s->source, log);
}

void gfilog_stop(uint32_t hndl)
{
    session_t *s = get(hndl);
    if (!s) return;
    close(s->fd);
    free(s->source);
    __sync_synchronize();
    s->used = 0;
}
