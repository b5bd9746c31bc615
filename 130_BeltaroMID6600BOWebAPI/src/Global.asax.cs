using System.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI
{
    /// <summary>
    /// The site's start. AttributeRouting's routes (GET/POST) are mapped before it, by App_Start/AttributeRouting
    /// (WebActivator); here the controllers' Web API 2 [Route] actions (api/Integracao, api/conciliacao) are mapped and
    /// the MIDe model is readied on the SQL Server stand-in before the first request uses it.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            SqlServer.StandIn.Install();
            GlobalConfiguration.Configure(config =>
            {
                config.MapHttpAttributeRoutes();
                // The bodies are the RIA entities, which validate each value as it is set (Entity.ValidateProperty);
                // their Display(Name = "") attributes make Web API's own DataAnnotations validation fail on every
                // property (a validation context refuses an empty display name).
                config.Services.Clear(typeof(System.Web.Http.Validation.ModelValidatorProvider));
            });
        }
    }
}
