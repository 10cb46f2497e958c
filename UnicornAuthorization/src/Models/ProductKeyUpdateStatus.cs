/*
 * Status codes for a product key update. Each is serialized to XML as its numeric value rather
 * than its member name.
 */
using System.Xml.Serialization;

namespace UnicornAuthorization.Models
{
    public enum ProductKeyUpdateStatus
    {
        [XmlEnumAttribute("0")]
        StaticProductKey = 0,
        [XmlEnumAttribute("1")]
        ProductKeyAuthTokenExpired = 1,
        [XmlEnumAttribute("2")]
        ProductKeyUpdateError = 2,
        [XmlEnumAttribute("3")]
        ProductKeyUpdateInsufficientData = 3,
        [XmlEnumAttribute("4")]
        LANDETROAccountsProductKey = 4,
    }
}
