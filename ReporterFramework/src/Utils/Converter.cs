using System;
using System.Xml.Serialization;

namespace Utils
{
    #region Converter
    /// <summary>
    /// Provides methods for converting one object to another type.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Converts the specified object to an int type.
        /// </summary>
        /// <param name="valueToConvert">The value to convert to an int.</param>
        /// <param name="defValue">The default value to be used in the case of an error in converting.</param>
        /// <returns>The new int or the default value.</returns>
        public static int ToInt(object valueToConvert, int defValue)
        {
            // Every failure path returns defValue, and so does a null input.
            int returnValue = defValue;
            try
            {
                // Strings are parsed with the current culture. Fractional values round to even, so
                // 2.5 gives 2 and 3.5 gives 4. Out-of-range values throw OverflowException.
                returnValue = valueToConvert == null ? defValue : Convert.ToInt32(valueToConvert);
            }
            catch (System.InvalidCastException e)
            {
                // InvalidCastException comes from values that are not IConvertible and is logged
                // as a warning with the value. Format and overflow failures fall through to the
                // general handler.
                NorveRio.LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", new object[]{valueToConvert, e.Message});
                returnValue = defValue;
            }
            catch (System.Exception e)
            {
                // Only the message is logged here, not the input value.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { e.Message });
                returnValue = defValue;
            }
            
            return returnValue;
        }
        /// <summary>
        /// Converts the specified object to a long type.
        /// </summary>
        /// <param name="valueToConvert">The value to convert to a long.</param>
        /// <param name="defValue">The default value to use in the case of error in converting.</param>
        /// <returns>The new long or the default value.</returns>
        public static long ToLong(object valueToConvert, long defValue)
        {
            long returnValue = defValue;
            try
            {
                // As with ToInt, null yields defValue, and a fractional value rounds
                // to the nearest even integer.
                returnValue = valueToConvert == null ? defValue : Convert.ToInt64(valueToConvert);
            }
            catch (System.InvalidCastException e)
            {
                NorveRio.LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", new object[] { valueToConvert, e.Message });
                returnValue = defValue;
            }
            catch (System.Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { e.Message });
                returnValue = defValue;
            }

            return returnValue;
        }
        /// <summary>
        /// Converts the specified object to a string type.
        /// </summary>
        /// <param name="valueToConvert">The value to convert to a string.</param>
        /// <param name="defValue">The default value to use in the case of an error in converting.</param>
        /// <returns>The new string or the default value.</returns>
        public static string ToString(object valueToConvert, string defValue)
        {
            string returnValue = defValue;
            try
            {
                // Convert.ToString(null) returns an empty string, so null and empty inputs both
                // yield defValue. Whitespace-only strings are returned unchanged.
                returnValue = Convert.ToString(valueToConvert);
                if (String.IsNullOrEmpty(returnValue))
                {
                    returnValue = defValue;
                }
            }
            catch (System.InvalidCastException e)
            {
                NorveRio.LANDETROLog.LogWarning("Failed to convert object:'{0}' to String. Error returned:'{1}'", new object[] { valueToConvert, e.Message });
                returnValue = defValue;
            }
            catch (System.Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { e.Message });
                returnValue = defValue;
            }
            return returnValue;
        }
        /// <summary>
        /// Converts the specified object to a DateTime type.
        /// </summary>
        /// <param name="valueToConvert">The value to convert to a DateTime.</param>
        /// <param name="defValue">The default value to use in the case of an error in converting.</param>
        /// <returns>The new DateTime or the default value.</returns>
        public static DateTime ToDateTime(object valueToConvert, DateTime defValue)
        {
            DateTime returnValue = defValue;
            try
            {
                // Null yields defValue. Strings are parsed with the
                // current culture, so the same text can parse differently on another machine.
                returnValue = valueToConvert == null ? defValue : Convert.ToDateTime(valueToConvert);
            }
            catch (System.InvalidCastException e)
            {
                NorveRio.LANDETROLog.LogWarning("Failed to convert object:'{0}' to DateTime. Error returned:'{1}'", new object[] { valueToConvert, e.Message });
                returnValue = defValue;
            }
            catch (System.Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { e.Message });
                returnValue = defValue;
            }

            return returnValue;
        }
        /// <summary>
        /// Converts the specified object to a boolean type.
        /// </summary>
        /// <param name="valueToConvert">The value to convert to a bool.</param>
        /// <param name="defValue">The default value to use in the case of an error in converting.</param>
        /// <returns>The new bool or the default value.</returns>
        public static bool ToBool(object valueToConvert, bool defValue)
        {
            bool returnValue = defValue;
            try
            {
                // Null yields defValue. Strings must read "True" or "False", ignoring case; "1" or
                // "yes" throw FormatException and give defValue. Any nonzero number gives true.
                returnValue = valueToConvert == null ? defValue : Convert.ToBoolean(valueToConvert);
            }
            catch(System.InvalidCastException e)
            {
                NorveRio.LANDETROLog.LogWarning("Failed to convert object:'{0}' to bool. Error returned:'{1}'", new object[] { valueToConvert, e.Message });
                returnValue = defValue;
            }
            catch(System.Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[]{e.Message});
                returnValue = defValue;
            }

            return returnValue;
        }
    }
    #endregion //Converter
}
