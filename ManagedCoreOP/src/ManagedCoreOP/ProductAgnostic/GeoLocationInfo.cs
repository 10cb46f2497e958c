/*
 * Holds a geolocation record for data-contract serialization; the DataMember names map short wire
 * keys such as "lat", "lng" and "ip" onto the properties, so renaming a property leaves the
 * serialized form unchanged.
 */
using System.Runtime.Serialization;

namespace ManagedCoreOP.ProductAgnostic
{
    [DataContract]
    public class GeoLocationInfo
    {
        [DataMember(Name = "country_name")]
        public string CountryName
        {
            get;
            set;
        }

        [DataMember(Name = "country_code")]
        public string CountryCode
        {
            get;
            set;
        }

        [DataMember(Name = "city")]
        public string CityName
        {
            get;
            set;
        }

        [DataMember(Name = "lat")]
        public float Latitude
        {
            get;
            set;
        }

        [DataMember(Name = "lng")]
        public float Longitude
        {
            get;
            set;
        }

        [DataMember(Name = "ip")]
        public string RealIp
        {
            get;
            set;
        }
    }
}
