using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using System.Threading;
using System.Windows;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.Business.Crediario;
using Beltaro.OmniPOS.Sale.Business.Wallet;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's fields and the values its view binds, as its constructor, dialogs and
    /// commands set and read them.
    /// </summary>
    public partial class SaleViewModel
    {
        #region Fields set by the constructor

        private bool _canEditValue;
        private int _OMSQuantity;
        private DateTime auxDate;
        private ObservableCollection<AtendimentoItemTrocaConsultaLojaResult> _AtendimentosToca;
        private ObservableCollection<LjvAtendimentoItem> _ItemsOperation;
        private ObservableCollection<BuscaLojasUXResult> _LojasTroca;
        private string _BillTitle;
        private int _CurrentValueSize;
        private DateTime _DataAtendimento;
        private LxTipoAtendimentoEnum _TipoAtendimento;
        private List<Tuple<Guid, string, string, int, decimal>> _ItemsOfSubmitInfo;
        private Wallet wallet;
        private Contrato contrato;
        private string cnpjCpf;
        private ObservableCollection<LjvAdmCartao> _CreditCardholders;
        private ObservableCollection<LjvAdmCartao> _DebitCardholders;
        private ObservableCollection<LjvAdmCartao> _WalletPaymentholders;
        private SynchronizationContext _UI_Context;
        private bool _DocumentTypeElectronic;

        /// <summary>Checks every minute, at night, for a sale left open (see the constructor).</summary>
        public System.Timers.Timer CheckingPendingSaleTimer { get; set; }

        #endregion

        #region Store credit (crediário/convênio) payment

        private BuscaSaldoParcelasContratoCreditoResult financeiroCreditoResult;
        private AtualizaSaldoContratoCreditoResult saldoReservado;
        private ContratoCreditoConvenio contratoSelecionado;
        private ConvenioParcela condicaoPagamentoSelecionado;

        #endregion

        #region Values the view binds

        public bool CanEditValue { get { return _canEditValue; } set { SetProperty(ref _canEditValue, value); } }

        public bool DocumentTypeElectronic { get { return _DocumentTypeElectronic; } set { SetProperty(ref _DocumentTypeElectronic, value); } }

        /// <summary>The states (IBGE code, abbreviation) offered for the exchange between stores.</summary>
        public ObservableCollection<KeyValuePair<byte, string>> LxUfList { get; set; }

        private byte _LxUF;
        public byte LxUF { get { return _LxUF; } set { SetProperty(ref _LxUF, value); } }

        public List<PayHubProductEnum> PayHubList { get; set; }

        private ObservableCollection<LjvOperacaoVenda> _AvailableSaleOperations;
        public ObservableCollection<LjvOperacaoVenda> AvailableSaleOperations { get { return _AvailableSaleOperations; } set { SetProperty(ref _AvailableSaleOperations, value); } }

        private ObservableCollection<LjvTipoPgto> _AvailablePaymentTypes;
        public ObservableCollection<LjvTipoPgto> AvailablePaymentTypes { get { return _AvailablePaymentTypes; } set { SetProperty(ref _AvailablePaymentTypes, value); } }

        private ObservableCollection<LjvCanalVendaLoja> _AvailableCanalVenda;
        public ObservableCollection<LjvCanalVendaLoja> AvailableCanalVenda { get { return _AvailableCanalVenda; } set { SetProperty(ref _AvailableCanalVenda, value); } }

        private ObservableCollection<LjvAdmCartao> _AvailableCardholders;
        public ObservableCollection<LjvAdmCartao> AvailableCardholders { get { return _AvailableCardholders; } set { SetProperty(ref _AvailableCardholders, value); } }

        public ObservableCollection<BuscaLojasUXResult> LojasTroca { get { return _LojasTroca; } set { SetProperty(ref _LojasTroca, value); } }

        private Visibility _HabilitaTrocaViaSAC;
        public Visibility HabilitaTrocaViaSAC { get { return _HabilitaTrocaViaSAC; } set { SetProperty(ref _HabilitaTrocaViaSAC, value); } }

        private Visibility _GerarValeBtnVisibility;
        public Visibility GerarValeBtnVisibility { get { return _GerarValeBtnVisibility; } set { SetProperty(ref _GerarValeBtnVisibility, value); } }

        private Visibility _GerarValeCreditoBtnVisibility;
        public Visibility GerarValeCreditoBtnVisibility { get { return _GerarValeCreditoBtnVisibility; } set { SetProperty(ref _GerarValeCreditoBtnVisibility, value); } }

        private Visibility _ExibePrecoPromocional;
        public Visibility ExibePrecoPromocional { get { return _ExibePrecoPromocional; } set { SetProperty(ref _ExibePrecoPromocional, value); } }

        private Visibility _ExibirLojas;
        public Visibility ExibirLojas { get { return _ExibirLojas; } set { SetProperty(ref _ExibirLojas, value); } }

        private Visibility _ExibeDadosOrigem;
        public Visibility ExibeDadosOrigem { get { return _ExibeDadosOrigem; } set { SetProperty(ref _ExibeDadosOrigem, value); } }

        private Visibility _ExibeAtendimentos;
        public Visibility ExibeAtendimentos { get { return _ExibeAtendimentos; } set { SetProperty(ref _ExibeAtendimentos, value); } }

        private bool _DisplayTabLojas;
        public bool DisplayTabLojas { get { return _DisplayTabLojas; } set { SetProperty(ref _DisplayTabLojas, value); } }

        private bool _DisplayTabDadosOrigem;
        public bool DisplayTabDadosOrigem { get { return _DisplayTabDadosOrigem; } set { SetProperty(ref _DisplayTabDadosOrigem, value); } }

        private bool _DisplayTabAtendimentos;
        public bool DisplayTabAtendimentos { get { return _DisplayTabAtendimentos; } set { SetProperty(ref _DisplayTabAtendimentos, value); } }

        private int _TabItemIndex;
        public int TabItemIndex { get { return _TabItemIndex; } set { SetProperty(ref _TabItemIndex, value); } }

        private bool _IndicaMesmaCidadeOrigemLoja;
        public bool IndicaMesmaCidadeOrigemLoja { get { return _IndicaMesmaCidadeOrigemLoja; } set { SetProperty(ref _IndicaMesmaCidadeOrigemLoja, value); } }

        #endregion

        #region Card typed by the operator

        private int? _CartaoParcelas;
        public int? CartaoParcelas { get { return _CartaoParcelas; } set { SetProperty(ref _CartaoParcelas, value); } }

        private int _CartaoIdAdm;
        public int CartaoIdAdm { get { return _CartaoIdAdm; } set { SetProperty(ref _CartaoIdAdm, value); } }

        private string _CartaoAprovacao;
        public string CartaoAprovacao { get { return _CartaoAprovacao; } set { SetProperty(ref _CartaoAprovacao, value); } }

        private string _CartaoNumero;
        public string CartaoNumero { get { return _CartaoNumero; } set { SetProperty(ref _CartaoNumero, value); } }

        private string _CartaoValidade;
        public string CartaoValidade { get { return _CartaoValidade; } set { SetProperty(ref _CartaoValidade, value); } }

        private string _CartaoCodigoSeguranca;
        public string CartaoCodigoSeguranca { get { return _CartaoCodigoSeguranca; } set { SetProperty(ref _CartaoCodigoSeguranca, value); } }

        private string _DescModalidadeCartao;
        public string DescModalidadeCartao { get { return _DescModalidadeCartao; } set { SetProperty(ref _DescModalidadeCartao, value); } }

        private List<string> _CreditDebitDesc;
        /// <summary>The card kinds offered (debit, credit, digital wallet).</summary>
        public List<string> CreditDebitDesc { get { return _CreditDebitDesc; } set { SetProperty(ref _CreditDebitDesc, value); } }

        private string _CreditDebitDescSelected;
        /// <summary>
        /// The card kind chosen; the card issuers offered are the active ones of that kind (the
        /// digital wallet's: those marked as such), as the POS card data screen offers them.
        /// </summary>
        public string CreditDebitDescSelected
        {
            get { return _CreditDebitDescSelected; }
            set
            {
                SetProperty(ref _CreditDebitDescSelected, value);
                CartaoIdAdm = 0;
                var tipo = value == "Débito" ? (byte)LxTipoCartaoEnum.Debito : (byte)LxTipoCartaoEnum.Credito;
                var cardholders = DatabaseModel.Connection.Table<LjvAdmCartao>().Where(it => it.Inativo == false);
                AvailableCardholders = new ObservableCollection<LjvAdmCartao>(value == null ? new LjvAdmCartao[0] : (value == "Carteira digital" ?
                    cardholders.Where(it => it.IndicaCarteiraDigital == true) : cardholders.Where(it => it.LxTipoCartao == tipo)).OrderBy(it => it.DescAdmCartao));
            }
        }

        private string _NumberManualInvoice;
        /// <summary>The number of the manual invoice typed in its dialog.</summary>
        public string NumberManualInvoice { get { return _NumberManualInvoice; } set { SetProperty(ref _NumberManualInvoice, value); } }

        #endregion

        #region Returned item's sale of origin

        private decimal? _ItemSourceDiscount;
        public decimal? ItemSourceDiscount { get { return _ItemSourceDiscount; } set { SetProperty(ref _ItemSourceDiscount, value); } }

        private string _ItemSourceDocument;
        public string ItemSourceDocument { get { return _ItemSourceDocument; } set { SetProperty(ref _ItemSourceDocument, value); } }

        private int? _ItemSourceOperation;
        public int? ItemSourceOperation { get { return _ItemSourceOperation; } set { SetProperty(ref _ItemSourceOperation, value); } }

        private short? _ItemSourcePrinterId;
        public short? ItemSourcePrinterId { get { return _ItemSourcePrinterId; } set { SetProperty(ref _ItemSourcePrinterId, value); } }

        private bool _ItemSourceUnavailable;
        public bool ItemSourceUnavailable { get { return _ItemSourceUnavailable; } set { SetProperty(ref _ItemSourceUnavailable, value); } }

        private string _ItemDescricao;
        public string ItemDescricao { get { return _ItemDescricao; } set { SetProperty(ref _ItemDescricao, value); } }

        #endregion

        #region Entry, exchange and parameters

        private readonly object syncObject = new object();
        /// <summary>Set when the night check for an open sale is due (a new day began).</summary>
        private bool nightCheckDue;

        private decimal? _ItemSourcePrice;
        /// <summary>The price the returned item was sold at (suggested on the return).</summary>
        public decimal? ItemSourcePrice { get { return _ItemSourcePrice; } set { SetProperty(ref _ItemSourcePrice, value); } }

        private string _DesPromo;
        public string DesPromo { get { return _DesPromo; } set { SetProperty(ref _DesPromo, value); } }

        /// <summary>The QR code read for the item being entered, and the EPC date it carries.</summary>
        public string QrCode { get; set; }
        public string DataEpc { get; set; }

        /// <summary>Set by the dialogs while Escape is held, read through the application's property of this name.</summary>
        public bool EscapePressed { get; set; }

        private bool _EnableVendaNaoPresencial;
        public bool EnableVendaNaoPresencial { get { return _EnableVendaNaoPresencial; } set { SetProperty(ref _EnableVendaNaoPresencial, value); } }

        private bool _Exchange;
        /// <summary>Whether the items entered go on the exchange (return) instead of the sale.</summary>
        public bool Exchange { get { return _Exchange; } set { SetProperty(ref _Exchange, value); } }

        private string _InvoiceCancelReason;
        public string InvoiceCancelReason { get { return _InvoiceCancelReason; } set { SetProperty(ref _InvoiceCancelReason, value); } }

        private string _LabelTextBuscaLojas;

        private BuscaLojasUXResult _LojasTrocaSelecionada;
        /// <summary>The store chosen for the exchange between stores.</summary>
        public BuscaLojasUXResult LojasTrocaSelecionada
        {
            get { return _LojasTrocaSelecionada; }
            set { SetProperty(ref _LojasTrocaSelecionada, value); OnPropertyChanged(nameof(LabelTextBuscaLojas)); }
        }

        /// <summary>The sale and its exchange in one operation (PERMITE_VENDA_TROCA_MESMA_OPERACAO).</summary>
        public bool PermiteVendaTrocaMesmaOperacao
        {
            get { return Base.Business.Parameter.GetParameter<bool>("PERMITE_VENDA_TROCA_MESMA_OPERACAO", false, true); }
        }

        /// <summary>The promotion bot (HABILITA_PROMO_BOT).</summary>
        public bool HabilitaPromoBot
        {
            get { return Base.Business.Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true); }
        }

        /// <summary>Reshop's consents (HABILITA_RESHOP_LGPD).</summary>
        public bool HabiltaReshopLGPD
        {
            get { return Base.Business.Parameter.GetParameter<bool>("HABILITA_RESHOP_LGPD", false, true); }
        }

        #endregion

        #region Items, gifts, RFID and OMS return

        /// <summary>The items of the sale (and exchange) as the list shows them.</summary>
        public ObservableCollection<LjvAtendimentoItem> ItemsOperation { get { return _ItemsOperation; } set { SetProperty(ref _ItemsOperation, value); } }

        private PrmPromocaoOfferingSku _SelectedOfferingItem;
        public PrmPromocaoOfferingSku SelectedOfferingItem { get { return _SelectedOfferingItem; } set { SetProperty(ref _SelectedOfferingItem, value); } }

        private PrmPromocaoBrindeTerceiro _SelectedPartnerOfferingItem;
        public PrmPromocaoBrindeTerceiro SelectedPartnerOfferingItem { get { return _SelectedPartnerOfferingItem; } set { SetProperty(ref _SelectedPartnerOfferingItem, value); } }

        private bool _IsToast;
        /// <summary>Messages go as a toast instead of a window while set.</summary>
        public bool IsToast { get { return _IsToast; } set { SetProperty(ref _IsToast, value); } }

        private bool _IndicaVendaFutura;
        public bool IndicaVendaFutura { get { return _IndicaVendaFutura; } set { SetProperty(ref _IndicaVendaFutura, value); } }

        private bool _IndicaDevDiferente;
        public bool IndicaDevDiferente { get { return _IndicaDevDiferente; } set { SetProperty(ref _IndicaDevDiferente, value); } }

        private int _TipoDevolucaopDif;
        public int TipoDevolucaopDif { get { return _TipoDevolucaopDif; } set { SetProperty(ref _TipoDevolucaopDif, value); } }

        private string _DeliveryOrderId;
        /// <summary>The e-commerce order delivered from the store.</summary>
        public string DeliveryOrderId { get { return _DeliveryOrderId; } set { SetProperty(ref _DeliveryOrderId, value); } }

        private ObservableCollection<RFIDTools.RfidLog> _ListaRfidLogs = new ObservableCollection<RFIDTools.RfidLog>();
        /// <summary>The tags read (or imported) and what was found wrong with each.</summary>
        public ObservableCollection<RFIDTools.RfidLog> ListaRfidLogs { get { return _ListaRfidLogs; } set { SetProperty(ref _ListaRfidLogs, value); } }

        private int _ListaRfidLogsTotal;
        public int ListaRfidLogsTotal { get { return _ListaRfidLogsTotal; } set { SetProperty(ref _ListaRfidLogsTotal, value); } }

        private int _ListaRfidLogsValidos;
        public int ListaRfidLogsValidos { get { return _ListaRfidLogsValidos; } set { SetProperty(ref _ListaRfidLogsValidos, value); } }

        private int _ListaRfidLogsInvalidos;
        public int ListaRfidLogsInvalidos { get { return _ListaRfidLogsInvalidos; } set { SetProperty(ref _ListaRfidLogsInvalidos, value); } }

        private string _OMSBarCode;
        /// <summary>The barcode typed for an OMS order's return, and its quantity.</summary>
        public string OMSBarCode { get { return _OMSBarCode; } set { SetProperty(ref _OMSBarCode, value); } }
        public int OMSQuantity { get { return _OMSQuantity; } set { SetProperty(ref _OMSQuantity, value); } }

        #endregion
    }
}
