namespace Beltaro.ETL9003.BO.WebAPI
{
    /// <summary>
    /// The site's start. The routes are mapped before it, by App_Start/AttributeRoutingHttp (WebActivator);
    /// here the ETL model is readied on the SQL Server stand-in before the first upload registers its file.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
        }
    }
}
