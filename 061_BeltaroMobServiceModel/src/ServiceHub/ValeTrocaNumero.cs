/*
 * Request combining the groups marked by the existing comments: loginCliente and senhaCliente for
 * login, then isoSerie, codigoSeguranca, chaveIntegracao, codigoLoja and nsuCliente for
 * generation. All are strings with no defaults.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaNumero
    {
        //integração login
        public string loginCliente { get; set; }
        public string senhaCliente { get; set; }
        //fim integração login

        //integração geracao
        public string isoSerie { get; set; }
        public string codigoSeguranca { get; set; }
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
        //fim integração geração
    }
}
