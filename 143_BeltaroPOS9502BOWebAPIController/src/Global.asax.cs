namespace Beltaro.POS9502.BO.WebAPI
{
    /// <summary>
    /// The site's start. The routes are mapped before it, by App_Start/WebActivator.LjEtlArquivoWebApi (WebActivator);
    /// here the entity models are readied on the SQL Server stand-in before the first request uses them.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
        }
    }
}
