// Stand-in for Breeze.WebApi2's [BreezeController]: gives the controller Breeze's JSON settings
// (BreezeConfig.Instance) and applies the OData query options a Breeze client sends ($filter, $orderby,
// $skip, $top) to the IQueryable an action answers (see ODataQuery).
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Breeze.ContextProvider;

namespace Breeze.WebApi2
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BreezeControllerAttribute : ActionFilterAttribute, IControllerConfiguration
    {
        public void Initialize(HttpControllerSettings settings, HttpControllerDescriptor descriptor)
        {
            var json = new JsonMediaTypeFormatter { SerializerSettings = BreezeConfig.Instance.GetJsonSerializerSettings() };
            settings.Formatters.Clear();
            settings.Formatters.Add(json);
        }

        public override void OnActionExecuted(HttpActionExecutedContext context)
        {
            if (context.Exception != null || !(context.Response?.Content is ObjectContent content) || !(content.Value is IQueryable queryable))
                return;
            var options = context.Request.GetQueryNameValuePairs().Where(p => p.Key.StartsWith("$")).ToDictionary(p => p.Key, p => p.Value);
            if (options.Count == 0)
                return;
            var result = ODataQuery.Apply(queryable, options);
            context.Response.Content = new ObjectContent(content.ObjectType, result, content.Formatter);
        }
    }
}
