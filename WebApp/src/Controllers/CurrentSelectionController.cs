/*
 * Exposes one authorized endpoint, reachable by GET or POST, that forwards a session cookie to the
 * user session management WCF service and returns the integer CreateUserSession gives back.
 */
using Logging;
using System.Reflection;
using WcfServiceReference.UserSessionManagementServiceReference;
using System.Web.Http;
using WebApp.Helpers;

namespace WebApp.Controllers
{
    [RoutePrefix("api/currentselection")]
    [AuthorizationAttributes]
    public class CurrentSelectionController : ApiController
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Route("initcurrentselection")]
        [AcceptVerbs(new string[] { "GET", "POST" })]
        [HttpGet]
        public int InitCurrentSelection([FromUri]string sessionCookie)
        {
            Log.Debug(">>");
            // The client is closed on success, or aborted on any exception that is then rethrown;
            // Abort is used because Close on a faulted channel throws again.
            UserSessionManagementServiceClient client = new UserSessionManagementServiceClient();
            try
            {
                int result = client.CreateUserSession(sessionCookie);
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
