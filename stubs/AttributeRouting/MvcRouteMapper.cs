// Stand-in for AttributeRouting's MVC side (AttributeRouting.Web.Mvc): its configuration (the assemblies whose
// MVC controllers give routes) and the mapping onto ASP.NET's route table. The back end's sites have no MVC
// controllers (their controllers are Web API ones, mapped by AttributeRouting.Web.Http.WebHost), so the
// stand-in keeps the configuration and maps no route.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Routing;

namespace AttributeRouting.Web.Mvc
{
    public class AttributeRoutingConfiguration
    {
        internal readonly List<Assembly> Assemblies = new List<Assembly>();

        public bool AutoGenerateRouteNames { get; set; }

        public void AddRoutesFromAssembly(Assembly assembly)
        {
            if (!Assemblies.Contains(assembly))
                Assemblies.Add(assembly);
        }
    }

    public static class RouteCollectionExtensions
    {
        public static void MapAttributeRoutes(this RouteCollection routes, Action<AttributeRoutingConfiguration> configure)
        {
            configure(new AttributeRoutingConfiguration());
        }
    }
}
