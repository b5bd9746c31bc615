using System.Web;

namespace Beltaro.UXConector.BM.WebAPI
{
    /// <summary>
    /// The web site's start (Global.asax). The OData route "POSConectorBM" is mapped before it, at pre-start, by
    /// App_Start/POSConectorBMAttributeRoutingHttp (WebActivatorEx); here the SQL Server stand-in is readied before
    /// the first request reaches the POS model.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
        }
    }
}
