// Stand-in for Web API OData's ODataController: an ApiController whose actions the OData route's conventions
// select (ODataRoutingAttribute) and whose answers are written as OData v3 JSON (ODataFormattingAttribute).
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Formatter;
using System.Web.Http.OData.Routing;

namespace System.Web.Http.OData
{
    [ODataFormatting]
    [ODataRouting]
    public abstract class ODataController : ApiController
    {
    }

    /// <summary>Selects the controller's action through the OData route's conventions.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ODataRoutingAttribute : Attribute, IControllerConfiguration
    {
        public void Initialize(HttpControllerSettings controllerSettings, HttpControllerDescriptor controllerDescriptor)
        {
            var inner = controllerSettings.Services.GetActionSelector();
            controllerSettings.Services.Replace(typeof(IHttpActionSelector), new ODataActionSelector(inner));
        }
    }

    public class ODataActionSelector : IHttpActionSelector
    {
        private readonly IHttpActionSelector _InnerSelector;

        public ODataActionSelector(IHttpActionSelector innerSelector)
        {
            _InnerSelector = innerSelector;
        }

        public ILookup<string, HttpActionDescriptor> GetActionMapping(HttpControllerDescriptor controllerDescriptor)
        {
            return _InnerSelector.GetActionMapping(controllerDescriptor);
        }

        public HttpActionDescriptor SelectAction(HttpControllerContext controllerContext)
        {
            var properties = controllerContext.Request.ODataProperties();
            if (properties.Path == null || properties.RoutingConventions == null)
                return _InnerSelector.SelectAction(controllerContext);
            var actionMap = GetActionMapping(controllerContext.ControllerDescriptor);
            foreach (var convention in properties.RoutingConventions)
            {
                string actionName = convention.SelectAction(properties.Path, controllerContext, actionMap);
                if (actionName != null)
                {
                    controllerContext.RouteData.Values[ODataRouteConstants.Action] = actionName;
                    return _InnerSelector.SelectAction(controllerContext);
                }
            }
            throw new HttpResponseException(controllerContext.Request.CreateErrorResponse(HttpStatusCode.NotFound,
                string.Format("No action was found on the controller '{0}' that matches the request.", controllerContext.ControllerDescriptor.ControllerName)));
        }
    }

    /// <summary>Puts the OData JSON writer first among the controller's formatters.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ODataFormattingAttribute : Attribute, IControllerConfiguration
    {
        public void Initialize(HttpControllerSettings controllerSettings, HttpControllerDescriptor controllerDescriptor)
        {
            controllerSettings.Formatters.Insert(0, new ODataMediaTypeFormatter());
        }
    }
}
