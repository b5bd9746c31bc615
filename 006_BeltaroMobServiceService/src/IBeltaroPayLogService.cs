/*
 * Declares saving BeltaroPay log models and reading them back: one by branch code and order
 * number, a list by order id string, and a list of admin card ids for a document.
 */
using Beltaro.MobService.Service.ServiceModel;
using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Payment log entries for BeltaroPay.
    /// </summary>
    public interface IBeltaroPayLogService
    {
        void Save(BeltaroPayLogServiceModel beltaroPayLog);

        /// <summary>
        /// idPedido is optional and defaults to an empty string, so callers can look up with
        /// codFilial and pedido alone.
        /// </summary>
        BeltaroPayLogServiceModel GetById(string codFilial,int pedido, string idPedido = "");

        IList<BeltaroPayLogServiceModel> GetAll(string idPedido);

        IList<int> ValidAdminCardIdList(string documentId);
    }
}
