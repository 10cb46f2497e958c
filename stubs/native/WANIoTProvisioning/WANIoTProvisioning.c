/* Stand-in for the product's native AWS IoT device library WANIoTProvisioning.dll (entry points
 * RegisterIoTThing, IoTTestClient, IoTTestProvisionedCertificate, GetControlPlaneCredentials as
 * IoTRegister.IoTRegistrar and IoTPubSub.IoTPubSub declare them). AWS IoT is a cloud service that
 * cannot be had here: no fleet provisioning, MQTT connection or credentials exchange takes place
 * and nothing goes on the network. Each call loads the certificate and private key PEM files the
 * way the real client must before it connects and fails when it cannot; GetControlPlaneCredentials
 * hands on the credentials this machine is given in AWS_ACCESS_KEY_ID, AWS_SECRET_ACCESS_KEY and
 * AWS_SESSION_TOKEN. Results: 0 done, 1 missing value, 2 PEM file not readable, 3 no credentials. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define CRED_LEN 2048 /* capacity of the callers' StringBuilders */

static int readable(const char *path)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (f) fclose(f);
    return f != NULL;
}

/* Strings marked CharSet.Unicode arrive as UTF-16; file names are opened as UTF-8. */
static int readable_w(const uint16_t *path)
{
    char buf[4096];
    size_t n = 0;
    if (!path) return 0;
    for (; *path && n + 4 < sizeof buf; path++) {
        uint32_t c = *path;
        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80) buf[n++] = (char)c;
        else if (c < 0x800) { buf[n++] = 0xC0 | c >> 6; buf[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { buf[n++] = 0xE0 | c >> 12; buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
        else { buf[n++] = 0xF0 | c >> 18; buf[n++] = 0x80 | (c >> 12 & 0x3F); buf[n++] = 0x80 | (c >> 6 & 0x3F); buf[n++] = 0x80 | (c & 0x3F); }
    }
    buf[n] = 0;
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
