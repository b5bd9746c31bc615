// Stand-in for Microsoft.Data.Edm's IEdmModel: the entity data model an OData route serves. The web parts only
// pass it from their model builder to the route; what a model holds is System.Web.Http.OData's own (EdmModel there).
namespace Microsoft.Data.Edm
{
    public interface IEdmModel
    {
    }
}
