/*
 * Describes one payment of a PedidoNF: the form and amount, card codes and authorization number,
 * change given, payment date, and several CNPJ, terminal and UF fields. Every property is marked
 * DataMember and wraps its own field with no validation or cross-checks, so VALOR_TROCO, for
 * instance, is never derived from VALOR_PAGAMENTO. Value-type fields read 0 when unset, while the
 * nullable ones let a missing value stay null.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFPagamento
    {
        private int _ID_PedidoNFPagamento;
        [DataMember]
        public int ID_PedidoNFPagamento
        {
            get
            {
                return _ID_PedidoNFPagamento;
            }
            set
            {
                this._ID_PedidoNFPagamento = value;
            }
        }
        /// <summary>
        /// ID_PedidoNF is an int here but a long in PedidoNFReferenciado. Copying a value from
        /// there needs an explicit cast, and in an unchecked context that cast drops the high bits
        /// of any id above int.MaxValue.
        /// </summary>
        private int _ID_PedidoNF;
        [DataMember]
        public int ID_PedidoNF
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
        
        /// <summary>
        /// A plain byte: it ranges from 0 to 255 and reads 0 when the caller never set it, so 0
        /// cannot mean a value that was not given.
        /// </summary>
        private byte _LX_FORMA_PAGAMENTO_NFE;
        [DataMember]
        public byte LX_FORMA_PAGAMENTO_NFE
        {
            get
            {
                return _LX_FORMA_PAGAMENTO_NFE;
            }
            set
            {
                this._LX_FORMA_PAGAMENTO_NFE = value;
            }
        }

        /// <summary>
        /// A non-nullable decimal, so an unset payment reads as 0.
        /// </summary>
        private decimal _VALOR_PAGAMENTO;
        [DataMember]
        public decimal VALOR_PAGAMENTO
        {
            get
            {
                return _VALOR_PAGAMENTO;
            }
            set
            {
                this._VALOR_PAGAMENTO = value;
            }
        }

        /// <summary>
        /// The two card code fields are Byte?, so an absent code stays null and is distinct from
        /// code 0.
        /// </summary>
        private Byte? _LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO;
        [DataMember]
        public Byte? LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO
        {
            get
            {
                return _LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO;
            }
            set
            {
                this._LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = value;
            }
        }

        /// <summary>
        /// The CNPJ fields and the authorization and terminal ids are strings, so leading zeros and
        /// any punctuation are kept exactly as assigned.
        /// </summary>
        private string _CNPJ_CREDENCIADORA_CARTAO;
        [DataMember]
        public string CNPJ_CREDENCIADORA_CARTAO
        {
            get
            {
                return _CNPJ_CREDENCIADORA_CARTAO;
            }
            set
            {
                this._CNPJ_CREDENCIADORA_CARTAO = value;
            }
        }

        private Byte? _LX_BANDEIRA_OPERADORA_CARTAO;
        [DataMember]
        public Byte? LX_BANDEIRA_OPERADORA_CARTAO
        {
            get
            {
                return _LX_BANDEIRA_OPERADORA_CARTAO;
            }
            set
            {
                this._LX_BANDEIRA_OPERADORA_CARTAO = value;
            }
        }

        private string _NUMERO_AUTORIZACAO_CARTAO;
        [DataMember]
        public string NUMERO_AUTORIZACAO_CARTAO
        {
            get
            {
                return _NUMERO_AUTORIZACAO_CARTAO;
            }
            set
            {
                this._NUMERO_AUTORIZACAO_CARTAO = value;
            }
        }

        /// <summary>
        /// Nullable: null means no change value was given, which differs from a change of 0.
        /// </summary>
        private Decimal? _VALOR_TROCO;
        [DataMember]
        public Decimal? VALOR_TROCO
        {
            get
            {
                return _VALOR_TROCO;
            }
            set
            {
                this._VALOR_TROCO = value;
            }
        }

        private string _DESC_MEIO_PAGAMENTO;
        [DataMember]
        public string DESC_MEIO_PAGAMENTO
        {
            get
            {
                return _DESC_MEIO_PAGAMENTO;
            }
            set
            {
                this._DESC_MEIO_PAGAMENTO = value;
            }
        }
        
        /// <summary>
        /// Nullable, so an unknown payment date stays null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DATA_PAGAMENTO;
        [DataMember]
        public DateTime? DATA_PAGAMENTO
        {
            get
            {
                return _DATA_PAGAMENTO;
            }
            set
            {
                this._DATA_PAGAMENTO = value;
            }
        }

        private string _CNPJ_BENEFICIARIO_PGTO;
        [DataMember]
        public string CNPJ_BENEFICIARIO_PGTO
        {
            get
            {
                return _CNPJ_BENEFICIARIO_PGTO;
            }
            set
            {
                this._CNPJ_BENEFICIARIO_PGTO = value;
            }
        }

        private string _CNPJ_PAGAMENTO;
        [DataMember]
        public string CNPJ_PAGAMENTO
        {
            get
            {
                return _CNPJ_PAGAMENTO;
            }
            set
            {
                this._CNPJ_PAGAMENTO = value;
            }
        }
        private string _ID_TERMINAL_PGTO;
        [DataMember]
        public string ID_TERMINAL_PGTO
        {
            get
            {
                return _ID_TERMINAL_PGTO;
            }
            set
            {
                this._ID_TERMINAL_PGTO = value;
            }
        }
        /// <summary>
        /// Stored as given, with no check of length or case.
        /// </summary>
        private string _UF_PAGAMENTO;
        [DataMember]
        public string UF_PAGAMENTO
        {
            get 
            { 
                return _UF_PAGAMENTO;
            }
            set
            {
                this._UF_PAGAMENTO = value;
            }
        }

    }
}
