// Stand-in for Web API OData's routing conventions: each picks, for a parsed OData path, the controller (when the
// route matches) and the action (when the controller's action is selected); the first convention that answers wins.
// CreateDefault gives the entity set, entity and navigation conventions for GET (controller = entity set name) and
// the service root's (the service document, ODataMetadataController).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace System.Web.Http.OData.Routing.Conventions
{
    public interface IODataRoutingConvention
    {
        string SelectController(ODataPath odataPath, HttpRequestMessage request);

        string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap);
    }

    public static class ODataRoutingConventions
    {
        public static IList<IODataRoutingConvention> CreateDefault()
        {
            return new List<IODataRoutingConvention>
            {
                new EntitySetRoutingConvention(),
                new EntityRoutingConvention(),
                new NavigationRoutingConvention(),
                new MetadataRoutingConvention(),
            };
        }
    }

    public abstract class EntitySetRoutingConventionBase : IODataRoutingConvention
    {
        public virtual string SelectController(ODataPath odataPath, HttpRequestMessage request)
        {
            var set = odataPath.Segments.FirstOrDefault() as EntitySetPathSegment;
            return set == null ? null : set.EntitySetName;
        }

        public abstract string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap);

        internal static string FindMatchingAction(ILookup<string, HttpActionDescriptor> actionMap, params string[] names)
        {
            return names.FirstOrDefault(actionMap.Contains);
        }
    }

    /// <summary>GET ~/entityset: action Get{EntitySet} or Get.</summary>
    public class EntitySetRoutingConvention : EntitySetRoutingConventionBase
    {
        public override string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            if (odataPath.PathTemplate != "~/entityset" || controllerContext.Request.Method != HttpMethod.Get) return null;
            return FindMatchingAction(actionMap, "Get" + ((EntitySetPathSegment)odataPath.Segments[0]).EntitySetName, "Get");
        }
    }

    /// <summary>GET ~/entityset/key: action Get{EntityType} or Get, with the key as route value "key".</summary>
    public class EntityRoutingConvention : EntitySetRoutingConventionBase
    {
        public override string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            if (odataPath.PathTemplate != "~/entityset/key" || controllerContext.Request.Method != HttpMethod.Get) return null;
            var action = FindMatchingAction(actionMap, "Get" + odataPath.EntityType.Name, "Get");
            if (action != null)
                controllerContext.RouteData.Values[ODataRouteConstants.Key] = ((KeyValuePathSegment)odataPath.Segments[1]).Value;
            return action;
        }
    }

    /// <summary>GET ~/entityset/key/navigation: action Get{Navigation}From{EntityType} or Get{Navigation}.</summary>
    public class NavigationRoutingConvention : EntitySetRoutingConventionBase
    {
        public override string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            if (odataPath.PathTemplate != "~/entityset/key/navigation" || controllerContext.Request.Method != HttpMethod.Get) return null;
            var navigation = ((NavigationPathSegment)odataPath.Segments[2]).NavigationPropertyName;
            var action = FindMatchingAction(actionMap, "Get" + navigation + "From" + odataPath.EntityType.Name, "Get" + navigation);
            if (action != null)
                controllerContext.RouteData.Values[ODataRouteConstants.Key] = ((KeyValuePathSegment)odataPath.Segments[1]).Value;
            return action;
        }
    }

    /// <summary>GET ~ (the service root): ODataMetadataController's GetServiceDocument.</summary>
    public class MetadataRoutingConvention : IODataRoutingConvention
    {
        public string SelectController(ODataPath odataPath, HttpRequestMessage request)
        {
            return odataPath.Segments.Count == 0 ? "ODataMetadata" : null;
        }

        public string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            return odataPath.Segments.Count == 0 && controllerContext.Request.Method == HttpMethod.Get ? "GetServiceDocument" : null;
        }
    }
}
