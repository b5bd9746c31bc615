/*
 * Authorization filter for the self-host feed controller that adds no rule of its own.
 */
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>Autorizador de acesso aos métodos do controller NorleBexConfigManagerSelfHostFeedController </summary>
    public class NorleBexConfigManagerSelfHostControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {

            // The base check passes only an authenticated principal that also matches any Users or
            // Roles set on the attribute.
            return base.IsAuthorized(actionContext);
        }
    }
}
