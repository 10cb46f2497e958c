using System;
using System.Windows.Forms;
using NorveRio;

namespace Utils
{
    /// <summary>
    /// Each conversion returns defValue instead of throwing; a cast failure is logged as a warning
    /// and any other failure as an error.
    /// </summary>
    public static class Converter
    {        
        /// <summary>
        /// Return the converted object to a specific type or use the default if that object cannot be converted - eg. if null
        /// </summary>
        /// <param name="valueToConvert">the object to be converted</param>
        /// <param name="defValue">the default value of the object if it cannot be converted</param>
        /// <returns>the converted object to the specified default type</returns>
        public static int ToInt(object valueToConvert, int defValue = 0)
        {
            int retVal = defValue;
            try
            {
                // Convert.ToInt32 returns 0 for null, so null gives defValue here; it rounds fractional values;
                // strings out of range throw OverflowException and fall to the general catch.
                retVal = valueToConvert == null ? defValue : Convert.ToInt32(valueToConvert);
            }
            catch (InvalidCastException ex )
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, ex.Message);
                retVal = defValue;
            }
            catch ( Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                retVal = defValue;
            }
            return retVal;
        }
     
        public static long ToLong(object valueToConvert, long defValue)
        {
            long retVal = defValue;
            try
            {
                // As with ToInt, null gives defValue.
                retVal = valueToConvert == null ? defValue : Convert.ToInt64(valueToConvert);
            }
            catch (InvalidCastException ex)
            {
                // The message says int although this converts to long.
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to int. Error returned:'{1}'", valueToConvert, ex.Message);
                retVal = defValue;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                retVal = defValue;
            }
            return retVal;
        }

        /// <summary>
        /// Return the converted object to a specific type or use the default if that object cannot be converted - eg. if null
        /// </summary>
        /// <param name="valueToConvert">the object to be converted</param>
        /// <param name="defValue">the default value of the object if it cannot be converted</param>
        /// <returns>the converted object to the specified default type</returns>
        public static string ToString(object valueToConvert, string defValue = "")
        {
            string retVal = defValue;

            try
            {
                // Convert.ToString turns null into an empty string, which the next line replaces
                // with defValue, so defValue is also used for empty input.
                retVal = Convert.ToString(valueToConvert);
                if (string.IsNullOrEmpty(retVal)) retVal = defValue;
            }           
            catch (InvalidCastException ex)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to String. Error returned:'{1}'", valueToConvert, ex.Message);
                retVal = defValue;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                retVal = defValue;
            }
            return retVal;
        }

        /// <summary>
        /// Return the converted object to a specific type or use the default if that object cannot be converted - eg. if null
        /// </summary>  
        /// <param name="valueToConvert">the object to be converted</param>
        /// <param name="defValue">the default value of the object if it cannot be converted</param>
        /// <returns>the converted object to the specified default type</returns>
        public static DateTime ToDateTime(object valueToConvert, DateTime defValue)
        {
            DateTime retVal = defValue;
            try
            {
                // Null gives defValue; string parsing uses the current
                // culture, and a badly formatted string throws FormatException, caught below.
                retVal = valueToConvert == null ? defValue : Convert.ToDateTime(valueToConvert);
            }
            catch (InvalidCastException ex)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to DateTime. Error returned:'{1}'", valueToConvert, ex.Message);
                retVal = defValue;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                retVal = defValue;
            }
            return retVal;
        }

        /// <summary>
        /// Return the converted object to a specific type or use the default if that object cannot be converted - eg. if null
        /// </summary>  
        /// <param name="valueToConvert">the object to be converted</param>
        /// <param name="defValue">the default value of the object if it cannot be converted</param>
        /// <returns>the converted object to the specified default type</returns>
        public static bool ToBool(object valueToConvert, bool defValue)
        {
            bool retVal = defValue;
            try
            {
                // Null gives defValue; strings must be "True" or "False" ignoring case,
                // others throw FormatException.
                retVal = valueToConvert == null ? defValue : Convert.ToBoolean(valueToConvert);
            }
            catch (InvalidCastException ex)
            {
                LANDETROLog.LogWarning("Failed to convert object:'{0}' to bool. Error returned:'{1}'", valueToConvert, ex.Message);
                retVal = defValue;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                retVal = defValue;
            }
            return retVal;
        }
    }
}
