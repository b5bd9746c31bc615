/*
 * Pairs a BenefitByTokenType value with an Address, both plain strings.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class TargetToken
    {
        public string BenefitByTokenType { get; set; }
        public string Address { get; set; }
    }
}
