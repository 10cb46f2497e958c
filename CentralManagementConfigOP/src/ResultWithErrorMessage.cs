/*
 * Pairs a success flag with an error message; defaults are false and null.
 */
namespace CentralManagementConfigOP
{
    public class ResultWithErrorMessage
    {
        public bool Successful;
        public string ErrorMessage;
    }
}
