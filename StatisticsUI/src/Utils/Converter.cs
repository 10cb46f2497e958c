/*
 * Converts loosely typed values, such as database fields, to int, long, string, DateTime or bool
 * without throwing. Each method starts from the caller's default and tries a System.Convert call.
 * On an exception it logs through LANDETROLog and returns that default: a warning for
 * InvalidCastException and an error for anything else.
 */
using System;
using NorveRio;

namespace Utils
{
    public static class Converter
    {
        /// <summary>
        /// A null input yields defValue. DBNull
        /// throws InvalidCastException and is logged as a warning. Bad text or overflow, such as
        /// "3000000000", is logged as an error. Both cases return defValue. Doubles round to even,
        /// so 2.5 gives 2.
        /// </summary>
        public static int ToInt(object valueToConvert, int defValue)
        {
            int intRetVal = defValue;

            try
            {
                // The null check is needed because Convert.ToInt32(null) returns 0, which would
                // hide the caller's default.
                intRetVal = valueToConvert == null ? defValue : Convert.ToInt32(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, e.Message);
                intRetVal = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                intRetVal = defValue;
            }
            return intRetVal;
        }

        /// <summary>
        /// Takes the same path as ToInt but with a 64-bit range, so "3000000000" converts here
        /// while ToInt falls back to its default.
        /// </summary>
        public static long ToLong(object valueToConvert, long defValue)
        {
            long intRetVal = defValue;

            try
            {
                intRetVal = valueToConvert == null ? defValue : Convert.ToInt64(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, e.Message);
                intRetVal = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                intRetVal = defValue;
            }
            return intRetVal;
        }

        /// <summary>
        /// Empty output counts as failure: null, DBNull and "" all return defValue, because
        /// Convert.ToString turns the first two into an empty string. Whitespace is kept.
        /// </summary>
        public static string ToString(object valueToConvert, string defValue)
        {
            string strRetVal = defValue;
            try
            {
                // Numbers and dates are formatted with the current culture, so 1.5 can come back
                // as "1,5".
                strRetVal = Convert.ToString(valueToConvert);
                if (string.IsNullOrEmpty(strRetVal))
                {
                    strRetVal = defValue;
                }
            }
            catch (InvalidCastException e)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to String. Error returned:'{1}'", valueToConvert, e.Message);
                strRetVal = defValue;
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                strRetVal = defValue;
            }

            return strRetVal;
        }

        /// <summary>
        /// Text is parsed with the current culture. A null input gives defValue.
        /// </summary>
        public static DateTime ToDateTime(object valueToConvert, DateTime defValue)
        {
            DateTime retVal = defValue;
            try
            {
                // A DateTime or date text converts, but a number such as an int throws
                // InvalidCastException.
                retVal = valueToConvert == null ? defValue : Convert.ToDateTime(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                // The failed call never assigned retVal, so it still holds defValue.
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to DateTime. Error returned:'{1}'", valueToConvert, e.Message);
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                retVal = defValue;
            }

            return retVal;
        }

        /// <summary>
        /// Strings must read "True" or "False" in any case. "1" throws FormatException and returns
        /// defValue, and so does null.
        /// </summary>
        public static bool ToBool(object valueToConvert, bool defValue)
        {
            bool retVal = defValue;
            try
            {
                // Numbers are compared with zero, so 0 gives false and any other value, such as -3
                // or 0.5, gives true.
                retVal = valueToConvert == null ? defValue : Convert.ToBoolean(valueToConvert);
            }
            catch (InvalidCastException e)
            {
                // A DateTime input ends up here, and retVal still holds defValue.
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to bool. Error returned:'{1}'", valueToConvert, e.Message);
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
                retVal = defValue;
            }

            return retVal;
        }
    }
}
