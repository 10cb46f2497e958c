using System.Net;

namespace CentralManagementHttpClient
{
    /// <summary>
    /// Outcome of an HTTP GET by HttpGetter: the body when successful, else the reason phrase.
    /// </summary>
    public class ResultOfGetString
    {
        public bool Successful;
        public string Content;
        public string ErrorMessage;
        public HttpStatusCode StatusCode;
        public string InstallLanguageID;

        public override string ToString()
        {
            return ObjectStringifier.ToOneLineString(this);
        }
    }
}
