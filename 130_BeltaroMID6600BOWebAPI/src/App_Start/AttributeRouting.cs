/*
 * Registers attribute-defined routes before the application starts: WebActivator calls both Start
 * methods at pre-start. Each class scans this assembly for route attributes and names the routes
 * automatically. The MVC class adds them to RouteTable.Routes, and the HTTP class adds them to the
 * Web API global route collection as lowercase URLs.
 */
using System.Web.Routing;

using AttributeRouting;
using AttributeRouting.Web.Http.WebHost;
using AttributeRouting.Web.Mvc;

using System.Web.Http;
using System.Reflection;

[assembly: WebActivator.PreApplicationStartMethod(typeof(Beltaro.MID6600.BO.WebAPI.App_Start.AttributeRouting), "Start")]
[assembly: WebActivator.PreApplicationStartMethod(typeof(Beltaro.MID6600.BO.WebAPI.App_Start.AttributeRoutingHttp), "Start")]

namespace Beltaro.MID6600.BO.WebAPI.App_Start 
{
    public static class AttributeRouting
    {
		private static System.Action<AttributeRoutingConfiguration> _configurationAction = (config) =>
		{
			config.AddRoutesFromAssembly(Assembly.GetExecutingAssembly());
			config.AutoGenerateRouteNames = true;
		};

        public static void RegisterRoutes(RouteCollection routes) 
		{
	        routes.MapAttributeRoutes(_configurationAction);
        }

        public static void Start() 
		{
            RouteCollection routes = RouteTable.Routes;
            RegisterRoutes(routes);
        }
    }

	public static class AttributeRoutingHttp
	{
		private static System.Action<HttpWebAttributeRoutingConfiguration> _configurationAction = (config) =>
		{
			config.AddRoutesFromAssembly(Assembly.GetExecutingAssembly());
			config.AutoGenerateRouteNames = true;
            // Lowercase URLs apply only to the Web API routes; the MVC routes keep their declared
            // casing.
            config.UseLowercaseRoutes = true;
		};

		public static void RegisterRoutes(RouteCollection routes)
		{
			// Routes go into GlobalConfiguration's collection, not into the routes argument passed
			// in.
			GlobalConfiguration.Configuration.Routes.MapHttpAttributeRoutes(_configurationAction);
		}

		public static void Start()
		{
			RegisterRoutes(RouteTable.Routes);
		}
	}

}
