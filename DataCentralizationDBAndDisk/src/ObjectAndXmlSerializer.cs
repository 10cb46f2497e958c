namespace DataCentralizationDBAndDisk
{
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The two methods are meant as a pair: FromXml reads strings produced by ToXml.
    /// </summary>
    internal class ObjectAndXmlSerializer
    {
        public static string ToXml<T>(T data)
        {
            var xmlDocument = new XmlDocument();

            // The runtime type is used, so a derived object is serialized with its own members. A
            // null data throws here.
            var serializer = new XmlSerializer(data.GetType());

            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, data);
                stream.Position = 0;

                xmlDocument.Load(stream);

                // To get rid of some strange error messages later where the
                // deserialize fails on calling into this code "xsd:int"
                return xmlDocument.InnerXml
                   .Replace(@"<?xml version=""1.0""?>", string.Empty)
                   .Replace(@" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""", string.Empty)
                   .Replace(@" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""", string.Empty);
            }
        }

        /// <summary>
        /// Returns the object occured in a XML string
        /// </summary>
        /// <typeparam name="T">The object type to be resides in the serialized string.</typeparam>
        /// <param name="serialized">The XML string</param>
        /// <returns>An object which occured in the sent in serialized string</returns>
        public static T FromXml<T>(string serialized)
        {
            var ser = new XmlSerializer(typeof(T));
            // The type must match the root element that ToXml wrote for the object, or
            // deserialization throws InvalidOperationException.
            return (T)ser.Deserialize(new StringReader(serialized));
        }
    }
}
