/*
 * Holds one points entry as a data contract: the CodigoLoja, CodigoRede and CodigoVendedor codes,
 * two dates, integer links to other records, two point counts, a ticket, a terminal and a paid
 * amount. The properties are plain field accessors with no checks. Any consistency between the
 * string codes and the ids, between the two point counts, or between the two dates is left to
 * whoever fills the object. Required ids are ints and optional ones are Nullable<int>, so the type
 * of each link shows whether it may be absent.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    /// <summary>
    /// COM sees this type through an AutoDual interface that leaves out every ComVisible(false)
    /// nullable member. A COM client that creates the object by its ProgId cannot read or set those
    /// members, and they stay null unless .NET code or deserialization fills them.
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidLancamento")]
    public class CrmFidLancamento
    {
        /// <summary>
        /// Nothing here ties CodigoLoja to IdLojaFk or CodigoVendedor to IdVendedorFk; each is set
        /// independently, and a COM client can only reach the string codes.
        /// </summary>
        private string _CodigoLoja;

        [DataMember]
        public string CodigoLoja
        {
            get
            {
                return _CodigoLoja;
            }
            set
            {
                _CodigoLoja = value;
            }
        }

        private string _CodigoRede;

        [DataMember]
        public string CodigoRede
        {
            get
            {
                return _CodigoRede;
            }
            set
            {
                _CodigoRede = value;
            }
        }

        private string _CodigoVendedor;

        [DataMember]
        public string CodigoVendedor
        {
            get
            {
                return _CodigoVendedor;
            }
            set
            {
                _CodigoVendedor = value;
            }
        }

        /// <summary>
        /// DataLancamento and DataMovimento are separate non-nullable dates. Either one left unset
        /// reads as DateTime.MinValue, and no rule here orders them.
        /// </summary>
        private System.DateTime _DataLancamento;

        [DataMember()]
        public System.DateTime DataLancamento
        {
            get
            {
                return this._DataLancamento;
            }
            set
            {
                this._DataLancamento = value;
            }
        }

        private System.DateTime _DataMovimento;

        [DataMember()]
        public System.DateTime DataMovimento
        {
            get
            {
                return this._DataMovimento;
            }
            set
            {
                this._DataMovimento = value;
            }
        }

        private string _DescricaoTransacaoParceiro;

        [DataMember()]
        public string DescricaoTransacaoParceiro
        {
            get
            {
                return this._DescricaoTransacaoParceiro;
            }
            set
            {
                this._DescricaoTransacaoParceiro = value;
            }
        }

        /// <summary>
        /// Required ids are plain ints, so an unset one reads as 0 rather than null; only the
        /// Nullable ids can express a missing link.
        /// </summary>
        private int _IdClienteFidelidadeFk;

        [DataMember()]
        public int IdClienteFidelidadeFk
        {
            get
            {
                return this._IdClienteFidelidadeFk;
            }
            set
            {
                this._IdClienteFidelidadeFk = value;
            }
        }

        private int _IdFidLancamento;

        [DataMember()]
        public int IdFidLancamento
        {
            get
            {
                return this._IdFidLancamento;
            }
            set
            {
                this._IdFidLancamento = value;
            }
        }

        /// <summary>
        /// Nullable, so null and 0 are different states: null means no value, while 0 is a stored
        /// id of zero.
        /// </summary>
        private System.Nullable<int> _IdFidLancamentoOriginalFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdFidLancamentoOriginalFk
        {
            get
            {
                return this._IdFidLancamentoOriginalFk;
            }
            set
            {
                this._IdFidLancamentoOriginalFk = value;
            }
        }

        private int _IdFidProgramaFk;

        [DataMember()]
        public int IdFidProgramaFk
        {
            get
            {
                return this._IdFidProgramaFk;
            }
            set
            {
                this._IdFidProgramaFk = value;
            }
        }

        /// <summary>
        /// Hidden from COM like the other nullable ids, so COM callers can set CodigoLoja but not
        /// this id.
        /// </summary>
        private System.Nullable<int> _IdLojaFk;

        [DataMember]
        [ComVisible(false)]
        public System.Nullable<int> IdLojaFk
        {
            get
            {
                return _IdLojaFk;
            }
            set
            {
                _IdLojaFk = value;
            }
        }

        /// <summary>
        /// Ticket is a string while IdNumTicketVendaFk is a nullable int. The two are set
        /// independently, and no conversion between them happens here.
        /// </summary>
        private System.Nullable<int> _IdNumTicketVendaFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdNumTicketVendaFk
        {
            get
            {
                return this._IdNumTicketVendaFk;
            }
            set
            {
                this._IdNumTicketVendaFk = value;
            }
        }

        /// <summary>
        /// Nullable here, while CrmFidClienteParceiro and CrmFidPremioIxrano hold
        /// IdParceiroProgramaFk as a plain int. Copying a null from here into those types needs an
        /// explicit choice such as 0. A 0 copied from them arrives here as a non-null 0, not as
        /// null.
        /// </summary>
        private System.Nullable<int> _IdParceiroProgramaFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdParceiroProgramaFk
        {
            get
            {
                return _IdParceiroProgramaFk;
            }
            set
            {
                _IdParceiroProgramaFk = value;
            }
        }

        private System.Nullable<int> _IdPedidoResgateBrindeFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdPedidoResgateBrindeFk
        {
            get
            {
                return this._IdPedidoResgateBrindeFk;
            }
            set
            {
                this._IdPedidoResgateBrindeFk = value;
            }
        }

        private int _IdTipoLancamentoFk;

        [DataMember()]
        public int IdTipoLancamentoFk
        {
            get
            {
                return this._IdTipoLancamentoFk;
            }
            set
            {
                this._IdTipoLancamentoFk = value;
            }
        }

        /// <summary>
        /// IdTransferenciaDeParceiroFk and IdTransferenciaParaParceiroFk are independent nullable
        /// links; nothing here stops both, or neither, from being set.
        /// </summary>
        private System.Nullable<int> _IdTransferenciaDeParceiroFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdTransferenciaDeParceiroFk
        {
            get
            {
                return this._IdTransferenciaDeParceiroFk;
            }
            set
            {
                this._IdTransferenciaDeParceiroFk = value;
            }
        }

        private System.Nullable<int> _IdTransferenciaParaParceiroFk;

        /// <summary>
        /// Matches CrmFidTransferenciaIxranoParaParceiro.IdTransferenciaParaParceiro when set.
        /// </summary>
        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdTransferenciaParaParceiroFk
        {
            get
            {
                return this._IdTransferenciaParaParceiroFk;
            }
            set
            {
                this._IdTransferenciaParaParceiroFk = value;
            }
        }

        private System.Nullable<int> _IdVendedorFk;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<int> IdVendedorFk
        {
            get
            {
                return this._IdVendedorFk;
            }
            set
            {
                this._IdVendedorFk = value;
            }
        }

        /// <summary>
        /// NumeroTransacaoParceiro and DescricaoTransacaoParceiro are free strings with no length
        /// or format check, and null is accepted.
        /// </summary>
        private string _NumeroTransacaoParceiro;

        [DataMember()]
        public string NumeroTransacaoParceiro
        {
            get
            {
                return this._NumeroTransacaoParceiro;
            }
            set
            {
                this._NumeroTransacaoParceiro = value;
            }
        }

        private string _Observacao;

        [DataMember()]
        public string Observacao
        {
            get
            {
                return this._Observacao;
            }
            set
            {
                this._Observacao = value;
            }
        }

        private int _IxranoAtualizados;

        /// <summary>
        /// Kept as a separate value alongside IxranoNoLancamento. Both are int, so a fractional
        /// CrmFidPremioIxrano.QtdIxrano does not fit without conversion.
        /// </summary>
        [DataMember()]
        public int IxranoAtualizados
        {
            get
            {
                return this._IxranoAtualizados;
            }
            set
            {
                this._IxranoAtualizados = value;
            }
        }

        /// <summary>
        /// No rule here relates IxranoNoLancamento to IxranoAtualizados. For example, an entry can
        /// hold 150 and 1200 with nothing checking how one follows from the other, and negative
        /// values are accepted too.
        /// </summary>
        private int _IxranoNoLancamento;

        [DataMember()]
        public int IxranoNoLancamento
        {
            get
            {
                return this._IxranoNoLancamento;
            }
            set
            {
                this._IxranoNoLancamento = value;
            }
        }

        private string _Terminal;

        [DataMember]
        public string Terminal
        {
            get
            {
                return _Terminal;
            }
            set
            {
                _Terminal = value;
            }
        }

        private string _Ticket;

        [DataMember()]
        public string Ticket
        {
            get
            {
                return this._Ticket;
            }
            set
            {
                this._Ticket = value;
            }
        }

        /// <summary>
        /// Nullable decimal, so a missing paid amount (null) is distinct from 0.00. Because it is
        /// hidden from COM, COM clients cannot supply it.
        /// </summary>
        private System.Nullable<decimal> _ValorPagoTicket;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<decimal> ValorPagoTicket
        {
            get
            {
                return _ValorPagoTicket;
            }
            set
            {
                _ValorPagoTicket = value;
            }
        }
    }
}
