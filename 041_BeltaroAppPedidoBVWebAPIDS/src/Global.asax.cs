using System.Web;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS
{
    /// <summary>
    /// The site's start (Global.asax): the POS model ready on the SQL Server stand-in, then its OData feed and the Web API routes.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            App_Start.NorleBexPedidoPedidoODataStart.Start();
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
