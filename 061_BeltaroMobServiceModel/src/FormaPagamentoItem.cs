/*
 * Describes one payment option: codes and texts are strings, amounts and Porcentagem are decimals,
 * and Parcelas, DiasVencimento and Ativo are ints, so Ativo is not limited to two values.
 */
namespace Beltaro.MobService.Model
{
    public class FormaPagamentoItem
    {
        public string CodFormaPgto { get; set; }
        public string FormaPgto { get; set; }
        public decimal DescontoPgto { get; set; }
        public int Parcelas { get; set; }
        public decimal ValorMin { get; set; }
        public decimal ValorMax { get; set; }
        public string TipoPgto { get; set; }
        public decimal Porcentagem { get; set; }
        public string DescricaoPgto { get; set; }
        public int DiasVencimento { get; set; }
        public int Ativo { get; set; }
    }
}
