using System.Web;
using System.Web.Http;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS
{
    /// <summary>
    /// The site's start (Global.asax): the POS model ready on the SQL Server stand-in, then the Web API routes.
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
