/*
 * Registers the Web API attribute routes of this assembly when the application starts. The
 * assembly-level attribute makes WebActivator call Start before the application starts, and Start
 * hands off to RegisterRoutes. RegisterRoutes maps the routes into the global HTTP configuration.
 */
using System.Reflection;
using System.Web.Http;
using System.Web.Routing;
using AttributeRouting.Web.Http.WebHost;
using Beltaro.ETL9003.BO.WebAPI.App_Start;
using WebActivator;

[assembly: PreApplicationStartMethod(typeof(AttributeRoutingHttp), "Start")]

namespace Beltaro.ETL9003.BO.WebAPI.App_Start
{
    /// <summary>
    /// Contains the method used by the WebActivator library to start the AttributeRouting HTTP framework.
    /// </summary>
    public static class AttributeRoutingHttp
    {
        /// <summary>
        /// Maps the attribute routes declared in this assembly.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes)
        {
            GlobalConfiguration.Configuration.Routes.MapHttpAttributeRoutes(config =>
            {
                // Only controllers compiled into this assembly are scanned, so routes declared
                // elsewhere are not mapped.
                config.AddRoutesFromAssembly(Assembly.GetExecutingAssembly());
                config.AutoGenerateRouteNames = true;
                // Generated route URLs are lowercase, e.g. api/cargacontroller/uploadcarga.
                config.UseLowercaseRoutes = true;
            });
        }

        /// <summary>
        /// Registers the AttributeRouting HTTP routes to the application.
        /// </summary>
        public static void Start()
        {
            RegisterRoutes(System.Web.Routing.RouteTable.Routes);
        }
    }
}
