/*
 * Contract for fetching localized strings per module, plain or with inserted arguments.
 */
namespace Internationalization
{
    public interface IInternationalization
    {
        void   Initialize(string moduleID);
        string GetString(string stringID);
        string FormatString(string stringID, params string[] args);
    }
}
