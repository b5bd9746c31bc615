/*
 * Declares saving a Coupon and removing coupons by an integer idPedido.
 */
using Beltaro.MobService.Model.Synthesis;
using System.Linq.Expressions;

namespace Beltaro.MobService.Repository
{
    public interface ICouponRepository
    {
        void Save(Coupon coupon);

        void RemoveCoupon(int idPedido);
    }
}
