/*
 * Response carrying a vale troca number and its DataExpiracao, together with the result,
 * nsuCliente, nsuHost and error message, all as strings.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaNumeroResponse
    {
        public string NumeroValeTroca { get; set; }
        public string NsuCliente { get; set; }
        public string Resultado { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
        public string DataExpiracao { get; set; }
    }
}
