/* Stand-in for the product's native AWS IoT device library WANIoTProvisioning.dll (entry points
 * RegisterIoTThing, IoTTestClient, IoTTestProvisionedCertificate, GetControlPlaneCredentials as
 * IoTRegister.IoTRegistrar and IoTPubSub.IoTPubSub declare them). AWS IoT is a cloud service that
 * cannot be had here: no fleet provisioning, MQTT connection or credentials exchange takes place
 * and nothing goes on the network. Each call loads the certificate and private key PEM files the
 * way the real client must before it connects and fails when it cannot; GetControlPlaneCredentials
 * hands on the credentials this machine is given in AWS_ACCESS_KEY_ID, AWS_SECRET_ACCESS_KEY and
 * AWS_SESSION_TOKEN. PublishMessage (as Protocols.WANProtocols.IoTPublisher declares it) stands in
 * for the broker: it delivers each message to the folder named by WAN_IOT_OUTBOX as one file,
 * numbered in publishing order, holding the tenant, sender and target on a line each, then the
 * message. Results: 0 done, 1 missing value, 2 PEM file not readable, 3 no credentials,
 * 4 no outbox to deliver to. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

#define CRED_LEN 2048 /* capacity of the callers' StringBuilders */

static int readable(const char *path)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (f) fclose(f);
    return f != NULL;
}

/* Strings marked CharSet.Unicode arrive as UTF-16; they are written and opened as UTF-8. */
static void utf8(const uint16_t *path, char *buf, size_t size)
{
    size_t n = 0;
    for (; path && *path && n + 4 < size; path++) {
        uint32_t c = *path;
        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80) buf[n++] = (char)c;
        else if (c < 0x800) { buf[n++] = 0xC0 | c >> 6; buf[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { buf[n++] = 0xE0 | c >> 12; buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
        else { buf[n++] = 0xF0 | c >> 18; buf[n++] = 0x80 | (c >> 12 & 0x3F); buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
    }
    buf[n] = 0;
}

static int readable_w(const uint16_t *path)
{
    char buf[4096];
    if (!path) return 0;
    utf8(path, buf, sizeof buf);
    return readable(buf);
}

static int blank_w(const uint16_t *s)
{
    if (s) for (; *s; s++) if (*s != ' ' && *s != '\t') return 0;
    return 1;
}

int RegisterIoTThing(const uint16_t *tenantID, const uint16_t *iotName, const uint16_t *certificatePem,
                     const uint16_t *privateKey, const uint16_t *role, const uint16_t *certificateId,
                     const uint16_t *certificatesRootPath)
{
    if (blank_w(tenantID) || blank_w(iotName) || blank_w(role) || blank_w(certificateId) || blank_w(certificatesRootPath)) return 1;
    return readable_w(certificatePem) && readable_w(privateKey) ? 0 : 2;
}

int IoTTestClient(const uint16_t *tenantID, const uint16_t *iotName, const uint16_t *certificatePem,
                  const uint16_t *privateKey, const uint16_t *message, int silent, int connectOnly)
{
    if (blank_w(tenantID) || blank_w(iotName) || (!connectOnly && !message)) return 1;
    return readable_w(certificatePem) && readable_w(privateKey) ? 0 : 2;
}

int IoTTestProvisionedCertificate(const uint16_t *tenantID, const uint16_t *iotName, const uint16_t *certificatePem,
                                  const uint16_t *privateKey, const uint16_t *certificateId, const uint16_t *message,
                                  int silent, int connectOnly)
{
    if (blank_w(certificateId)) return 1;
    return IoTTestClient(tenantID, iotName, certificatePem, privateKey, message, silent, connectOnly);
}

int GetControlPlaneCredentials(const char *iotName, const char *certificatePem, const char *privateKey,
                               char *accessKey, char *secretKey, char *sessionToken)
{
    const char *a = getenv("AWS_ACCESS_KEY_ID"), *s = getenv("AWS_SECRET_ACCESS_KEY"), *t = getenv("AWS_SESSION_TOKEN");
    if (!iotName || !*iotName) return 1;
    if (!readable(certificatePem) || !readable(privateKey)) return 2;
    if (!a || !*a || !s || !*s || !t || !*t) return 3;
    snprintf(accessKey, CRED_LEN, "%s", a);
    snprintf(secretKey, CRED_LEN, "%s", s);
    snprintf(sessionToken, CRED_LEN, "%s", t);
    return 0;
}

static size_t wlen(const uint16_t *s)
{
    size_t n = 0;
    while (s[n]) n++;
    return n;
}

int PublishMessage(const uint16_t *tenantID, const uint16_t *iotName, const uint16_t *targetIotName, const uint16_t *message)
{
    static unsigned seq;
    const char *outbox = getenv("WAN_IOT_OUTBOX");
    char path[4096], tenant[1024], sender[1024], target[1024], *text;
    FILE *f;
    if (blank_w(tenantID) || blank_w(iotName) || blank_w(targetIotName) || !message) return 1;
    if (!outbox || !*outbox) return 4;
    snprintf(path, sizeof path, "%s/%05d-%06u.msg", outbox, (int)getpid(), __sync_add_and_fetch(&seq, 1));
    if (!(text = malloc(wlen(message) * 4 + 8))) return 4;
    utf8(tenantID, tenant, sizeof tenant);
    utf8(iotName, sender, sizeof sender);
    utf8(targetIotName, target, sizeof target);
    utf8(message, text, wlen(message) * 4 + 8);
    if ((f = fopen(path, "wb"))) {
        fprintf(f, "%s\n%s\n%s\n%s", tenant, sender, target, text);
        fclose(f);
    }
    free(text);
    return f ? 0 : 4;
}
