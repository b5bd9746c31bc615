/*
 * Holds the details of one TEF card payment: reference id, authorization and payment codes, card
 * data, installments, type and amount. Besides the id, only the amount is numeric; installments
 * stay text.
 */
namespace Beltaro.NFCe.FoxPro.Mfe
{
    public class PagamentoTEF
    {
        public int IdReferenciaClient { get; set; }

        public string CodigoAutorizacao { get; set; }

        public string Bin { get; set; }

        public string DonoCartao { get; set; }

        public string DataExpiracao { get; set; }

        public string InstituicaoFinanceira { get; set; }

        public string Parcelas { get; set; }

        public string CodigoPagamento { get; set; }

        public decimal ValorPagamento { get; set; }

        public string Tipo { get; set; }

        public string UltimosQuatroDigitos { get; set; }

    }
}
