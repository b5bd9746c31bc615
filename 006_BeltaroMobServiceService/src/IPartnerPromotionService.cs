/*
 * Declares five untyped partner promotion calls that each take and return an object: send, cancel,
 * send coupon, finish and simulate.
 */
namespace Beltaro.MobService.Service
{
    public interface IPartnerPromotionService
    {
        object Send(object data);

        object Cancel(object data);

        object SendCoupon(object data);

        object Finish(object data);

        object Simulate(object data);
    }
}
