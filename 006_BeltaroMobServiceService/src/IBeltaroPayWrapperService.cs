using Beltaro.MobService.Model.BeltaroPay;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Wrapper over the BeltaroPay calls; every call except PreCheckout is addressed by order id.
    /// </summary>
    public interface IBeltaroPayWrapperService
    {
        /// <summary>
        /// sgk is optional and defaults to an empty string.
        /// </summary>
        BeltaroPayPreCheckoutResponse PreCheckout(Checkout checkout, string sgk = "");

        BeltaroPayCheckoutResponse Checkout(string orderId);

        BeltaroPayUrlStatusResponse UrlStatus(string orderId);

        BeltaroPayDisableUrlResponse DisableUrl(string orderId);

        BeltaroPayCancelResponse Cancel(BeltaroPayCancelOrderRequest orderId);
    }
}
