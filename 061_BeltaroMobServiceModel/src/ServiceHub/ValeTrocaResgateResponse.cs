/*
 * Response fields for ValeTrocaResgate: Resultado, SaldoAtual, DataExpiracao, the NSU pair and
 * MensagemErro, all strings.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaResgateResponse
    {
        public string Resultado { get; set; }
        public string SaldoAtual { get; set; }
        public string DataExpiracao { get; set; }
        public string NsuCliente { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
    }
}
