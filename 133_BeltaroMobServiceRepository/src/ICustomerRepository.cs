/*
 * Declares a single lookup that returns a Customer by its document id string.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface ICustomerRepository
    {
        Customer GetByDocumentId(string documentId);
    }
}
