/*
 * Describes one document referenced by a note order. It holds ECF fields (model, order number and
 * operation counter), an NFe access key, a series and number, and an EX_ID_ATENDIMENTO Guid, all
 * marked DataMember. The properties are independent and unchecked, and nothing here requires any
 * particular group of them to be filled.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFReferenciado
    {
        private int _ID_PedidoNFReferenciado;
        [DataMember]
        public int ID_PedidoNFReferenciado
        {
            get
            {
                return _ID_PedidoNFReferenciado;
            }
            set
            {
                this._ID_PedidoNFReferenciado = value;
            }
        }
        /// <summary>
        /// A long here, while PedidoNFPagamento declares its ID_PedidoNF as an int.
        /// </summary>
        private long _ID_PedidoNF;
		[DataMember]
		public long ID_PedidoNF
		{
            get
            {
                return _ID_PedidoNF;
            }
            set
            {
                this._ID_PedidoNF = value;
            }
        }
        private string _ECFModeloDocumentoFiscal;
		[DataMember]
		public string ECFModeloDocumentoFiscal
		{
            get
            {
                return _ECFModeloDocumentoFiscal;
            }
            set
            {
                this._ECFModeloDocumentoFiscal = value;
            }
        }
        /// <summary>
        /// Both ECF counters are int?, so a reference without them keeps null instead of 0.
        /// </summary>
        private int? _ECFNumeroDeOrdem;
		[DataMember]
        public int? ECFNumeroDeOrdem
        {
            get
            {
                return _ECFNumeroDeOrdem;
            }
            set
            {
                this._ECFNumeroDeOrdem = value;
            }
        }

        private int? _ECFNumeroContadorOrdemOperacao;
		[DataMember]
        public int? ECFNumeroContadorOrdemOperacao
		{
            get
            {
                return _ECFNumeroContadorOrdemOperacao;
            }
            set
            {
                this._ECFNumeroContadorOrdemOperacao = value;
            }
        }

        /// <summary>
        /// A string, so the key is kept exactly as assigned, with no length or digit check.
        /// </summary>
        private string _ChaveAcessoNfeReferenciada;
		[DataMember]
		public string ChaveAcessoNfeReferenciada
		{
            get
            {
                return _ChaveAcessoNfeReferenciada;
            }
            set
            {
                this._ChaveAcessoNfeReferenciada = value;
            }
        }

        /// <summary>
        /// A Guid is a value type, so unlike the ECF counters it cannot be null when absent.
        /// </summary>
        private Guid _EX_ID_ATENDIMENTO;
		[DataMember]
		public Guid EX_ID_ATENDIMENTO
		{
            get
            {
                return _EX_ID_ATENDIMENTO;
            }
            set
            {
                this._EX_ID_ATENDIMENTO = value;
            }
        }

        private string _SERIE_NF;
		[DataMember]
		public string SERIE_NF
		{
            get
            {
                return _SERIE_NF;
            }
            set
            {
                this._SERIE_NF = value;
            }
        }

        /// <summary>
        /// The number and series are strings, so leading zeros survive. SituacaoNotaResult, by
        /// contrast, returns NfNumero as int?.
        /// </summary>
        private string _NUMERO_NF;
		[DataMember]
		public string NUMERO_NF
		{
            get
            {
                return _NUMERO_NF;
            }
            set
            {
                this._NUMERO_NF = value;
            }
        }

    }
}
