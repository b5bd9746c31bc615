/*
 * Declares saving a Synthesis Coupon and removing coupons by an integer order id.
 */
using Beltaro.MobService.Model.Synthesis;

namespace Beltaro.MobService.Service
{
    public interface ICouponService
    {
        void SaveCoupon(Coupon coupon);

        void RemoveCoupon(int idPedido);
    }
}
