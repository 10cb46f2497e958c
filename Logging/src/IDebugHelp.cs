/*
 * Reads the debug help item named by a DebugHelpID as a value of type T.
 */
namespace Logging
{
    public interface IDebugHelp
    {
        ExistsAnd<T> Get<T>(DebugHelpID debugHelpID);
    }
}
