/*
 * Pairs a payment descricao with its tipo, both plain strings.
 */
namespace Beltaro.MobService.Model
{
    public class PaymentType
    {
        public string descricao { get; set; }
        public string tipo { get; set; }
    }
}
