/*
 * Response shape paired by name with ValeTrocaDesfaz: result, SaldoAtual, the nsuCliente and
 * nsuHost pair and an error message, all strings.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaDesfazResponse
    {
        public string SaldoAtual { get; set; }
        public string NsuCliente { get; set; }
        public string Resultado { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
    }
}
