/*
 * One vale troca entry as listed in ValeTrocaHubResponse: Iso, Serial, Status, Descricao, Moeda,
 * balance, expiry and number as strings, plus IsChecked, the only bool, which defaults to false.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaHub
    {
        public string Iso { get; set; }
        public string Serial { get; set; }
        public string Status { get; set; }
        public string Descricao { get; set; }
        public string Moeda { get; set; }
        public string SaldoAtual { get; set; }
        public string DataExpiracao { get; set; }
        public string NumeroValeTroca { get; set; }
        public bool IsChecked { get; set; }
    }
}
