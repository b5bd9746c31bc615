namespace Beltaro.MobService.Model.Givex
{
    /// <summary>
    /// Modelo de resposta de um desconto consultado.
    /// Givex: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#discounts
    /// </summary>
    public class CheckDiscountResponse : BaseDiscountResponse
    {
    }
}
