/*
 * Carries one payment of an order: PedidoId, the type, method and CodigoAdministradora codes,
 * ValorPago, QuantidadeParcelas, NumeroTitulo, NumeroAprovacao, and card fields for number, CVC,
 * expiry and holder name and document. PagamentoResult.PagamentoList returns these. Values are
 * stored exactly as given, except PedidoId, which reads back as string.Empty when flagged. No
 * field is validated, masked or derived from another.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.Pagamento")]
    public class Pagamento
    {
        string _PedidoId;
        [DataMember]
        public string PedidoId
        {
            get
            {
                // Same normalization as Item.PedidoId: a value flagged by IsNullOrEmpty is
                // replaced with string.Empty in the field on read.
                if (this._PedidoId.IsNullOrEmpty())
                    this._PedidoId = string.Empty;
                return this._PedidoId;
            }
            set { this._PedidoId = value; }
        }

        string _CodigoTipoPagamento;
        [DataMember]
        public string CodigoTipoPagamento
        {
            get { return this._CodigoTipoPagamento; }
            set { this._CodigoTipoPagamento = value; }
        }

        /// <summary>
        /// ValorPago is a decimal with no sign or range check, and nothing here compares it with
        /// Pedido.ValorTotal.
        /// </summary>
        decimal _ValorPago;
        [DataMember]
        public decimal ValorPago
        {
            get { return this._ValorPago; }
            set { this._ValorPago = value; }
        }

        string _CodigoFormaPagamento;
        [DataMember]
        public string CodigoFormaPagamento
        {
            get { return this._CodigoFormaPagamento; }
            set { this._CodigoFormaPagamento = value; }
        }

        string _CodigoAdministradora;
        [DataMember]
        public string CodigoAdministradora
        {
            get { return this._CodigoAdministradora; }
            set { this._CodigoAdministradora = value; }
        }

        /// <summary>
        /// QuantidadeParcelas defaults to 0 when unset. The class does not split ValorPago by it,
        /// so a ValorPago of 300.00 with 3 stays 300.00 and 3.
        /// </summary>
        int _QuantidadeParcelas;
        [DataMember]
        public int QuantidadeParcelas
        {
            get { return this._QuantidadeParcelas; }
            set { this._QuantidadeParcelas = value; }
        }

        string _NumeroTitulo;
        [DataMember]
        public string NumeroTitulo
        {
            get { return this._NumeroTitulo; }
            set { this._NumeroTitulo = value; }
        }

        string _NumeroAprovacao;
        [DataMember]
        public string NumeroAprovacao
        {
            get { return this._NumeroAprovacao; }
            set { this._NumeroAprovacao = value; }
        }

        /// <summary>
        /// NumeroCartao and NumeroCartaoCVC are strings, so leading zeros are kept, and no length
        /// or digit check is applied.
        /// </summary>
        string _NumeroCartao;
        [DataMember]
        public string NumeroCartao
        {
            get { return this._NumeroCartao; }
            set { this._NumeroCartao = value; }
        }

        string _NumeroCartaoCVC;
        [DataMember]
        public string NumeroCartaoCVC
        {
            get { return this._NumeroCartaoCVC; }
            set { this._NumeroCartaoCVC = value; }
        }

        /// <summary>
        /// DataExpiracaoCartao is a non-nullable DateTime, so an unset expiry reads as
        /// DateTime.MinValue and is serialized as that date rather than left out.
        /// </summary>
        DateTime _DataExpiracaoCartao;
        [DataMember]
        public DateTime DataExpiracaoCartao
        {
            get { return this._DataExpiracaoCartao; }
            set { this._DataExpiracaoCartao = value; }
        }

        string _NomePortadorCartao;
        [DataMember]
        public string NomePortadorCartao
        {
            get { return this._NomePortadorCartao; }
            set { this._NomePortadorCartao = value; }
        }

        string _DocumentoPortadorCartao;
        [DataMember]
        public string DocumentoPortadorCartao
        {
            get { return this._DocumentoPortadorCartao; }
            set { this._DocumentoPortadorCartao = value; }
        }

    }
}
