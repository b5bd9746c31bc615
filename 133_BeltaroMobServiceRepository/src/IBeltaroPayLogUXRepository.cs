/*
 * Declares the UX pay log store, which looks entries up by a string idpedido rather than a store
 * and int order. It also lists valid admin card ids for a documentId.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IBeltaroPayLogUXRepository
    {
        void Save(BeltaroPayLogUX beltaroPayLog);

        BeltaroPayLogUX GetById(string idpedido);

        IList<BeltaroPayLogUX> GetAll(string codFilial);

        IList<int> ValidAdminCardIdList(string documentId);
    }
}
