/*
 * Maps the Web API routes declared by attributes before the application's normal startup runs. The
 * assembly-level PreApplicationStartMethod attribute calls Start, which calls RegisterRoutes.
 * RegisterRoutes scans this assembly for route attributes and adds them to the global Web API
 * configuration.
 */
using AttributeRouting.Web.Http.WebHost;
using System;
using System.Reflection;
using System.Web.Http;
using System.Web.Routing;
using WebActivator;

[assembly: PreApplicationStartMethod(typeof(Beltaro.MID6601.BO.WebAPI.App_Start.AttributeRoutingHttp), "Start")]

namespace Beltaro.MID6601.BO.WebAPI.App_Start
{
    public static class AttributeRoutingHttp
    {
        private static Action<HttpWebAttributeRoutingConfiguration> _configurationCallback;

        public static void RegisterRoutes(RouteCollection routes)
        {
            GlobalConfiguration.Configuration.Routes.MapHttpAttributeRoutes(config=>
                {
                    // Only controllers compiled into this assembly are scanned, so controllers in
                    // another assembly would need their own AddRoutesFromAssembly call.
                    config.AddRoutesFromAssembly(Assembly.GetExecutingAssembly());
                    // Route names are generated automatically, and route URLs are produced in
                    // lower case.
                    config.AutoGenerateRouteNames = true;
                    config.UseLowercaseRoutes = true;
                });
        }

        public static void Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
