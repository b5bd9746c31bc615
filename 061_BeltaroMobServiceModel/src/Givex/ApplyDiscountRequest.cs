namespace Beltaro.MobService.Model.Givex
{
    /// <summary>
    /// Modelo de requisição para aplciar o desconto.
    /// Givex: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#discounts
    /// </summary>
    public class ApplyDiscountRequest : BaseDiscountRequest
    {
    }
}
