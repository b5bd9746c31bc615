/*
 * Holds one TEF payment entry of FinalizarVendaParamMFE: an int client reference id, the payment
 * amount as a decimal, and nine strings for authorization code, BIN, card holder, expiry,
 * institution, installments, payment code, type and last four digits. Expiry and installments are
 * strings, so no date or number format is enforced here. Ten of its properties share name and type
 * with RetornoIntegradorMFE; ValorPagamento has no decimal counterpart there.
 */
namespace Beltaro.OmniPOS.Invoice
{
    public class PagamentoTefMFE
    {
        private int _idReferenciaClient;
        private string _codigoAutorizacao;
        private string _bin;
        private string _donoCartao;
        private string _dataExpiracao;
        private string _instituicaoFinanceira;
        private string _parcelas;
        private string _codigoPagamento;
        /// <summary>
        /// A decimal, unlike the text amounts in the response classes, so sums of several payments
        /// stay exact.
        /// </summary>
        private decimal _valorPagamento;
        private string _tipo;
        private string _ultimosQuatroDigitos;

        public int IdReferenciaClient
        {
            get { return _idReferenciaClient; }
            set { _idReferenciaClient = value; }
        }

        public string CodigoAutorizacao
        {
            get { return _codigoAutorizacao; }
            set { _codigoAutorizacao = value; }
        }

        public string Bin
        {
            get { return _bin; }
            set { _bin = value; }
        }

        public string DonoCartao
        {
            get { return _donoCartao; }
            set { _donoCartao = value; }
        }

        public string DataExpiracao
        {
            get { return _dataExpiracao; }
            set { _dataExpiracao = value; }
        }

        public string InstituicaoFinanceira
        {
            get { return _instituicaoFinanceira; }
            set { _instituicaoFinanceira = value; }
        }

        public string Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }

        public string CodigoPagamento
        {
            get { return _codigoPagamento; }
            set { _codigoPagamento = value; }
        }

        public decimal ValorPagamento
        {
            get { return _valorPagamento; }
            set { _valorPagamento = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string UltimosQuatroDigitos
        {
            get { return _ultimosQuatroDigitos; }
            set { _ultimosQuatroDigitos = value; }
        }
    }
}
