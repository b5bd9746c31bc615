// Stand-in for AttributeRouting's Web API route attributes (AttributeRouting.Web.Http): an action's URL
// and the HTTP method that reaches it. They also tell Web API's action selector which method the action
// answers, as Web API 2's own HttpGet/HttpPost do.
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace AttributeRouting.Web.Http
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public abstract class HttpRouteAttribute : Attribute, IActionHttpMethodProvider
    {
        protected HttpRouteAttribute(string routeUrl, HttpMethod method)
        {
            RouteUrl = routeUrl ?? string.Empty;
            HttpMethods = new Collection<HttpMethod> { method };
        }

        public string RouteUrl { get; private set; }

        public Collection<HttpMethod> HttpMethods { get; private set; }
    }

    public class GETAttribute : HttpRouteAttribute
    {
        public GETAttribute(string routeUrl) : base(routeUrl, HttpMethod.Get) { }
    }

    public class POSTAttribute : HttpRouteAttribute
    {
        public POSTAttribute(string routeUrl) : base(routeUrl, HttpMethod.Post) { }
    }
}
