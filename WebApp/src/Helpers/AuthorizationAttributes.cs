/*
 * Gates MVC controllers or actions on the caller's Windows logon identity. AuthorizeCore computes
 * the caller's AuthorizationPrincipal and stores it in session under the key that
 * AuthorizationHelper reads. It allows the request only when a principal was found, and denied
 * requests are shown the NotAuthorized view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Configuration;
using Logging;

namespace WebApp.Helpers
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthorizationAttributes : AuthorizeAttribute
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            string loggedOnUserName = httpContext.Request.LogonUserIdentity.Name;
            IntPtr loggedOnUserToken = httpContext.Request.LogonUserIdentity.Token;
            AuthorizationPrincipal principal = AuthorizationHelper.GetAuthorizationPrincipalForUser(loggedOnUserName, loggedOnUserToken);
            // Save AuthorizationPrincipal in session so that consequent actions do not perform the same query
            httpContext.Session["CurrentUserAuthorizationPrincipal"] = principal;
            // A null principal is also written to session, which replaces any earlier cached one.
            return (principal != null);
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            var result = new ViewResult();
            result.ViewName = "NotAuthorized";
            // Replaces the base class's HTTP 401 result with a view, so the user sees a page
            // instead of an authentication challenge.
            filterContext.Result = result;
        }
    }
}
