using System.Web;
using System.Web.Http;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS
{
    /// <summary>
    /// The site's start (Global.asax): the POS model ready on the SQL Server stand-in, then its OData feeds and the Web API routes.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            App_Start.BeltaroArtigoStkPrecoODataStart.Start();
            App_Start.BeltaroCodBarraStkPrecoODataStart.Start();
            App_Start.NorleBexConsultaStkPrecoArtigoStkPrecoODataStart.Start();
            App_Start.NorleBexConsultaStkPrecoCodBarraStkPrecoODataStart.Start();
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
