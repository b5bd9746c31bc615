// Stand-in for Web API OData's EnableQueryAttribute: applies the request's query options ($filter, $orderby,
// $skip, $top) to the IQueryable (or sequence) the action returns; an option it cannot read answers 400.
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Filters;
using System.Web.Http.OData.Query;

namespace System.Web.Http.OData
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class EnableQueryAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            var response = actionExecutedContext.Response;
            var content = response == null ? null : response.Content as ObjectContent;
            if (content == null || content.Value == null || !response.IsSuccessStatusCode) return;
            var query = content.Value as IQueryable;
            if (query == null && content.Value is IEnumerable && !(content.Value is string))
            {
                var element = content.ObjectType.GetInterfaces().Concat(new[] { content.ObjectType })
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>));
                if (element != null)
                    query = Queryable.AsQueryable((IEnumerable)content.Value);
            }
            if (query == null) return;
            var request = actionExecutedContext.Request;
            try
            {
                content.Value = new ODataQueryOptions(request).ApplyTo(query);
            }
            catch (ODataException ex)
            {
                actionExecutedContext.Response = request.CreateErrorResponse(HttpStatusCode.BadRequest, ex.Message);
            }
        }
    }
}
