using System.Collections.Generic;
using Newtonsoft.Json;

namespace NetFrameworkExtension
{
    // mainly for cast all objects in a list to the same object type
    public class ListToListMapper<SourceType, DestinationType>
    {
        /// <summary>
        /// Each item is copied by a JSON round trip, so only members Newtonsoft.Json serializes and
        /// can match by name on the destination type carry over.
        /// </summary>
        public List<DestinationType> Map(List<SourceType> source)
        {
            // A null list yields an empty list rather than null, so callers can iterate the result
            // without a check.
            if (source == null) return new List<DestinationType>();

            var foreignList = new List<DestinationType>();

            foreach (SourceType item in source)
            {
                var convertedItem = JsonConvert.DeserializeObject<DestinationType>(JsonConvert.SerializeObject(item));
                foreignList.Add(convertedItem);
            }
            return foreignList;
        }
    }

    // for cast all member from one object to another object via serialize and deserialize object to mapping it on the target object
    public class ObjectToObjectMapper<SourceType, DestinationType>
    {
        public DestinationType Map(SourceType source)
        {
            // A null source returns null for reference types and the zero value for value types.
            if (source == null) return default(DestinationType);

            string sourceAsString = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<DestinationType>(sourceAsString);
        }
    }
}
