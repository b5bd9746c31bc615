/*
 * Maps Web API attribute routes before application start: WebActivator calls Start, which calls
 * RegisterRoutes, which scans the executing assembly for route attributes and adds them to the
 * global Web API route collection.
 */
[assembly: WebActivator.PreApplicationStartMethod(typeof(Beltaro.TCS0101.BO.WebAPI.App_Start.AttributeRoutingHttp), "Start")]
namespace Beltaro.TCS0101.BO.WebAPI.App_Start {
    using System.Web.Http;
    using System.Web.Routing;
    using AttributeRouting.Web.Http;
    using AttributeRouting.Web.Http.WebHost;

    public static class AttributeRoutingHttp {
        public static void RegisterRoutes(RouteCollection routes) {
            GlobalConfiguration.Configuration.Routes.MapHttpAttributeRoutes(config => {
                config.AddRoutesFromAssembly(System.Reflection.Assembly.GetExecutingAssembly());
                // Route names are generated automatically and URLs are lowercase.
                config.AutoGenerateRouteNames = true;
                config.UseLowercaseRoutes = true;
            });
        }

        public static void Start() {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
