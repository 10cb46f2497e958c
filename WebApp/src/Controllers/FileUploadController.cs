/*
 * Accepts authorized multipart uploads at api/upload/files and hands the request and the caller's
 * Windows logon name to DataCentralizationReceiver.ProcesData, whose task becomes the response. A
 * filter rejects non-multipart bodies before the action runs.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using WebApp.Helpers;

namespace WebApp.Controllers
{
    [AuthorizationAttributes]
    [RoutePrefix("api/upload")]
    public class FileUploadController : ApiController
    {
        [Route("files")]
        [HttpPost]
        [ValidateMimeMultipartContentFilter]
        public Task<HttpResponseMessage> UploadSingleFile()
        {
            var domainUserName = HttpContext.Current.Request.LogonUserIdentity.Name;

            return DataCentralizationReceiver.DataCentralizationReceiver.ProcesData(Request, domainUserName);
        }
    }

    [AuthorizationAttributes]
    public class ValidateMimeMultipartContentFilter : ActionFilterAttribute
    {
        /// <summary>
        /// Throws an Unsupported Media Type (415) response before the action executes when the body
        /// is not MIME multipart.
        /// </summary>
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            if (!actionContext.Request.Content.IsMimeMultipartContent())
            {
                throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
            }
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
        }
    }
}
