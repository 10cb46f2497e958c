/*
 * Product key update statuses, which XML serialization reads and writes as the strings "0" to "4"
 * rather than by name.
 */
using System.Xml.Serialization;

namespace UnicornAuthorization.Models
{
    public enum ProductKeyUpdateStatus
    {
        [XmlEnum("0")]
        StaticProductKey = 0,
        [XmlEnum("1")]
        ProductKeyAuthTokenExpired = 1,
        [XmlEnum("2")]
        ProductKeyUpdateError = 2,
        [XmlEnum("3")]
        ProductKeyUpdateInsufficientData = 3,
        [XmlEnum("4")]
        GFIAccountsProductKey = 4
    }
}
