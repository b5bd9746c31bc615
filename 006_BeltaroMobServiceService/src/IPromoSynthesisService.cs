/*
 * Declares closing a promotion session for an order and cancelling a list of voucher codes on it.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.Synthesis;

namespace Beltaro.MobService.Service
{
    public interface IPromoSynthesisService
    {
        /// <summary>
        /// When omitted, hasCoupon defaults to false and linkedCustomer defaults to null.
        /// </summary>
        ValidateAndCloseSessionResponse CloseSession(string orderId, bool hasCoupon = false, CustomerInfo linkedCustomer = null);

        void CancelVouchers(string orderId, List<string> voucherList);
    }
}
