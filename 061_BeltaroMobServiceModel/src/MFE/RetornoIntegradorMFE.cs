/*
 * Holds one integrator reply: a response code and value, client reference and payment ids, payment
 * status, authorization code, card data limited to bin, holder, expiry, issuer and last four
 * digits, installments, and a queue id.
 */
namespace Beltaro.MobService.Model.MFE
{
    public class RetornoIntegradorMFE
    {
        #region Propriedades

        public string CodigoResposta { get; set; }

        public string ValorReposta { get; set; }

        public int IdReferenciaClient { get; set; }

        public int IdPagamento { get; set; }

        public string Mensagem { get; set; }

        public string StatusPagamento { get; set; }

        public string CodigoAutorizacao { get; set; }

        public string Bin { get; set; }

        public string DonoCartao { get; set; }

        public string DataExpiracao { get; set; }

        public string InstituicaoFinanceira { get; set; }

        /// <summary>
        /// Parcelas is a string, so the number of installments must be parsed before any
        /// arithmetic.
        /// </summary>
        public string Parcelas { get; set; }

        public string UltimosQuatroDigitos { get; set; }

        public string CodigoPagamento { get; set; }

        public string ValorParametro { get; set; }

        public int IdFila { get; set; }

        public string Tipo { get; set; }

        public string Retorno { get; set; }

        #endregion
    }
}
