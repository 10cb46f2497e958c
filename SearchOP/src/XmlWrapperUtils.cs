/*
 * Deserializes XML into an object of type T using XmlSerializer, reading from a string or a file;
 * errors are logged rather than thrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Logging;

namespace SearchOP
{
    internal class XmlWrapperUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal static T LoadXmlWrapper<T>(string xmlText, string fileName)
        {
            T returnValue = default(T);

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                // The string takes precedence: fileName is read only when xmlText is null or
                // empty, and if both are, default(T) is returned.
                if (!string.IsNullOrEmpty(xmlText))
                {
                    TextReader reader = new StringReader(xmlText);
                    returnValue = (T)serializer.Deserialize(reader);
                    reader.Close();
                }
                else if (!string.IsNullOrEmpty(fileName))
                {
                    TextReader reader = new StreamReader(fileName);
                    returnValue = (T)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // Callers cannot tell a failure from empty input, since both return default(T),
                // such as null for a class type.
                Log.Error(ex);
            }

            return returnValue;
        }
    }
}
