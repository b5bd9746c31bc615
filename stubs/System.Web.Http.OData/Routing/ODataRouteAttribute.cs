// Stand-in for Web API OData's ODataRouteAttribute: the path template an action answers. Attribute routing is a
// convention a route takes only when asked for (not among ODataRoutingConventions.CreateDefault()), so here the
// attribute only records its template.
using System;

namespace System.Web.Http.OData.Routing
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class ODataRouteAttribute : Attribute
    {
        public ODataRouteAttribute() : this(null) { }

        public ODataRouteAttribute(string pathTemplate)
        {
            PathTemplate = pathTemplate ?? string.Empty;
        }

        public string PathTemplate { get; private set; }
    }
}
