using System;
using System.Reflection;
using Logging;

namespace SearchOP
{
    internal class SqlDateTimeUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public static string GetEqualitySqlCondition(string fieldName, DateTime value)
        {
            string equalityCondition = string.Empty;

            try
            {
                equalityCondition = string.Format("CONVERT(VARCHAR(23), {0}, 21)='{1}'", fieldName, value.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return equalityCondition;
        }
    }
}
