/*
 * Describes one entry of RetornoMFE.RetornoIntegradorList: a response code and value, client
 * reference and payment ids, a message and payment status, the card details of the payment, a
 * parameter value, a queue id, a type and a free-text result. ValidaRetornoResult.ValidaRetornoMFE
 * reads only CodigoResposta and Retorno from it. When the parent response has no cStat, any entry
 * whose trimmed, upper-cased CodigoResposta is not "AP" fails validation, and its Retorno becomes
 * the reported message. Every property is a plain get/set.
 */
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    public class RetornoIntegradorMFE
    {
        private string _codigoResposta;
        private string _valorReposta;
        private int _idReferenciaClient;
        private int _idPagamento;
        private string _mensagem;
        private string _statusPagamento;
        private string _codigoAutorizacao;
        private string _bin;
        private string _donoCartao;
        private string _dataExpiracao;
        private string _instituicaoFinanceira;
        private string _parcelas;
        private string _ultimosQuatroDigitos;
        private string _codigoPagamento;
        private string _valorParametro;
        private int _idFila;
        private string _tipo;
        private string _retorno;

        /// <summary>
        /// Compared after Trim and ToUpper, so " ap " counts as accepted; a null value makes Trim
        /// throw, which ValidaRetornoMFE catches and reports as an exception message.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CodigoResposta
        {
            get { return _codigoResposta; }
            set { _codigoResposta = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ValorReposta
        {
            get { return _valorReposta; }
            set { _valorReposta = value; }
        }

        /// <summary>
        /// As an int, a missing reference reads as 0 and is omitted under EmitDefaultValue = false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int IdReferenciaClient
        {
            get { return _idReferenciaClient; }
            set { _idReferenciaClient = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public int IdPagamento
        {
            get { return _idPagamento; }
            set { _idPagamento = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        /// <summary>
        /// ValidaRetornoMFE does not consult this field; acceptance there depends only on
        /// CodigoResposta.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string StatusPagamento
        {
            get { return _statusPagamento; }
            set { _statusPagamento = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CodigoAutorizacao
        {
            get { return _codigoAutorizacao; }
            set { _codigoAutorizacao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Bin
        {
            get { return _bin; }
            set { _bin = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DonoCartao
        {
            get { return _donoCartao; }
            set { _donoCartao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DataExpiracao
        {
            get { return _dataExpiracao; }
            set { _dataExpiracao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string InstituicaoFinanceira
        {
            get { return _instituicaoFinanceira; }
            set { _instituicaoFinanceira = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string UltimosQuatroDigitos
        {
            get { return _ultimosQuatroDigitos; }
            set { _ultimosQuatroDigitos = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CodigoPagamento
        {
            get { return _codigoPagamento; }
            set { _codigoPagamento = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ValorParametro
        {
            get { return _valorParametro; }
            set { _valorParametro = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public int IdFila
        {
            get { return _idFila; }
            set { _idFila = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Becomes ValidaRetornoResult.Mensagem when this entry fails validation, so it carries the
        /// text reported for a rejected payment.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Retorno
        {
            get { return _retorno; }
            set { _retorno = value; }
        }
    }
}
