/*
 * Declares the payload and result types used by the remote-control side of the service client.
 * They cover payment rows, sale-report rows, and result classes that extend RemoteControlResult
 * with one operation's payload: sale lists, fiscal documents, terminal periods, prompts and
 * printer names. Every member only stores what callers assign; no member computes, validates or
 * links values. On types marked DataContract, DataContractSerializer writes only the DataMember
 * properties, so an unmarked property is not transferred. Several results reuse business types
 * such as LjvAtendimento, PrmPromocao and PeriodPayments rather than copying their fields.
 */
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.RemoteControl
{
    /// <summary>
    /// One payment line of a sale, with no serialization attributes. Non-nullable members such as
    /// Parcela, ParcelasCartao and Vencimento read as 0 or DateTime.MinValue when unset, while the
    /// nullable ones read as null.
    /// </summary>
    public class SaleHeaderPgto
    {

        #region Propriedades Privadas
        private Guid _IdAtendimentoPgto;
        private Guid _IdAtendimento;
        private int _IdBeltaro;
        private int? _IdCondicaoPagamento;
        /// <summary>
        /// A byte, so the payment type code is limited to 0 through 255.
        /// </summary>
        private byte _LxIdTipoPgto;
        private short? _IdAdmCartao;
        private string _LxCodTefRede;
        private short? _IdMoedaIndicador;
        private Guid? _IdEcfOperacao;
        /// <summary>
        /// Nullable Guid that links this payment to another payment row. Null means no target is
        /// recorded.
        /// </summary>
        private Guid? _IdAtendimentoPgtoDestino;
        private int _Parcela;
        private decimal? _Valor;
        /// <summary>
        /// Not nullable, unlike DataHoraTef, so a payment with no due date still carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Vencimento;
        private string _Banco;
        private string _Agencia;
        private string _ContaCorrente;
        private string _NumeroTitulo;
        private string _ChequeDigito;
        private string _ChequeCartao;
        private string _IdRedeControladora;
        private string _IdBandeiraTef;
        private string _NsuTef;
        private DateTime? _DataHoraTef;
        private short _ParcelasCartao;
        private decimal? _Troco;
        private decimal? _Cotacao;
        private decimal? _ValorMoeda;
        private string _LxHash;
        private string _DescTipoPgto;

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        public Guid IdAtendimentoPgto
        {

            get { return _IdAtendimentoPgto; }
            set { _IdAtendimentoPgto = value; }

        }

        public Guid IdAtendimento
        {

            get { return _IdAtendimento; }
            set { _IdAtendimento = value; }

        }

        public int IdBeltaro
        {

            get { return _IdBeltaro; }
            set { _IdBeltaro = value; }

        }

        public int? IdCondicaoPagamento
        {

            get { return _IdCondicaoPagamento; }
            set { _IdCondicaoPagamento = value; }

        }

        public byte LxIdTipoPgto
        {

            get { return _LxIdTipoPgto; }
            set { _LxIdTipoPgto = value; }

        }

        /// <summary>
        /// Int16? is the same type as the short? backing field, so the two spellings are
        /// interchangeable.
        /// </summary>
        public Int16? IdAdmCartao
        {

            get { return _IdAdmCartao; }
            set { _IdAdmCartao = value; }

        }

        public string LxCodTefRede
        {

            get { return _LxCodTefRede; }
            set { _LxCodTefRede = value; }

        }

        public Int16? IdMoedaIndicador
        {

            get { return _IdMoedaIndicador; }
            set { _IdMoedaIndicador = value; }

        }

        public Guid? IdEcfOperacao
        {

            get { return _IdEcfOperacao; }
            set { _IdEcfOperacao = value; }

        }

        public Guid? IdAtendimentoPgtoDestino
        {

            get { return _IdAtendimentoPgtoDestino; }
            set { _IdAtendimentoPgtoDestino = value; }

        }

        public int Parcela
        {

            get { return _Parcela; }
            set { _Parcela = value; }

        }

        /// <summary>
        /// Valor, Troco, Cotacao and ValorMoeda are all nullable. Arithmetic on them yields null if
        /// any operand is null; for example, Valor 10 plus a null Troco gives null, not 10.
        /// </summary>
        public decimal? Valor
        {

            get { return _Valor; }
            set { _Valor = value; }

        }

        public DateTime Vencimento
        {

            get { return _Vencimento; }
            set { _Vencimento = value; }

        }

        public string Banco
        {

            get { return _Banco; }
            set { _Banco = value; }

        }

        public string Agencia
        {

            get { return _Agencia; }
            set { _Agencia = value; }

        }

        public string ContaCorrente
        {

            get { return _ContaCorrente; }
            set { _ContaCorrente = value; }

        }

        public string NumeroTitulo
        {

            get { return _NumeroTitulo; }
            set { _NumeroTitulo = value; }

        }

        public string ChequeDigito
        {

            get { return _ChequeDigito; }
            set { _ChequeDigito = value; }

        }

        public string ChequeCartao
        {

            get { return _ChequeCartao; }
            set { _ChequeCartao = value; }

        }

        public string IdRedeControladora
        {

            get { return _IdRedeControladora; }
            set { _IdRedeControladora = value; }

        }

        public string IdBandeiraTef
        {

            get { return _IdBandeiraTef; }
            set { _IdBandeiraTef = value; }

        }

        public string NsuTef
        {

            get { return _NsuTef; }
            set { _NsuTef = value; }

        }

        public DateTime? DataHoraTef
        {

            get { return _DataHoraTef; }
            set { _DataHoraTef = value; }

        }

        public short ParcelasCartao
        {

            get { return _ParcelasCartao; }
            set { _ParcelasCartao = value; }

        }

        public decimal? Troco
        {

            get { return _Troco; }
            set { _Troco = value; }

        }

        public decimal? Cotacao
        {

            get { return _Cotacao; }
            set { _Cotacao = value; }

        }

        public decimal? ValorMoeda
        {

            get { return _ValorMoeda; }
            set { _ValorMoeda = value; }

        }

        public string LxHash
        {

            get { return _LxHash; }
            set { _LxHash = value; }

        }

        public string DescTipoPgto
        {

            get { return _DescTipoPgto; }
            set { _DescTipoPgto = value; }

        }

        #endregion Propriedades Públicas
    }
    /// <summary>
    /// Aggregated sale figures for a report row. Every total is stored exactly as assigned.
    /// ValorLiquido is not derived from ValorVenda minus ValorDevolucao, and QtdeLiquida is not
    /// derived from the quantities, so the producer must keep them consistent.
    /// </summary>
    public class SaleReportHeader
    {
        #region Propriedades Privadas
        /// <summary>
        /// Backs QtdeAtendimentos; the field name differs in spelling from the property.
        /// </summary>
        private decimal qtdeAtedimento;
        private decimal qtdeAtendimentosDevolucao;
        private decimal qtdeVenda;
        private decimal qtdeDevolucao;
        private decimal qtdeLiquida;
        private decimal valorVenda; 
        private decimal valorDevolucao;
        private decimal valorLiquido;
        private decimal valorValePresente;
        /// <summary>
        /// The only integer count in the class; the other counts are decimal.
        /// </summary>
        private int itemsSale;
        /// <summary>
        /// The three averages are nullable, so a row can leave them unset rather than storing 0.
        /// </summary>
        private decimal? precoMedio;
        private decimal? itensPorVenda; 
        private decimal? vendaMedia;
        #endregion

        #region Propriedades Públicas
        public decimal QtdeAtendimentos
        {
            get { return qtdeAtedimento; }

            set { qtdeAtedimento = value; }
        }

        public decimal QtdeAtendimentosDevolucao
        {
            get { return qtdeAtendimentosDevolucao; }

            set { qtdeAtendimentosDevolucao = value; }
        }

        public decimal QtdeVenda
        {
            get { return qtdeVenda; }

            set { qtdeVenda = value; }
        }

        public decimal QtdeDevolucao
        {
            get { return qtdeDevolucao; }
            set { qtdeDevolucao = value; }
        }

        public decimal QtdeLiquida
        {
            get { return qtdeLiquida; }

            set { qtdeLiquida = value; }
        }

        public decimal ValorVenda
        {
            get { return valorVenda; }

            set { valorVenda = value; }
        }

        public decimal ValorDevolucao
        {
            get { return valorDevolucao; }

            set { valorDevolucao = value; }
        }

        public decimal ValorLiquido
        {
            get { return valorLiquido; }

            set { valorLiquido = value; }
        }

        public decimal ValorValePresente
        {
            get { return valorValePresente; }

            set { valorValePresente = value; }
        }

        public int ItemsSale
        {
            get { return itemsSale; }
            set { itemsSale = value; }
        }

        public decimal? PrecoMedio
        {
            get { return precoMedio; }

            set { precoMedio = value; }
        }

        public decimal? ItensPorVenda
        {
            get { return itensPorVenda; }

            set { itensPorVenda = value; }
        }

        public decimal? VendaMedia
        {
            get { return vendaMedia; }

            set { vendaMedia = value; }
        }
        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Sale list payload. QtdeVendas is a separate stored number and is not tied to SaleList.Count.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetSaleListRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private List<SaleHeader> _SaleList;
        private int _QtdeVendas;

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<SaleHeader> SaleList
        {
            get { return _SaleList; }
            set { _SaleList = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public int QtdeVendas
        {
            get { return _QtdeVendas; }
            set { _QtdeVendas = value; }
        }

        #endregion Propriedades Públicas
    }

    [System.Runtime.Serialization.DataContract()]
    public class GetSaleReportRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private List<SaleReportHeader> _SaleReport;

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<SaleReportHeader> SaleReport
        {
            get { return _SaleReport; }
            set { _SaleReport = value; }
        }

        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Wraps a single LjvAtendimento. A null Sale is a valid state of this type.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetSaleRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private LjvAtendimento _Sale;

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public LjvAtendimento Sale
        {
            get { return _Sale; }
            set { _Sale = value; }
        }

        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Result holding the fiscal documents produced by a sale operation.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class SaleRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        /// <summary>
        /// The initialiser runs only on construction with new. DataContractSerializer does not run
        /// it when deserializing, so a received instance without this member has a null list.
        /// </summary>
        private List<DocFiscal> _DocFiscalList = new List<DocFiscal>();

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<DocFiscal> DocFiscalList
        {
            get { return _DocFiscalList; }
            set { _DocFiscalList = value; }
        }

        #endregion Propriedades Públicas

    }

    /// <summary>
    /// Fiscal document entry. It derives from RemoteControlResult, so each document also carries
    /// the base result's fields alongside its key, XML, URL and discount reasons.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class DocFiscal : RemoteControlResult
    {
        #region Propriedades Privadas
        private string _ChaveNfe;
        private string _xml;
        private string _UrlAutorizacao;
        private List<LjvMotivoDesconto> _ListaMotivosDesconto;
        private Guid _IdAtendimento;
        private String _NumeroAtendimento;
        private String _IdIntegracaoReshop;
        #endregion Propriedades Privadas

        #region Propriedades Públicas
        [System.Runtime.Serialization.DataMember()]
        public string ChaveNfe
        {
            get { return _ChaveNfe; }
            set { _ChaveNfe = value; }
        }

        /// <summary>
        /// The property keeps the lower-case name xml, which is also its data member name on the
        /// wire.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string xml
        {
            get { return _xml; }
            set { _xml = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public string UrlAutorizacao
        {
            get { return _UrlAutorizacao; }
            set { _UrlAutorizacao = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public List<LjvMotivoDesconto> ListaMotivosDesconto
        {
            get { return _ListaMotivosDesconto; }
            set { _ListaMotivosDesconto = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set { _IdAtendimento = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public string NumeroAtendimento
        {
            get { return _NumeroAtendimento; }
            set { _NumeroAtendimento = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public string IdIntegracaoReshop
        {
            get { return _IdIntegracaoReshop; }
            set { _IdIntegracaoReshop = value; }
        }
        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Result of opening a terminal, carrying the id of the terminal control record. It reads as
    /// Guid.Empty when unset.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class OpenTerminalRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private Guid _IdCaixaCtrl;

        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public Guid IdCaixaCtrl
        {
            get { return _IdCaixaCtrl; }
            set { _IdCaixaCtrl = value; }
        }

        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Result of closing a terminal, carrying the period payment list to check.
    /// CloseTerminalInfosRemoteControl holds the same list without the result base.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class CloseTerminalRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private List<PeriodPayments> _ListaConferencia;
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<PeriodPayments> ListaConferencia
        {
            get { return _ListaConferencia; }
            set { _ListaConferencia = value; }
        }
        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Reports whether the terminal has a sale. It also reports an opening time, which reads as
    /// DateTime.MinValue when unset. The expression-bodied accessors on HasSale behave exactly like
    /// the block-bodied ones elsewhere.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class HasSaleTerminalRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private bool _HasSale;
        private DateTime _OpenDateTime;
        #endregion Propriedades Privadas

        #region Propriedades Públicas
        [System.Runtime.Serialization.DataMember()]
        public bool HasSale
        {
            get => _HasSale;
            set => _HasSale = value;
        }

        [System.Runtime.Serialization.DataMember()]
        public DateTime OpenDateTime
        {
            get { return _OpenDateTime; }
            set { _OpenDateTime = value; }
        }
        #endregion Propriedades Públicas
    }
    /// <summary>
    /// Extends LjvCaixaCtrl with a period manager name and that period's payments. Only
    /// GerentePeriodo is marked DataMember here.
    /// </summary>
    public class LjvCaixaCtrlWithPayments: LjvCaixaCtrl
    {
        [System.Runtime.Serialization.DataMember()]
        public String GerentePeriodo { get; set; }
        public List<PeriodPayments> PeriodPayments { get; set; }
    }

    /// <summary>
    /// Carries its own ResultadoGetPeriods flag and error list next to whatever RemoteControlResult
    /// defines, so a caller has to check the pair named for this call. The class itself has no
    /// DataContract attribute.
    /// </summary>
    public class GetPeriodsRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private bool _ResultadoGetPeriods;
        private List<string> _MensagemErroGetPeriods;
        #endregion Propriedades Privadas

        #region Propriedades Públicas
        [System.Runtime.Serialization.DataMember()]
        public List<LjvCaixaCtrlWithPayments> Periods { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool ResultadoGetPeriods
        {
            get { return _ResultadoGetPeriods; }
            set { _ResultadoGetPeriods = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public List<string> MensagemErroGetPeriods
        {
            get { return _MensagemErroGetPeriods; }
            set { _MensagemErroGetPeriods = value; }
        }

        /// <summary>
        /// Terminal status returned alongside the periods. GetPeriodPaymentsRemoteControlResult
        /// carries the same member.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public TerminalStatus TerminalStatus { get; set; }

        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Payment list for a period plus the terminal status. It has no private fields; both members
    /// are auto-properties.
    /// </summary>
    public class GetPeriodPaymentsRemoteControlResult : RemoteControlResult
    {

        [System.Runtime.Serialization.DataMember()]
        public List<PeriodPayments> Pgtos { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public TerminalStatus TerminalStatus { get; set; }
    }

    [System.Runtime.Serialization.DataContract()]
    public class GetPromotionsRemoteControlResult : RemoteControlResult
    {
        #region Propriedades Privadas
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<PrmPromocao> Promotions { get; set; }

        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Message exchange for a remote operation: an id, a cashier operator id and the window
    /// arguments.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class RemoteControlMessagesControl : RemoteControlResult
    {
        #region Propriedades Privadas
        private OperationType _OperationType;
        private Guid _Id;
        private Int32 _IdOperadorCaixa;
        private MessageWindowEventArgs _MessageWindowEventArgs;
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        /// <summary>
        /// Has no DataMember attribute, so DataContractSerializer leaves it out of the message and
        /// a received instance holds the enum's default value.
        /// </summary>
        public OperationType OperationType
        {
            get { return _OperationType; }
            set { _OperationType = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public Int32 IdOperadorCaixa
        {
            get { return _IdOperadorCaixa; }
            set { _IdOperadorCaixa = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public MessageWindowEventArgs MessageWindowEventArgs
        {
            get { return _MessageWindowEventArgs; }
            set { _MessageWindowEventArgs = value; }
        }

        #endregion Propriedades Públicas
    }

    [System.Runtime.Serialization.DataContract()]
    public class RemoteControlMessagesResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private MessageWindowEventArgs _MessageWindowEventArgs;
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public MessageWindowEventArgs MessageWindowEventArgs
        {
            get { return _MessageWindowEventArgs; }
            set { _MessageWindowEventArgs = value; }
        }

        #endregion Propriedades Públicas
    }
    /// <summary>
    /// Adds two flags to DisplayMessageWindowEventArgs: whether the window expects interaction and
    /// whether it was answered.
    /// </summary>
    public class MessageWindowEventArgs : DisplayMessageWindowEventArgs
    {
        public Boolean Interaction { get; set; }
        public Boolean Answered { get; set; }
    }
    /// <summary>
    /// Pairs a Guid named IdPedido with message arguments; MessagesSetResp has the same shape with
    /// the Guid named Id.
    /// </summary>
    public class SaleRemoteControlMessagesSetResp
    {
        public Guid IdPedido { get; set; }
        public MessageWindowEventArgs MessageWindowEventArgs { get; set; }
    }

    /// <summary>
    /// Reports three print steps separately: text before, the DANFE and text after. Each step has
    /// its own flag and error list, so one step can fail while another succeeds. All lists stay
    /// null until assigned.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class PrintDanfeResult : RemoteControlResult
    {
        #region Propriedades Privadas
        private bool _ResultadoTextPrintBefore;
        private List<string> _MensagemErroTextPrintBefore;
        private bool _ResultadoTextPrintAfter;
        private List<string> _MensagemErroTextPrintAfter;
        private bool _ResultadoPrintDanfeNFE;
        private List<string> _MensagemErroPrintDanfeNFE;
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public bool ResultadoTextPrintBefore
        {
            get { return _ResultadoTextPrintBefore; }
            set { _ResultadoTextPrintBefore = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public List<string> MensagemErroTextPrintBefore
        {
            get { return _MensagemErroTextPrintBefore; }
            set { _MensagemErroTextPrintBefore = value; }
        }        
        
        [System.Runtime.Serialization.DataMember()]
        public bool ResultadoTextPrintAfter
        {
            get { return _ResultadoTextPrintAfter; }
            set { _ResultadoTextPrintAfter = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public List<string> MensagemErroTextPrintAfter
        {
            get { return _MensagemErroTextPrintAfter; }
            set { _MensagemErroTextPrintAfter = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool ResultadoPrintDanfeNFE
        {
            get { return _ResultadoPrintDanfeNFE; }
            set { _ResultadoPrintDanfeNFE = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        public List<string> MensagemErroPrintDanfeNFE
        {
            get { return _MensagemErroPrintDanfeNFE; }
            set { _MensagemErroPrintDanfeNFE = value; }
        }
        #endregion Propriedades Públicas
    }
    /// <summary>
    /// Adds no members; only the RemoteControlResult fields describe a text print.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class PrintTextResult : RemoteControlResult
    {
        #region Propriedades Privadas
        #endregion Propriedades Privadas

        #region Propriedades Públicas
        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Terminal status with one extra flag, AbertoDiaAnterior.
    /// </summary>
    public class TerminalStatusRemoteControl : TerminalStatus
    {
        public bool AbertoDiaAnterior { get; set; }
    }

    /// <summary>
    /// Exposes the extended TerminalStatusRemoteControl type rather than the base TerminalStatus
    /// used by the period results.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class TerminalStatusResult : RemoteControlResult
    {
        #region Propriedades Privadas
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public TerminalStatusRemoteControl TerminalStatus { get; set; }

        #endregion Propriedades Públicas
    }

    public class CloseTerminalInfosRemoteControl
    {
        #region Propriedades Públicas
        public List<PeriodPayments> ListaConferencia { get; set; }
        #endregion Propriedades Públicas
    }

    /// <summary>
    /// Input for DANFE printing: one XML, one URL, text lists to print before and after, and a list
    /// of NFe keys. Nothing in the type ties a key to the XML.
    /// </summary>
    public class XmlDanfeInfosToPrint
    { 
        public string XmlDanfe { get; set; }
        public string UrlDanfe { get; set; }
        public List<string> TextToPrintBefore { get; set; }
        public List<string> TextToPrintAfter { get; set; }
        public List<string> ChaveNfeList { get; set; }
    }

    /// <summary>
    /// Like PrintTextResult, it adds nothing to RemoteControlResult.
    /// </summary>
    public class RemoteControlMessagesSetRespResult : RemoteControlResult
    {
        #region Propriedades Privadas
        #endregion Propriedades Privadas

        #region Propriedades Públicas
        #endregion Propriedades Públicas
    }

    public class MessagesSetResp
    {
        public Guid Id { get; set; }
        public MessageWindowEventArgs MessageWindowEventArgs { get; set; }
    }

    /// <summary>
    /// Lists printer names. The list is null until assigned, which is a different state from an
    /// empty list.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetAvailablePrintersResult : RemoteControlResult
    {

        #region Propriedades Privadas
        private List<string> _AvailablePrinters;
        #endregion Propriedades Privadas

        #region Propriedades Públicas

        [System.Runtime.Serialization.DataMember()]
        public List<string> AvailablePrinters
        {
            get { return _AvailablePrinters; }
            set { _AvailablePrinters = value; }
        }

        #endregion Propriedades Públicas
    }
}
