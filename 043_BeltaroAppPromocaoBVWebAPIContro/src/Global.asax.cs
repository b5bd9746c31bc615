using System.Web;
using System.Web.Http;
using Beltaro.POSConector.BM;

namespace Beltaro.AppPromocao.BV.WebAPI
{
    /// <summary>
    /// The web site's start (Global.asax): registers the Web API routes and reads the store's parameters
    /// (ContextStartEvents: the store, terminal and the promotion engines' addresses the controller uses, which the
    /// first POS context loads).
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            using (new ConectorPOS())
            {
            }
        }
    }
}
