/*
 * Authorization attribute whose IsAuthorized override returns the base AuthorizeAttribute result
 * unchanged, adding no rules of its own.
 */
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.POSClienteVarejo.BV.WebAPI.Controllers
{
    public class CrmPfjWebAPIControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return base.IsAuthorized(actionContext);
        }
    }
}
