// Stand-in for AttributeRouting's controller prefix (AttributeRouting.RoutePrefixAttribute): the URL before every
// route of the controller. It is Web API 2's IRoutePrefix too, so the prefix holds both for the routes the
// stand-in maps from GET/POST and for the controller's Web API 2 [Route] actions (MapHttpAttributeRoutes).
using System;
using System.Web.Http.Routing;

namespace AttributeRouting
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class RoutePrefixAttribute : Attribute, IRoutePrefix
    {
        public RoutePrefixAttribute(string url)
        {
            Prefix = url;
        }

        public string Prefix { get; private set; }
    }
}
