/*
 * Action filter that adds an Install-Language-ID header, read from branding, to the response after
 * the action runs.
 */
using Branding;
using System.Net.Http;
using System.Web.Http.Filters;

namespace WebApp.Filters
{
    public class InstallLanguageIDAttribute : ActionFilterAttribute
    {
        private string _installLanguageID;
        protected string InstallLanguageID
        {
            get
            {
                // Looked up once per attribute instance; a null branding value is cached as an
                // empty string, so the lookup is not repeated and the header value is never null.
                if (_installLanguageID == null)
                {
                    IBranding branding = BrandingFactory.Make();
                    _installLanguageID = branding.GetString(BrandingID.InstallLanguageID);
                    if (_installLanguageID == null)
                    {
                        _installLanguageID = string.Empty;
                    }
                }

                return _installLanguageID;
            }
        }


        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            actionExecutedContext.Response.Headers.Add("Install-Language-ID", InstallLanguageID);
        }
    }
}
