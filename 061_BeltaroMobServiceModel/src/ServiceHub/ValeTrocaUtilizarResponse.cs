/*
 * Response fields for ValeTrocaUtilizar: NsuCliente, Resultado, NsuHost, MensagemErro, SaldoAtual
 * and DataExpiracao, each a string.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaUtilizarResponse
    {
        public string NsuCliente { get; set; }
        public string Resultado { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
        public string SaldoAtual { get; set; }
        public string DataExpiracao { get; set; }
    }
}
