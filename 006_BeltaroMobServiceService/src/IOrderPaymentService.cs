/*
 * Declares saving a split payment from a list of item split parameters together with a list of
 * payment split parameters.
 */
using Beltaro.MobService.Service.CustomParameter;
using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    public interface IOrderPaymentService
    {
        void SaveSplitPayment(IList<OrderItemSplitParam> items, IList<OrderPaymentSplitParam> payments);
    }
}
