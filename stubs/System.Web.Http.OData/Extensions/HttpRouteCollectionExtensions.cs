// Stand-in for Web API OData's route mapping: "prefix/{*odataPath}" with a constraint that parses the path against
// the route's model and lets the routing conventions pick the controller; the parsed path, model and conventions
// stay on the request for the action selection (ODataController's ODataRoutingAttribute) and the answer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.Routing;
using Microsoft.Data.Edm;

namespace System.Web.Http.OData.Extensions
{
    public static class HttpRouteCollectionExtensions
    {
        public static IHttpRoute MapODataServiceRoute(this HttpRouteCollection routes, string routeName, string routePrefix, IEdmModel model,
            IODataPathHandler pathHandler, IEnumerable<IODataRoutingConvention> routingConventions)
        {
            if (routes == null) throw new ArgumentNullException("routes");
            var constraint = new ODataPathRouteConstraint(pathHandler, model, routeName, routingConventions);
            string template = string.IsNullOrEmpty(routePrefix) ? ODataRouteConstants.ODataPathTemplate
                : routePrefix.TrimEnd('/') + "/" + ODataRouteConstants.ODataPathTemplate;
            var route = routes.CreateRoute(template, new HttpRouteValueDictionary(),
                new HttpRouteValueDictionary { { "ODataConstraint", constraint } });
            routes.Add(routeName, route);
            return route;
        }

        public static IHttpRoute MapODataServiceRoute(this HttpRouteCollection routes, string routeName, string routePrefix, IEdmModel model)
        {
            return MapODataServiceRoute(routes, routeName, routePrefix, model, new DefaultODataPathHandler(), ODataRoutingConventions.CreateDefault());
        }
    }

    public class ODataPathRouteConstraint : IHttpRouteConstraint
    {
        public ODataPathRouteConstraint(IODataPathHandler pathHandler, IEdmModel model, string routeName, IEnumerable<IODataRoutingConvention> routingConventions)
        {
            PathHandler = pathHandler;
            EdmModel = model;
            RouteName = routeName;
            RoutingConventions = routingConventions.ToList().AsReadOnly();
        }

        public IODataPathHandler PathHandler { get; private set; }
        public IEdmModel EdmModel { get; private set; }
        public string RouteName { get; private set; }
        public IEnumerable<IODataRoutingConvention> RoutingConventions { get; private set; }

        public virtual bool Match(HttpRequestMessage request, IHttpRoute route, string parameterName, IDictionary<string, object> values, HttpRouteDirection routeDirection)
        {
            if (routeDirection != HttpRouteDirection.UriResolution) return true;
            object pathValue;
            values.TryGetValue(ODataRouteConstants.ODataPath, out pathValue);
            ODataPath path;
            try { path = PathHandler.Parse(EdmModel, pathValue as string ?? ""); }
            catch (Exception) { return false; }
            if (path == null) return false;

            var properties = request.ODataProperties();
            properties.Model = EdmModel;
            properties.Path = path;
            properties.PathHandler = PathHandler;
            properties.RouteName = RouteName;
            properties.RoutingConventions = RoutingConventions;
            if (!values.ContainsKey(ODataRouteConstants.Controller))
            {
                var controller = RoutingConventions.Select(c => c.SelectController(path, request)).FirstOrDefault(c => c != null);
                if (controller == null) return false;
                values[ODataRouteConstants.Controller] = controller;
            }
            return true;
        }
    }

    /// <summary>What the OData route leaves on the request.</summary>
    public class HttpRequestMessageProperties
    {
        public IEdmModel Model { get; set; }
        public ODataPath Path { get; set; }
        public IODataPathHandler PathHandler { get; set; }
        public string RouteName { get; set; }
        public IEnumerable<IODataRoutingConvention> RoutingConventions { get; set; }
    }

    public static class HttpRequestMessageExtensions
    {
        const string PropertiesKey = "System.Web.Http.OData.Properties";

        public static HttpRequestMessageProperties ODataProperties(this HttpRequestMessage request)
        {
            if (request == null) throw new ArgumentNullException("request");
            object value;
            if (!request.Properties.TryGetValue(PropertiesKey, out value))
                request.Properties[PropertiesKey] = value = new HttpRequestMessageProperties();
            return (HttpRequestMessageProperties)value;
        }
    }
}
