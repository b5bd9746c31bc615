/*
 * Integration request for a gift card balance: chaveIntegracao, codigoLoja, nsuCliente,
 * numeroCartao and pin, all strings.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceSaldo
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
        public string numeroCartao { get; set; }
        public string pin { get; set; }
    }
}
