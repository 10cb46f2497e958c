/* Stand-in for the product's native mail sender lnssalerter.dll (SendEmailWithParams). The SMTP
 * client is not rebuilt: no mail is sent, and every call answers "not sent" (non-zero), so the
 * caller reports the failure. */
#include <stdint.h>

/* Strings are UTF-16, the bool is a 4-byte BOOL, attachments an array of UTF-16 strings.
 * Returns 0 when the mail was sent; here it never is. */
int SendEmailWithParams(const uint16_t *mailTo, const uint16_t *mailCc, const uint16_t *mailFrom,
                        const uint16_t *subject, const uint16_t *mailServer, int mailPort,
                        const uint16_t *user, const uint16_t *password, const uint16_t *body,
                        int useSslTls, const uint16_t **attachments, int attachmentsCount)
{
    (void)mailTo; (void)mailCc; (void)mailFrom; (void)subject; (void)mailServer; (void)mailPort;
    (void)user; (void)password; (void)body; (void)useSslTls; (void)attachments; (void)attachmentsCount;
    return 1;
}
