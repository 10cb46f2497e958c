using System;
using System.IO;
using System.Reflection;
using System.Text;
using Logging;

namespace HubBetweenProducts
{
    public static class Converter
    {
        #region Fields

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Methods

        public static int ToInt(object valueToConvert, int defValue)
        {
            int result;

            if (!int.TryParse(ToString(valueToConvert, string.Empty), out result))
            {
                result = defValue;
            }

            return result;
        }

        public static long ToLong(object valueToConvert, long defValue)
        {
            long result;

            if (!long.TryParse(ToString(valueToConvert, string.Empty), out result))
            {
                result = defValue;
            }

            return result;
        }

        public static string ToString(object valueToConvert, string defValue)
        {
            return (valueToConvert ?? defValue).ToString();
        }

        public static DateTime ToDateTime(object valueToConvert, DateTime defValue)
        {
            var result = defValue;

            try
            {
                if (valueToConvert != null && !Convert.IsDBNull(valueToConvert))
                {
                    result = Convert.ToDateTime(valueToConvert);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                result = defValue;
            }

            return result;
        }

        public static string FixStringFromEncoder(string stringToBeFixed)
        {
            int zeroPosition = stringToBeFixed.IndexOf('\0');
            if (zeroPosition < 0)
            {
                return stringToBeFixed;
            }

            return stringToBeFixed.Substring(0, zeroPosition);
        }

        public static MemoryStream MemoryStreamFromString(string s)
        {
            var stream = new MemoryStream();
            try
            {
                var writer = new StreamWriter(stream, Encoding.Unicode);
                writer.Write(s);
                writer.Flush();
                stream.Position = 0L;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return stream;
        }

        public static string StringFromMemoryStream(MemoryStream stream)
        {
            var result = string.Empty;

            try
            {
                stream.Position = 0L;
                result = new StreamReader(stream, Encoding.Unicode).ReadToEnd();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        #endregion
    }
}
