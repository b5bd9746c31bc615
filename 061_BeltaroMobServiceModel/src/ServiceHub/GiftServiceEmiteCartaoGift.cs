/*
 * Integration fields for a gift card request: chaveIntegracao, codigoLoja, valor as a string and
 * nsuCliente.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceEmiteCartaoGift
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string valor { get; set; }
        public string nsuCliente { get; set; }
    }
}
