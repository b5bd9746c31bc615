using System.Web;
using System.Web.Http;

namespace Beltaro.POSClienteVarejo.BV.WebAPI
{
    /// <summary>
    /// The web site's start (Global.asax): registers the Web API routes.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
