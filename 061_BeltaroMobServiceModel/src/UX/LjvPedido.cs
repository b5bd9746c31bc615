/*
 * Holds one order as a mutable data record. Every public property reads and writes its own private
 * backing field with no checks, conversion or side effects, so values come out exactly as they
 * went in. It combines order identity, store and price-table references, customer data, totals,
 * delivery choice, terminal details and payment-link status in one object. No value is derived
 * from another, so the code that fills the object must keep its values consistent. PedidoOmsResult
 * carries lists of these orders.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Beltaro.MobService.Model.ServiceHub;

namespace Beltaro.MobService.Model.UX
{
    public class LjvPedido
    {
        /// <summary>
        /// Each field below backs exactly one property of matching name, and the class reads or
        /// writes it nowhere else.
        /// </summary>
        private string _CnpjCpf;
        private string _CodigoPfj;
        private string _CodLoja;
        private string _CodTabelaPreco;
        /// <summary>
        /// _CpfCnpj is separate from _CnpjCpf. Writing one property leaves the other unchanged, so
        /// both must be set if both are read.
        /// </summary>
        private string _CpfCnpj;
        /// <summary>
        /// Until assigned, _DataPedido holds DateTime.MinValue and _IdPedido holds Guid.Empty,
        /// because value-type fields start at their defaults.
        /// </summary>
        private DateTime _DataPedido;
        private string _DescLoja;
        private string _DescTabelaPreco;
        private string _DocCliente;
        /// <summary>
        /// Nullable fields such as this one start as null. This lets readers tell a value never
        /// supplied from a real zero.
        /// </summary>
        private int? _IdCrmPfj;
        private string _IdentificacaoPedido;
        private string _CodPedidoExterno;
        private string _ChannelId;
        /// <summary>
        /// _LxTipoEntrega is an int code and _OpcaoEntrega a string. Nothing here keeps the two in
        /// step.
        /// </summary>
        private int _LxTipoEntrega;
        private string _OpcaoEntrega;
        private int _IdLoja;
        private int _IdGpEcon;
        private int _IdFilialPfj;
        private Guid _IdPedido;
        private int? _IdTabPreco;
        private bool? _IndicaClienteLoja;
        /// <summary>
        /// Status and type are stored in bytes, so they hold only 0 through 255.
        /// </summary>
        private byte _LxStatusPedido;
        private byte _LxTipoPedido;
        private string _NumeroPedido;
        /// <summary>
        /// The quantity totals are plain decimals that start at 0. They are not summed from any
        /// item list here.
        /// </summary>
        private decimal _QtdeEntregarTotal;
        private decimal _QtdeLiquidaTotal;
        private string _NomeClienteVarejo;
        private string _CnpjIntermediador;
        /// <summary>
        /// The three amount fields are independent. With gross 100 and discount 10, the net value
        /// stays null until someone assigns 90.
        /// </summary>
        private decimal? _ValorTotalBruto;
        private decimal? _ValorDesconto;
        private int? _IdOperacaoVenda;
        private decimal? _ValorTotalLiquido;
        /// <summary>
        /// _EscolheVendedor and _RequestLocal start as false when left unset.
        /// </summary>
        private bool _EscolheVendedor;
        private string _IpTerminal;
        private string _DescTerminal;
        private bool _RequestLocal;
        /// <summary>
        /// These string fields keep whatever text is assigned; the class never parses or validates
        /// their content.
        /// </summary>
        private string _CrmPfjData;
        private string _ResponseCheckout;
        private string _ResponseConsult;
        private string _MerchantOrderId;
        private string _StatusLinkPgto;
        private string _LastTransactionStatus;
        /// <summary>
        /// Shipping amount is nullable, so a stored 0 differs from a value never given.
        /// </summary>
        private decimal? _ShippingAmountLinkPgto;
        private string _EmailClienteVarejo;
        private string _IdentificadorMobile;
        /// <summary>
        /// Passes the value straight through with no trimming or format check. An unset value reads
        /// back as null.
        /// </summary>
        [DataMemberAttribute()]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                _CnpjCpf = value;
            }
        }

        [DataMemberAttribute()]
        public string CodigoPfj
        {
            get
            {
                return _CodigoPfj;
            }
            set
            {
                _CodigoPfj = value;
            }
        }

        [DataMemberAttribute()]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                _CodLoja = value;
            }
        }

        [DataMemberAttribute()]
        public string CodTabelaPreco
        {
            get
            {
                return _CodTabelaPreco;
            }
            set
            {
                _CodTabelaPreco = value;
            }
        }

        /// <summary>
        /// Independent of CnpjCpf despite the swapped name order; the two can hold different values
        /// at once.
        /// </summary>
        [DataMemberAttribute()]
        public string CpfCnpj
        {
            get
            {
                return _CpfCnpj;
            }
            set
            {
                _CpfCnpj = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue if never set. The DateTimeKind is whatever the assigned value
        /// carried.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime DataPedido
        {
            get
            {
                return _DataPedido;
            }
            set
            {
                _DataPedido = value;
            }
        }

        [DataMemberAttribute()]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                _DescLoja = value;
            }
        }


        [DataMemberAttribute()]
        public string DescTabelaPreco
        {
            get
            {
                return _DescTabelaPreco;
            }
            set
            {
                _DescTabelaPreco = value;
            }
        }

        /// <summary>
        /// Stored as given, with no link to CnpjCpf or CpfCnpj, so a document number may appear in
        /// several properties.
        /// </summary>
        [DataMemberAttribute()]
        public string DocCliente
        {
            get
            {
                return _DocCliente;
            }
            set
            {
                _DocCliente = value;
            }
        }

        /// <summary>
        /// Null means no identifier was supplied; 0 is a distinct value that is stored as is.
        /// </summary>
        [DataMemberAttribute()]
        public int? IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }
            set
            {
                _IdCrmPfj = value;
            }
        }

        [DataMemberAttribute()]
        public string IdentificacaoPedido
        {
            get
            {
                return _IdentificacaoPedido;
            }
            set
            {
                _IdentificacaoPedido = value;
            }
        }

        [DataMemberAttribute()]
        public string CodPedidoExterno
        {
            get
            {
                return _CodPedidoExterno;
            }
            set
            {
                _CodPedidoExterno = value;
            }
        }

        [DataMemberAttribute()]
        public string ChannelId
        {
            get
            {
                return _ChannelId;
            }
            set
            {
                _ChannelId = value;
            }
        }

        /// <summary>
        /// Stores the int code unchanged. OpcaoEntrega is not updated when this changes.
        /// </summary>
        [DataMemberAttribute()]
        public int LxTipoEntrega
        {
            get
            {
                return _LxTipoEntrega;
            }
            set
            {
                _LxTipoEntrega = value;
            }
        }

        [DataMemberAttribute()]
        public string OpcaoEntrega
        {
            get
            {
                return _OpcaoEntrega;
            }
            set
            {
                _OpcaoEntrega = value;
            }
        }

        [DataMemberAttribute()]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                _IdLoja = value;
            }
        }

        [DataMemberAttribute()]
        public int IdGpEcon
        {
            get
            {
                return _IdGpEcon;
            }
            set
            {
                _IdGpEcon = value;
            }
        }

        [DataMemberAttribute()]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                _IdFilialPfj = value;
            }
        }

        /// <summary>
        /// Reads Guid.Empty until an identifier is assigned. A test for an unset order must compare
        /// against Guid.Empty, not null.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid IdPedido
        {
            get
            {
                return _IdPedido;
            }
            set
            {
                _IdPedido = value;
            }
        }

        [DataMemberAttribute()]
        public int? IdTabPreco
        {
            get
            {
                return _IdTabPreco;
            }
            set
            {
                _IdTabPreco = value;
            }
        }

        /// <summary>
        /// Has three states: true, false, or null when never set.
        /// </summary>
        [DataMemberAttribute()]
        public bool? IndicaClienteLoja
        {
            get
            {
                return _IndicaClienteLoja;
            }
            set
            {
                _IndicaClienteLoja = value;
            }
        }

        /// <summary>
        /// A wider integer must be cast to byte here. An unchecked cast wraps, so 300 is stored as
        /// 44.
        /// </summary>
        [DataMemberAttribute()]
        public byte LxStatusPedido
        {
            get
            {
                return _LxStatusPedido;
            }
            set
            {
                _LxStatusPedido = value;
            }
        }

        [DataMemberAttribute()]
        public byte LxTipoPedido
        {
            get
            {
                return _LxTipoPedido;
            }
            set
            {
                _LxTipoPedido = value;
            }
        }

        [DataMemberAttribute()]
        public string NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                _NumeroPedido = value;
            }
        }

        /// <summary>
        /// Starts at 0 and is never recomputed from QtdeLiquidaTotal or from any items.
        /// </summary>
        [DataMemberAttribute()]
        public decimal QtdeEntregarTotal
        {
            get
            {
                return _QtdeEntregarTotal;
            }
            set
            {
                _QtdeEntregarTotal = value;
            }
        }

        [DataMemberAttribute()]
        public decimal QtdeLiquidaTotal
        {
            get
            {
                return _QtdeLiquidaTotal;
            }
            set
            {
                _QtdeLiquidaTotal = value;
            }
        }

        [DataMemberAttribute()]
        public string NomeClienteVarejo
        {
            get
            {
                return _NomeClienteVarejo;
            }
            set
            {
                _NomeClienteVarejo = value;
            }
        }

        [DataMemberAttribute()]
        public string CnpjIntermediador
        {
            get
            {
                return _CnpjIntermediador;
            }
            set
            {
                _CnpjIntermediador = value;
            }
        }

        /// <summary>
        /// Gross, discount and net totals read back exactly as stored. Null on any of them means it
        /// was never supplied.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ValorTotalBruto
        {
            get
            {
                return _ValorTotalBruto;
            }
            set
            {
                _ValorTotalBruto = value;
            }
        }

        [DataMemberAttribute()]
        public decimal? ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            set
            {
                _ValorDesconto = value;
            }
        }

        [DataMemberAttribute()]
        public int? IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }
            set
            {
                _IdOperacaoVenda = value;
            }
        }

        /// <summary>
        /// Not derived from ValorTotalBruto minus ValorDesconto; the caller must set it.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ValorTotalLiquido
        {
            get
            {
                return _ValorTotalLiquido;
            }
            set
            {
                _ValorTotalLiquido = value;
            }
        }

        /// <summary>
        /// Defaults to false when the order is built without setting it.
        /// </summary>
        [DataMemberAttribute()]
        public bool EscolheVendedor
        {
            get
            {
                return _EscolheVendedor;
            }
            set
            {
                _EscolheVendedor = value;
            }
        }

        [DataMemberAttribute()]
        public string IpTerminal
        {
            get
            {
                return _IpTerminal;
            }
            set
            {
                _IpTerminal = value;
            }
        }

        [DataMemberAttribute()]
        public string DescTerminal
        {
            get
            {
                return _DescTerminal;
            }
            set
            {
                _DescTerminal = value;
            }
        }

        /// <summary>
        /// Defaults to false. The getter returns only what was last assigned.
        /// </summary>
        [DataMemberAttribute()]
        public bool RequestLocal
        {
            get
            {
                return _RequestLocal;
            }
            set
            {
                _RequestLocal = value;
            }
        }

        /// <summary>
        /// Plain text with no parsing on get or set, so any structured content must be decoded by
        /// the reader.
        /// </summary>
        [DataMemberAttribute()]
        public string CrmPfjData
        {
            get
            {
                return _CrmPfjData;
            }
            set
            {
                _CrmPfjData = value;
            }
        }

        /// <summary>
        /// Holds the checkout response as one string. ResponseConsult below is a separate field
        /// with its own value.
        /// </summary>
        [DataMemberAttribute()]
        public string ResponseCheckout
        {
            get
            {
                return _ResponseCheckout;
            }
            set
            {
                _ResponseCheckout = value;
            }
        }

        [DataMemberAttribute()]
        public string ResponseConsult
        {
            get
            {
                return _ResponseConsult;
            }
            set
            {
                _ResponseConsult = value;
            }
        }

        [DataMemberAttribute()]
        public string MerchantOrderId
        {
            get
            {
                return _MerchantOrderId;
            }
            set
            {
                _MerchantOrderId = value;
            }
        }

        /// <summary>
        /// The link status and LastTransactionStatus are separate strings. Setting one does not
        /// touch the other.
        /// </summary>
        [DataMemberAttribute()]
        public string StatusLinkPgto
        {
            get
            {
                return _StatusLinkPgto;
            }
            set
            {
                _StatusLinkPgto = value;
            }
        }

        [DataMemberAttribute()]
        public string LastTransactionStatus
        {
            get
            {
                return _LastTransactionStatus;
            }
            set
            {
                _LastTransactionStatus = value;
            }
        }

        /// <summary>
        /// Nullable shipping amount for the payment link. Null is distinct from a stored 0.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ShippingAmountLinkPgto
        {
            get
            {
                return _ShippingAmountLinkPgto;
            }
            set
            {
                _ShippingAmountLinkPgto = value;
            }
        }

        [DataMemberAttribute()]
        public string EmailClienteVarejo
        {
            get
            {
                return _EmailClienteVarejo;
            }
            set
            {
                _EmailClienteVarejo = value;
            }
        }

        /// <summary>
        /// Like every other property here, it returns null until a value is assigned.
        /// </summary>
        [DataMemberAttribute()]
        public string IdentificadorMobile
        {
            get
            {
                return _IdentificadorMobile;
            }
            set
            {
                _IdentificadorMobile = value;
            }
        }
    }
}
