/*
 * Answers every lookup with Exists false, so callers fall back to their defaults.
 */
namespace Logging
{
    public class NullDebugHelp : IDebugHelp
    {
        public ExistsAnd<T> Get<T>(DebugHelpID debugHelpID)
        {
            return new ExistsAnd<T>();
        }
    }
}
