using Beltaro.OmniPOS.OnlinePayment;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// The sale's records, the people and devices it works with and the state of the operation
    /// in progress.
    /// </summary>
    public partial class LjvAtendimento
    {
        #region Registros 1:N e 1:1

        private ObservableCollection<LjvAtendimentoItem> _LjvAtendimentoItemList;
        [SQLite.One2Many(typeof(LjvAtendimentoItem))]
        public ObservableCollection<LjvAtendimentoItem> LjvAtendimentoItemList
        {
            get
            {
                if (_LjvAtendimentoItemList == null)
                    GetOne2Many(ref _LjvAtendimentoItemList);
                return _LjvAtendimentoItemList;
            }
            set { SetProperty(ref _LjvAtendimentoItemList, value); }
        }

        private ObservableCollection<LjvAtendimentoPgto> _LjvAtendimentoPgtoList;
        [SQLite.One2Many(typeof(LjvAtendimentoPgto))]
        public ObservableCollection<LjvAtendimentoPgto> LjvAtendimentoPgtoList
        {
            get
            {
                if (_LjvAtendimentoPgtoList == null)
                    GetOne2Many(ref _LjvAtendimentoPgtoList);
                return _LjvAtendimentoPgtoList;
            }
            set { SetProperty(ref _LjvAtendimentoPgtoList, value); }
        }

        private ObservableCollection<LjvAtendimentoDocFiscal> _LjvAtendimentoDocFiscalList;
        [SQLite.One2Many(typeof(LjvAtendimentoDocFiscal))]
        public ObservableCollection<LjvAtendimentoDocFiscal> LjvAtendimentoDocFiscalList
        {
            get
            {
                if (_LjvAtendimentoDocFiscalList == null)
                    GetOne2Many(ref _LjvAtendimentoDocFiscalList);
                return _LjvAtendimentoDocFiscalList;
            }
            set { SetProperty(ref _LjvAtendimentoDocFiscalList, value); }
        }

        private ObservableCollection<LjvAtendimentoEntrega> _LjvAtendimentoEntregaList;
        [SQLite.One2Many(typeof(LjvAtendimentoEntrega))]
        public ObservableCollection<LjvAtendimentoEntrega> LjvAtendimentoEntregaList
        {
            get
            {
                if (_LjvAtendimentoEntregaList == null)
                    GetOne2Many(ref _LjvAtendimentoEntregaList);
                return _LjvAtendimentoEntregaList;
            }
            set { SetProperty(ref _LjvAtendimentoEntregaList, value); }
        }

        private ObservableCollection<LjvAtendimentoVendedor> _LjvAtendimentoVendedorList;
        [SQLite.One2Many(typeof(LjvAtendimentoVendedor))]
        public ObservableCollection<LjvAtendimentoVendedor> LjvAtendimentoVendedorList
        {
            get
            {
                if (_LjvAtendimentoVendedorList == null)
                    GetOne2Many(ref _LjvAtendimentoVendedorList);
                return _LjvAtendimentoVendedorList;
            }
            set { SetProperty(ref _LjvAtendimentoVendedorList, value); }
        }

        private ObservableCollection<LjvAtendimentoPedido> _LjvAtendimentoPedidoList;
        [SQLite.One2Many(typeof(LjvAtendimentoPedido))]
        public ObservableCollection<LjvAtendimentoPedido> LjvAtendimentoPedidoList
        {
            get
            {
                if (_LjvAtendimentoPedidoList == null)
                    GetOne2Many(ref _LjvAtendimentoPedidoList);
                return _LjvAtendimentoPedidoList;
            }
            set { SetProperty(ref _LjvAtendimentoPedidoList, value); }
        }

        private ObservableCollection<LjvAtendimentoDesconto> _LjvAtendimentoDescontoList;
        [SQLite.One2Many(typeof(LjvAtendimentoDesconto))]
        public ObservableCollection<LjvAtendimentoDesconto> LjvAtendimentoDescontoList
        {
            get
            {
                if (_LjvAtendimentoDescontoList == null)
                    GetOne2Many(ref _LjvAtendimentoDescontoList);
                return _LjvAtendimentoDescontoList;
            }
            set { SetProperty(ref _LjvAtendimentoDescontoList, value); }
        }

        private ObservableCollection<LjvAtendimentoAcaoPromocao> _LjvAtendimentoAcaoPromocaoList;
        [SQLite.One2Many(typeof(LjvAtendimentoAcaoPromocao))]
        public ObservableCollection<LjvAtendimentoAcaoPromocao> LjvAtendimentoAcaoPromocaoList
        {
            get
            {
                if (_LjvAtendimentoAcaoPromocaoList == null)
                    GetOne2Many(ref _LjvAtendimentoAcaoPromocaoList);
                return _LjvAtendimentoAcaoPromocaoList;
            }
            set { SetProperty(ref _LjvAtendimentoAcaoPromocaoList, value); }
        }

        private ObservableCollection<LjvAtendimentoFidelidade> _LjvAtendimentoFidelidadeList;
        [SQLite.One2Many(typeof(LjvAtendimentoFidelidade))]
        public ObservableCollection<LjvAtendimentoFidelidade> LjvAtendimentoFidelidadeList
        {
            get
            {
                if (_LjvAtendimentoFidelidadeList == null)
                    GetOne2Many(ref _LjvAtendimentoFidelidadeList);
                return _LjvAtendimentoFidelidadeList;
            }
            set { SetProperty(ref _LjvAtendimentoFidelidadeList, value); }
        }

        private LjvLoja _LjvLojaRef;
        [SQLite.One2One(typeof(LjvLoja), "ID_LOJA", "")]
        public LjvLoja LjvLojaRef
        {
            get
            {
                if (_LjvLojaRef == null)
                    GetOne2One(ref _LjvLojaRef);
                return _LjvLojaRef;
            }
            set { SetProperty(ref _LjvLojaRef, value); }
        }
        public bool ShouldSerializeLjvLojaRef() => false;

        private LjvEcfOperacao _LjvEcfOperacaoRef;
        [SQLite.One2One(typeof(LjvEcfOperacao), "ID_ECF_OPERACAO", "")]
        public LjvEcfOperacao LjvEcfOperacaoRef
        {
            get
            {
                if (_LjvEcfOperacaoRef == null)
                    GetOne2One(ref _LjvEcfOperacaoRef);
                return _LjvEcfOperacaoRef;
            }
            set { SetProperty(ref _LjvEcfOperacaoRef, value); }
        }
        public bool ShouldSerializeLjvEcfOperacaoRef() => false;

        /// <summary>When the sale was closed (its end time), as the Z reduction recovery names it.</summary>
        public DateTime? DataFechamento => HoraFim;

        /// <summary>The COO of the sale's fiscal document (0 without one), as the Z reduction recovery names it.</summary>
        public int CooFinalAtendimento => LjvEcfOperacaoRef?.Coo ?? 0;
        public bool ShouldSerializeDataFechamento() => false;
        public bool ShouldSerializeCooFinalAtendimento() => false;

        private LjvCaixaCtrl _LjvCaixaCtrlRef;
        [SQLite.One2One(typeof(LjvCaixaCtrl), "ID_CAIXA_CTRL", "")]
        public LjvCaixaCtrl LjvCaixaCtrlRef
        {
            get
            {
                if (_LjvCaixaCtrlRef == null)
                    GetOne2One(ref _LjvCaixaCtrlRef);
                return _LjvCaixaCtrlRef;
            }
            set { SetProperty(ref _LjvCaixaCtrlRef, value); }
        }
        public bool ShouldSerializeLjvCaixaCtrlRef() => false;

        #endregion

        #region Cliente, vendedor e intermediador

        private CrmPfj _CurrentCustomer;
        /// <summary>Customer of the sale; the retail customer name follows it.</summary>
        public CrmPfj CurrentCustomer
        {
            get => _CurrentCustomer;
            set
            {
                _CurrentCustomer = value;
                OnPropertyChanged(nameof(CurrentCustomer));
                NomeClienteVarejo = value == null ? "" : value.RazaoSocialNomeCompleto;
            }
        }

        private LjvVendedor _CurrentSalesman;
        public LjvVendedor CurrentSalesman { get => _CurrentSalesman; set => SetProperty(ref _CurrentSalesman, value); }

        private LjvIntermediador _CurrentIntermediator;
        public LjvIntermediador CurrentIntermediator { get => _CurrentIntermediator; set => SetProperty(ref _CurrentIntermediator, value); }

        /// <summary>The customer prompt already ran for this sale, so it is not shown again.</summary>
        public bool CustomerAlreadyRequested { get; set; }

        public event EventHandler<SalesmanEventArgs> SelectSalesman;
        public event EventHandler<CustomerEventArgs> SelectCustomer;
        public event EventHandler<CanalVendaEventArgs> SelectCanalVenda;

        public class SalesmanEventArgs : EventArgs
        {
            public LjvVendedor Salesman { get; set; }
            public bool Cancel { get; set; }
        }

        public class CustomerEventArgs : EventArgs
        {
            public CrmPfj Customer { get; set; }
            public bool Cancel { get; set; }
        }

        public class CanalVendaEventArgs : EventArgs
        {
            public int? IdCanalVendaLoja { get; set; }
            public bool Cancel { get; set; }
        }

        #endregion

        #region Impressora fiscal

        public FiscalPrinterBase FiscalPrinter { get; set; }

        /// <summary>The terminal's TEF (online payment), when it has one.</summary>
        public OnlinePaymentBase OnlinePayment { get; set; }

        public bool UseOnlinePayment => OnlinePayment != null;

        /// <summary>A fiscal printer is set and initialized.</summary>
        public bool UseFiscalPrinter => FiscalPrinter != null && FiscalPrinter.Initialized;

        /// <summary>The terminal issues the NFC-e of Santa Catarina, whose PAF keeps the stock file.</summary>
        public static bool PafNfceSc => FiscalFile.Default.FiscalType == FiscalTypeEnum.NfceSAT;

        #endregion

        #region Operação em andamento

        /// <summary>The sale is a return: no fiscal receipt is opened and stock comes back.</summary>
        public bool IndicaDevolucao => LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao;

        /// <summary>The sale is driven by the microterminal/remote control service rather than the screen.</summary>
        public bool IsSaleRemoteControl { get; set; }
        public bool IsFaturamentoAutomatico { get; set; }
        public bool IsVendaDevolucaoMobile { get; set; }
        public string SaleRemoteControlMessageError { get; set; }
        public Guid? IdAtendimentoPgtoDestinoMobile { get; set; }

        /// <summary>Card data of a gift card already paid on the mobile device.</summary>
        public string ChequeCartaoGiftMob { get; set; }
        public string NsuTefGiftMob { get; set; }
        public DateTime? DataHoraTefGiftMob { get; set; }

        /// <summary>Order of the remote-control sale, and the pre-sale order being recovered with the terminal that holds it.</summary>
        public Guid IdPedido { get; set; }
        public Guid IdPedidoRequest { get; set; }
        public string NumeroPedidoRequest { get; set; }
        public bool RequestLocal { get; set; }
        public string IpTerminal { get; set; }
        public string CurrentPreSaleSequence { get; set; }
        public ObservableCollection<LjvPedido> PendingRequests { get; set; }
        public bool AtendimentoPedidoOms { get; set; }

        /// <summary>An OMS order's sale that also holds the store's own items (not from an order).</summary>
        public bool AtendimentoOMSComItemLoja => AtendimentoPedidoOms && LjvAtendimentoItemList.Any(it => !it.ItemCancelado && it.IdPedido == null);

        /// <summary>The sale holds OMS order items and a discount on its subtotal.</summary>
        public bool IndicaAtendimentoOMSComDescontoNoSubTotal()
        {
            return LjvAtendimentoItemList.Any(it => !it.ItemCancelado && it.IdPedido != null) && LjvAtendimentoDescontoList.Any(it => it.IdAtendimentoItem == null && (it.ValorDesconto ?? 0) > 0);
        }

        /// <summary>The OMS order is delivered to another state than the store's.</summary>
        public bool EntregaInterEstadual { get; set; }

        /// <summary>The sale's items came from a Reshop showrooming (or are Reshop credits).</summary>
        public bool ShowRoomingFromReshop { get; set; }

        /// <summary>The vouchers and tags left on the sale passed the promotion engine's check.</summary>
        public bool TagIsValid { get; set; }

        /// <summary>The exchange's credit still to use in the sale.</summary>
        public decimal AvailableExchangeTotal { get; set; }

        /// <summary>Promotions are on (HABILITA_PROMO).</summary>
        public bool HabilitaPromo => Parameter.GetParameter<bool>("HABILITA_PROMO", false, true);

        /// <summary>The customer's document by its size: a CPF (11 digits, person), a CNPJ (14, company), or neither (a document kept as typed).</summary>
        public bool Pf => (CpfCnpj ?? "").Trim().Length == 11;
        public bool Pj => (CpfCnpj ?? "").Trim().Length == 14;
        public bool PfPjInd => !Pf && !Pj;

        /// <summary>The sale's Reshop transaction number, made once: the store's code and the date and time.</summary>
        public void GenerateTransactionNumberReshop()
        {
            if (string.IsNullOrEmpty(TransactionNumber))
                TransactionNumber = IdLoja.ToString() + DateTime.Now.ToString("yyMMddHHmmssfff");
        }

        /// <summary>Remote-control sale of an OMS order shipped to the customer, finished by the OMS flow, or of the store's self-checkout.</summary>
        public bool IndicaPedidoShipment { get; set; }
        public bool IsExecutedFinishFromOMS { get; set; }
        public bool IndicaSelfCheckout { get; set; }

        /// <summary>Official serial number of the SAT device that issues the remote-control sale's CF-e.</summary>
        public string SerieOficialSAT { get; set; }
        public string TransactionNumber { get; set; }
        public ObservableCollection<string> ListVouchers { get; set; } = new ObservableCollection<string>();

        /// <summary>Stock of the items was already checked by the caller.</summary>
        public bool StockCheckedItems { get; set; }

        /// <summary>Consigned stock of other stores may be sold in this sale.</summary>
        public bool HabilitaVendaConsignado { get; set; }

        /// <summary>Sale made away from the store (party hall); its NF-e takes that purpose and presence.</summary>
        public bool IndicaVendaForaEstabelecimento { get; set; }
        public byte IndicadorPresencaParaVendaForaEstabelecimento { get; set; } = 5;

        public LxTipoRequisicaoGiftEnum? TipoOperacaoGift { get; set; }

        /// <summary>The consumer of the fiscal document is identified as a foreigner (document other than CPF/CNPJ).</summary>
        public bool IndicaAssociaEstrangeiro { get; set; }

        /// <summary>Origin of the returned items: the operation (COO/number) or the document typed.</summary>
        public int? ItemSourceOperation { get; set; }
        public string ItemSourceDocument { get; set; }

        public InvoiceOptions InvoiceOptionsRequest { get; set; }
        public bool SendInvoiceOffline { get; set; }
        public bool AssociarDocCupomFiscal { get; set; }
        public LxTipoDocumentoEnum TipoDocumento { get; set; }

        /// <summary>Loyalty partner of the customer; a new item asks for its campaigns again.</summary>
        public LoyaltyPartnerInfo LoyaltyPartnerInfo { get; set; }

        /// <summary>Answer of the Reshop markdown query of the item being added, and whether it is still running.</summary>
        public ConsultaCampanhaResult ResultConsultaRemarcacaoReshop { get; set; }
        public bool ConsultandoRemarcacao { get; set; }

        /// <summary>Answer of the consignment query of the item being added.</summary>
        private Beltaro.OmniPOS.ServiceClient.Model.EstoqueConsignadoResult result;

        #endregion

        #region Totais calculados

        /// <summary>Net amount the items not cancelled leave to pay, after the subtotal discounts.</summary>
        public decimal ValorLiquidoPago => LjvAtendimentoItemList.Where(it => !it.ItemCancelado).Sum(it => it.ValorLiquidoPago ?? it.ValorItem ?? 0);

        #endregion

        #region Eventos de item

        public event EventHandler<ItemAddingEventArgs> ItemAdding;
        public event EventHandler<ItemAddedEventArgs> ItemAdded;

        protected virtual void OnItemAdding(ItemAddingEventArgs e) => ItemAdding?.Invoke(this, e);

        protected virtual void OnItemAdded(ItemAddedEventArgs e) => ItemAdded?.Invoke(this, e);

        /// <summary>An item is about to join the sale; Cancel keeps it out.</summary>
        public class ItemAddingEventArgs : EventArgs
        {
            public LjvAtendimentoItem Item { get; set; }
            public LxTipoAtendimentoEnum LxTipoAtendimento { get; set; }
            public LxStatusAtendimentoEnum LxStatusAtendimento { get; set; }
            public bool Cancel { get; set; }
        }

        /// <summary>An item joined the sale, was saved and registered.</summary>
        public class ItemAddedEventArgs : EventArgs
        {
            public LjvAtendimentoItem Item { get; set; }
            public LxTipoAtendimentoEnum LxTipoAtendimento { get; set; }
            public LxStatusAtendimentoEnum LxStatusAtendimento { get; set; }
        }

        public event EventHandler<DisplayPrintPreviewEventArgs> DisplayPrintPreviewWindow;

        protected void OnDisplayPrintPreviewWindow(DisplayPrintPreviewEventArgs e) => DisplayPrintPreviewWindow?.Invoke(this, e);

        #endregion

        /// <summary>Sales of the local database, typed as the sale class.</summary>
        public static new ObservableCollection<LjvAtendimento> Query(System.Linq.Expressions.Expression<Func<LjvAtendimento, bool>> predicate = null) => Query<LjvAtendimento>(predicate);
    }
}
