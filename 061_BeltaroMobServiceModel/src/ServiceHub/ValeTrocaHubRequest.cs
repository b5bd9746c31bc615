/*
 * Integration request with chaveIntegracao, codigoLoja and nsuCliente, plus the loginCliente and
 * senhaCliente credentials, all strings.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaHubRequest
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
        public string loginCliente { get; set; }
        public string senhaCliente { get; set; }
    }
}
