/*
 * Makes copies of objects by round-tripping them through a serializer: Clone uses binary
 * serialization into memory, and DeepClone uses JSON text.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace NetFrameworkExtension
{
    public class ObjectCloner
    {
        public static T Clone<T>(T source)
        {
            if (!ReferenceEquals(source, null))
            {
                // Checks the static type T, not the runtime type; a null source never gets here
                // and throws below.
                if (!typeof(T).IsSerializable)
                {
                    throw new ArgumentException(
                         string.Format(
                             "Type {0} must be serializable.", 
                             typeof(T).Name
                         ));
                }

                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream();
                using (stream)
                {
                    formatter.Serialize(stream, source);
                    // Serialize leaves the position at the end, so the stream is rewound before
                    // Deserialize reads.
                    stream.Seek(0, SeekOrigin.Begin);
                    return (T)formatter.Deserialize(stream);
                }
            }

            throw new ArgumentNullException();
        }

        public static T DeepClone<T>(T source)
        {
            if (ReferenceEquals(source, null)) return default(T);

            // Only members Json.NET serializes, by default public ones, are carried over.
            string sourceInJson = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T>(sourceInJson);
        }
    }
}
