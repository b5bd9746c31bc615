using System.Web;

namespace Beltaro.AppPromocao.BV.WebAPI.DS
{
    /// <summary>
    /// The web site's start (Global.asax): maps the promotion app's OData route.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            App_Start.NorleBexPromocaoPromocaoODataStart.Start();
        }
    }
}
