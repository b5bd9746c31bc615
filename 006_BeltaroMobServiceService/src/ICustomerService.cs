/*
 * Declares fetching a Customer by document id, with an optional UX URI that defaults to null.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface ICustomerService
    {
        Customer GetByDocumentId(string documentId, string uxAbsoluteUri = null);
    }
}
