using System.Diagnostics.CodeAnalysis;
using System.Web;

namespace WebApp.OperationalPart
{
    /// <summary>
    /// Class used to Get Session
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SessionGetter
    {
        /// <summary>
        /// Method used to Get Session data
        /// </summary>
        /// <typeparam name="T">Type parameter</typeparam>
        /// <param name="session">Session</param>
        /// <param name="name">Value name</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Return the Session data attached to the specified value from type</returns>
        public static T Get<T>(HttpSessionStateBase session, string name, T defaultValue = default(T))
        {
            // A missing key and a stored null both return defaultValue.
            if(session[name] == null)
            {
                return defaultValue;
            }
            // This is a direct cast, so a stored value of another type throws instead of falling
            // back, and a boxed int will not cast to long.
            return (T)session[name];
        }
    }
}
