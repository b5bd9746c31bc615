/*
 * Response fields for ValeTrocaGerar: result, error message and NSU pair, plus the vale troca
 * number, Serie, balance, expiry date and comments, all kept as strings, so dates and amounts must
 * be parsed before use.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaGerarResponse
    {
        public string NsuCliente { get; set; }
        public string Resultado { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
        public string SaldoAtual { get; set; }
        public string NumeroValeTroca { get; set; }
        public string DataExpiracao { get; set; }
        public string Comentarios { get; set; }
        public string Serie { get; set; }
    }
}
