// Stand-in for Web API OData's metadata controller: the service root of an OData route answers the service
// document, the route model's entity sets (each its name and its URL relative to the root).
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;

namespace System.Web.Http.OData
{
    public class ODataMetadataController : ODataController
    {
        public IEnumerable<object> GetServiceDocument()
        {
            var model = Request.ODataProperties().Model as EdmModel;
            return model == null ? new object[0] : model.EntitySetNames.Select(name => new { name, url = name }).ToList<object>();
        }
    }
}
