/*
 * Declares storage for BeltaroPayLog entries that are looked up by store code codFilial and order
 * number pedido or listed per store. GetSequencialCode returns its sequential code as a string.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IBeltaroPayLogRepository
    {
        void Save(BeltaroPayLog beltaroPayLog);
        string GetSequencialCode();
        BeltaroPayLog GetById(string codFilial, int pedido);
        IList<BeltaroPayLog> GetAll(string codFilial);
    }
}
