using System;
using Utils;
using NorveRio;
namespace Utils
{
    /// <summary>
    /// Every method here returns defValue instead of throwing. An InvalidCastException is logged as
    /// a warning, and any other exception (bad format, overflow) is logged as an error with a call
    /// stack.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Converts from an object type to int type
        /// and returns a default value if the conversion fails
        /// </summary>
        /// <param name="valueToConvert">object that needs to be converted</param>
        /// <param name="defValue">default value to return if the conversion fails</param>
        /// <returns>int value from the converted object</returns>
        public static int ToInt(object valueToConvert, int defValue)
        {
            int returnValue = defValue;
            try
            {
                // Null gives defValue. DBNull throws InvalidCastException and so yields defValue. A
                // non-numeric string throws FormatException and goes to the error branch.
                returnValue = valueToConvert == null ? defValue : Convert.ToInt32(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, e.Message);
                returnValue = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                returnValue = defValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Converts from an object type to long type
        /// and returns a default value if the conversion fails
        /// </summary>
        /// <param name="valueToConvert">object that needs to be converted</param>
        /// <param name="defValue">default value to return if the conversion fails</param>
        /// <returns>long value from the converted object</returns>
        public static long ToLong(object valueToConvert, long defValue)
        {
            long returnValue = defValue;
            try
            {
                // Null, DBNull and values outside the long range return defValue.
                returnValue = valueToConvert == null ? defValue : Convert.ToInt64(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, e.Message);
                returnValue = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                returnValue = defValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Converts from an object type to string type
        /// and returns a default value if the conversion fails
        /// </summary>
        /// <param name="valueToConvert">object that needs to be converted</param>
        /// <param name="defValue">default value to return if the conversion fails</param>
        /// <returns>string value from the converted object</returns>
        public static string ToString(object valueToConvert, string defValue)
        {
            string returnValue = defValue;
            try
            {
                // Null becomes an empty string, which the next check turns into defValue. An empty
                // value in the data also returns defValue.
                returnValue = Convert.ToString(valueToConvert);
                if (returnValue == null || returnValue == string.Empty)
                    returnValue = defValue;
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to String. Error returned:'{1}'", valueToConvert, e.Message);
                returnValue = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                returnValue = defValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Converts from an object type to DateTime type
        /// and returns a default value if the conversion fails
        /// </summary>
        /// <param name="valueToConvert">object that needs to be converted</param>
        /// <param name="defValue">default value to return if the conversion fails</param>
        /// <returns>DateTime value from the converted object</returns>
        public static DateTime ToDateTime(object valueToConvert, DateTime defValue)
        {
            DateTime returnValue = defValue;
            try
            {
                // Null gives defValue. An unparsable string throws
                // FormatException and is logged as an error.
                returnValue = valueToConvert == null ? defValue : Convert.ToDateTime(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to DateTime. Error returned:'{1}'", valueToConvert, e.Message);
                returnValue = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                returnValue = defValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Converts from an object type to bool type
        /// and returns a default value if the conversion fails
        /// </summary>
        /// <param name="valueToConvert">object that needs to be converted</param>
        /// <param name="defValue">default value to return if the conversion fails</param>
        /// <returns>bool value from the converted object</returns>
        public static bool ToBool(object valueToConvert, bool defValue)
        {
            bool returnValue = defValue;
            try
            {
                // Null gives defValue. A string must read "True" or "False" ignoring case; text such
                // as "1" or "yes" throws FormatException and returns defValue.
                returnValue = valueToConvert == null ? defValue : Convert.ToBoolean(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to bool. Error returned:'{1}'", valueToConvert, e.Message);
                returnValue = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                returnValue = defValue;
            }
            return returnValue;
        }
    }
}
