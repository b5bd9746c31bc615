namespace Beltaro.MID6601.BO.WebAPI
{
    /// <summary>
    /// The site's start. The routes are mapped before it, by App_Start/AttributeRoutingHttp (WebActivator);
    /// here the MID6601 model is readied on the SQL Server stand-in before the first request uses it.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            // The bodies are the RIA entities (DadosCheck, ...), which validate each value as it is set
            // (Entity.ValidateProperty); their Display(Name = "") attributes make Web API's own DataAnnotations
            // validation fail on every property (a validation context refuses an empty display name).
            System.Web.Http.GlobalConfiguration.Configuration.Services.Clear(typeof(System.Web.Http.Validation.ModelValidatorProvider));
        }
    }
}
