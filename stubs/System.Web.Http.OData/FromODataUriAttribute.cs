// Stand-in for Web API OData's FromODataUriAttribute: binds a parameter from the route values or query string,
// reading the value as an OData URI literal ('text', 5, 5L, 1.5M, true, null, guid'...', datetime'...').
using System;
using System.Globalization;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using System.Web.Http.OData.Query;

namespace System.Web.Http.OData
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = true, AllowMultiple = false)]
    public sealed class FromODataUriAttribute : ModelBinderAttribute
    {
        public FromODataUriAttribute() : base(typeof(ODataModelBinder)) { }
    }

    public class ODataModelBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            var result = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            if (result == null) return false;
            bindingContext.ModelState.SetModelValue(bindingContext.ModelName, result);
            try
            {
                bindingContext.Model = ODataLiteral.ConvertTo(ODataLiteral.Parse(result.AttemptedValue), bindingContext.ModelType);
                return true;
            }
            catch (Exception ex)
            {
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, ex);
                return false;
            }
        }
    }
}
