/*
 * Payment status data whose card fields (Bin, CodigoAutorizacao, DataExpiracao, DonoCartao,
 * InstituicaoFinanceira, Parcelas, Tipo, UltimosQuatroDigitos) share names with RespostaVFPe. Here
 * IdFila is long where RespostaVFPe uses int, and the amount is a double.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class EnviarStatusPagamentoEntity
    {
        public string Bin { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string CodigoPagamento { get; set; }
        public string DataExpiracao { get; set; }
        public string DonoCartao { get; set; }
        public string Identificador { get; set; }
        public long IdFila { get; set; }
        public int IdReferenciaClient { get; set; }
        public string InstituicaoFinanceira { get; set; }
        public string Parcelas { get; set; }
        public string Tipo { get; set; }
        public string UltimosQuatroDigitos { get; set; }
        public double ValorPagamento { get; set; }
    }
}
