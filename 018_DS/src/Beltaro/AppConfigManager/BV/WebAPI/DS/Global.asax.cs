using System.Web;
using System.Web.Http;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS
{
    /// <summary>
    /// The web site's start (Global.asax): the configuration manager's OData feeds (SelfHost, QrcodePage) and its
    /// attribute routes (NorleBexConfigManagerSelfHost), on the SQL Server stand-in.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            App_Start.NorleBexConfigManagerSelfHostODataStart.Start();
            App_Start.NorleBexConfigManagerQrcodePageODataStart.Start();
            GlobalConfiguration.Configure(config => config.MapHttpAttributeRoutes());
        }
    }
}
