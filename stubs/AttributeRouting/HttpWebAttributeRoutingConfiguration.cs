// Stand-in for AttributeRouting's web-hosted Web API configuration (AttributeRouting.Web.Http.WebHost):
// which controllers give routes, and how the routes are named.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;

namespace AttributeRouting.Web.Http.WebHost
{
    public class HttpWebAttributeRoutingConfiguration
    {
        internal readonly List<Type> Controllers = new List<Type>();

        /// <summary>Names each route "{controller}_{action}" (see RouteCollectionExtensions.RouteName).</summary>
        public bool AutoGenerateRouteNames { get; set; }

        /// <summary>
        /// Lower-case URLs for the links the routes generate. Matching a request ignores case either way, and
        /// the back end generates no links from these routes.
        /// </summary>
        public bool UseLowercaseRoutes { get; set; }

        public void AddRoutesFromAssembly(Assembly assembly)
        {
            foreach (var type in assembly.GetExportedTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IHttpController).IsAssignableFrom(t)
                    && t.Name.EndsWith("Controller", StringComparison.OrdinalIgnoreCase)))
                AddRoutesFromController(type);
        }

        public void AddRoutesFromController(Type controllerType)
        {
            if (!Controllers.Contains(controllerType))
                Controllers.Add(controllerType);
        }
    }
}
