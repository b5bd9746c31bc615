// Stand-in for AttributeRouting's route mapping on Web API (AttributeRouting.Web.Http.WebHost): each action
// carrying a route attribute becomes a Web API 2 route (controller and action as defaults, the attribute's
// HTTP method as constraint), under the prefix of the controller's Web API 2 RoutePrefix.
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Routing;

namespace AttributeRouting.Web.Http.WebHost
{
    public static class RouteCollectionExtensions
    {
        public static void MapHttpAttributeRoutes(this HttpRouteCollection routes, Action<HttpWebAttributeRoutingConfiguration> configure)
        {
            var configuration = new HttpWebAttributeRoutingConfiguration();
            configure(configuration);
            foreach (var controller in configuration.Controllers)
                MapController(routes, configuration, controller);
        }

        public static void MapAttributeRoutes(this HttpRouteCollection routes, Action<HttpWebAttributeRoutingConfiguration> configure)
        {
            MapHttpAttributeRoutes(routes, configure);
        }

        private static void MapController(HttpRouteCollection routes, HttpWebAttributeRoutingConfiguration configuration, Type controller)
        {
            var controllerName = controller.Name.Substring(0, controller.Name.Length - "Controller".Length);
            var prefix = controller.GetCustomAttributes(true).OfType<IRoutePrefix>().Select(p => p.Prefix).FirstOrDefault();
            foreach (var method in controller.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                var actionName = method.GetCustomAttributes(typeof(ActionNameAttribute), true).Cast<ActionNameAttribute>()
                    .Select(a => a.Name).FirstOrDefault() ?? method.Name;
                foreach (HttpRouteAttribute route in method.GetCustomAttributes(typeof(HttpRouteAttribute), true))
                {
                    var template = string.IsNullOrEmpty(prefix) ? route.RouteUrl
                        : string.IsNullOrEmpty(route.RouteUrl) ? prefix : prefix.TrimEnd('/') + "/" + route.RouteUrl;
                    routes.MapHttpRoute(RouteName(routes, configuration, controllerName, actionName), template,
                        new { controller = controllerName, action = actionName },
                        new { httpMethod = new HttpMethodConstraint(route.HttpMethods.ToArray()) });
                }
            }
        }

        // Web API's route collection names every route, so routes are named "{controller}_{action}" whether or not
        // AutoGenerateRouteNames asks for it; a second route of the same action gets a number.
        private static string RouteName(HttpRouteCollection routes, HttpWebAttributeRoutingConfiguration configuration, string controller, string action)
        {
            var name = controller + "_" + action;
            var unique = name;
            for (var i = 2; routes.ContainsKey(unique); i++)
                unique = name + "_" + i;
            return unique;
        }
    }
}
