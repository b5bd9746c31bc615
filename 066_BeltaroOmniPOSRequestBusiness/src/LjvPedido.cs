/*
 * Keeps a retail order in the local SQLite store: its child rows, the salesman, customer and
 * intermediary chosen at the counter, and the order number that is given on save. Child
 * collections and store references load lazily on first read, and the setters raise change
 * notifications so bound views refresh. Start must run first: it sets the store, the sales
 * operation, the price table, the date and a fresh PromotionEngine, and AddKit needs the price
 * table it sets. Save then numbers the order inside a transaction and may queue an ETL record for
 * orders that came from outside this station.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.Request;
using BeltaroPay;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        /// <summary>
        /// Backing stores for the child collections; each stays null until its property is first
        /// read and then holds the loaded rows.
        /// </summary>
        private ObservableCollection<LjvPedidoAcaoPromocao> _LjvPedidoAcaoPromocaoList;
        private ObservableCollection<LjvPedidoItem> _LjvPedidoItemList;
        private ObservableCollection<LjvPedidoVendedor> _LjvPedidoVendedorList;
        private ObservableCollection<LjvPedidoPgto> _LjvPedidoPgtoList;
        private ObservableCollection<LjvPedidoEntrega> _LjvPedidoEntregaList;
        private ObservableCollection<LjvPedidoItemLog> _LjvPedidoItemLogList;
        private ObservableCollection<LjvPedidoDesconto> _LjvPedidoDescontoList;

        /// <summary>
        /// Public and nullable, so callers can tell "no subtotal discount" (null) from a zero
        /// discount.
        /// </summary>
        public decimal? _ValorDescontoSubtotal;
        private decimal _PromotionSaleLoyaltyValue;
        private decimal _PromotionPaymentLoyaltyValue;
        private decimal _PromotionSaleLoyaltyFactor;
        private decimal _PromotionPaymentLoyaltyFactor;
        public bool _StockCheckedFromOfferingSelection;
        private ObservableCollection<PrmPromocaoOfferingSku> _OfferingList;
        private ObservableCollection<PrmPromocaoOfferingSku> _OfferingListSelection;
        private ObservableCollection<PrmPromocaoBrindeTerceiro> _PartnerOfferingList;
        private ObservableCollection<PrmPromocaoBrindeTerceiro> _PartnerOfferingSelection;
        private int _OfferingQuantity;
        private int _OfferingPartinerQuantity;
        private string _OfferingPromotionLabel;
        private string _CodigoPromocional;
        private string _CodigoVoucher;
        private string _CodigoVoucherRemove;
        private ObservableCollection<string> _ListVouchers;
        private string _DescVoucher;
        private string _DescTAG;
        private List<int> _IdPromocaoCupomList;
        private bool _CouponIsValid;
        private bool _TagIsValid;
        private bool _CouponTagMistaIsValid;
        private int _IdPromocaoCupomTagMista;
        private int _IdPromocaoTag;
        private int _IdPromocaoCupomTag;
        private ObservableCollection<PrmPromocao> _PromotionList;
        private ObservableCollection<AtendimentoPagamento> _PromotionPagtoList;
        private ObservableCollection<LxTipoPgtoEnum> _PaymentsValidation;
        private PrmPromocao _SelectedPromotion;
        private string _LabelSaleOffering;
        private List<Tuple<int, string>> _pinCodeSource;

        #region Propriedades referenciadas 1:1 ou 1:N

        /// <summary>
        /// The getter loads the related rows through GetOne2Many only while the field is null, so
        /// later reads return the cached collection. Assigning null through the setter makes the
        /// next read load the rows again.
        /// </summary>
        [SQLite.One2Many(typeof(LjvPedidoAcaoPromocao))]
        public ObservableCollection<LjvPedidoAcaoPromocao> LjvPedidoAcaoPromocaoList
        {
            get
            {
                if (this._LjvPedidoAcaoPromocaoList == null)
                    GetOne2Many(ref this._LjvPedidoAcaoPromocaoList);
                return this._LjvPedidoAcaoPromocaoList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoAcaoPromocaoList, value);
            }
        }
        /// <summary>
        /// Items of the order; AddKit reads this list to find the highest SeqKit and to return the
        /// last item it added.
        /// </summary>
        [SQLite.One2Many(typeof(LjvPedidoItem))]
        public ObservableCollection<LjvPedidoItem> LjvPedidoItemList
        {
            get
            {
                if (this._LjvPedidoItemList == null)
                    GetOne2Many(ref this._LjvPedidoItemList);
                return this._LjvPedidoItemList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoItemList, value);
            }
        }
        /// <summary>
        /// NomeVendedor reads the first entry of this list before it falls back to CurrentSalesman.
        /// </summary>
        [SQLite.One2Many(typeof(LjvPedidoVendedor))]
        public ObservableCollection<LjvPedidoVendedor> LjvPedidoVendedorList
        {
            get
            {
                if (this._LjvPedidoVendedorList == null)
                    GetOne2Many(ref this._LjvPedidoVendedorList);
                return this._LjvPedidoVendedorList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoVendedorList, value);
            }
        }
        [SQLite.One2Many(typeof(LjvPedidoPgto))]
        public ObservableCollection<LjvPedidoPgto> LjvPedidoPgtoList
        {
            get
            {
                if (this._LjvPedidoPgtoList == null)
                    GetOne2Many(ref this._LjvPedidoPgtoList);
                return this._LjvPedidoPgtoList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoPgtoList, value);
            }
        }
        [SQLite.One2Many(typeof(LjvPedidoEntrega))]
        public ObservableCollection<LjvPedidoEntrega> LjvPedidoEntregaList
        {
            get
            {
                if (this._LjvPedidoEntregaList == null)
                    GetOne2Many(ref this._LjvPedidoEntregaList);
                return this._LjvPedidoEntregaList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoEntregaList, value);
            }
        }
        [SQLite.One2Many(typeof(LjvPedidoItemLog))]
        public ObservableCollection<LjvPedidoItemLog> LjvPedidoItemLogList
        {
            get
            {
                if (this._LjvPedidoItemLogList == null)
                    GetOne2Many(ref this._LjvPedidoItemLogList);
                return this._LjvPedidoItemLogList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoItemLogList, value);
            }
        }
        [SQLite.One2Many(typeof(LjvPedidoDesconto))]
        public ObservableCollection<LjvPedidoDesconto> LjvPedidoDescontoList
        {
            get
            {
                if (this._LjvPedidoDescontoList == null)
                    GetOne2Many(ref this._LjvPedidoDescontoList);
                return this._LjvPedidoDescontoList;
            }
            set
            {
                SetProperty(ref this._LjvPedidoDescontoList, value);
            }
        }

        private LjvLoja _LjvLojaRef;
        /// <summary>
        /// Resolved from the ID_LOJA column the first time it is read, and cached after that.
        /// </summary>
        [SQLite.One2One(typeof(LjvLoja), "ID_LOJA", "", false)]
        public LjvLoja LjvLojaRef
        {
            get
            {
                if (this._LjvLojaRef == null)
                    GetOne2One(ref this._LjvLojaRef);
                return this._LjvLojaRef;
            }
            set
            {
                SetProperty(ref this._LjvLojaRef, value);
            }
        }
        /// <summary>
        /// Returns false so that serializers which honour the ShouldSerialize convention leave the
        /// store reference out.
        /// </summary>
        public bool ShouldSerializeLjvLojaRef()
        {
            return false;
        }
        private LjvEcfOperacao _LjvEcfOperacaoRef;
        /// <summary>
        /// Resolved lazily from ID_ECF_OPERACAO in the same way as LjvLojaRef.
        /// </summary>
        [SQLite.One2One(typeof(LjvEcfOperacao), "ID_ECF_OPERACAO", "", false)]
        public LjvEcfOperacao LjvEcfOperacaoRef
        {
            get
            {
                if (this._LjvEcfOperacaoRef == null)
                    GetOne2One(ref this._LjvEcfOperacaoRef);
                return this._LjvEcfOperacaoRef;
            }
            set
            {
                SetProperty(ref this._LjvEcfOperacaoRef, value);
            }
        }
        /// <summary>
        /// Keeps the ECF operation reference out of serialized output, like
        /// ShouldSerializeLjvLojaRef.
        /// </summary>
        public bool ShouldSerializeLjvEcfOperacaoRef()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Start sets this from its argument.
        /// </summary>
        public bool NewRequest { get; set; }

        private PromotionEngine _PromotionEngine;
        /// <summary>
        /// Start replaces this with a new engine, so promotion state does not carry over from an
        /// earlier start.
        /// </summary>
        public PromotionEngine PromotionEngine { get => this._PromotionEngine; set => SetProperty(ref this._PromotionEngine, value); }

        private LjvVendedor _CurrentSalesman;
        /// <summary>
        /// The setter also raises NomeVendedor, because that property falls back to this salesman
        /// when the order has no usable salesman row.
        /// </summary>
        public LjvVendedor CurrentSalesman
        {
            get
            {
                return this._CurrentSalesman;
            }
            set
            {
                this._CurrentSalesman = value;
                OnPropertyChanged(nameof(CurrentSalesman));
                OnPropertyChanged(nameof(NomeVendedor));
            }
        }
        private LjvIntermediador _CurrentIntermediator;
        /// <summary>
        /// Also notifies Intermediador, which is derived from this value.
        /// </summary>
        public LjvIntermediador CurrentIntermediator
        {
            get
            {
                return _CurrentIntermediator;
            }
            set
            {
                _CurrentIntermediator = value;
                OnPropertyChanged(nameof(CurrentIntermediator));
                OnPropertyChanged(nameof(Intermediador));
            }
        }
        /// <summary>
        /// Name of the current intermediary, empty when there is none.
        /// </summary>
        public string Intermediador => CurrentIntermediator == null ? "" : CurrentIntermediator.Intermediador;
        private CrmPfj _CurrentCustomer;
        /// <summary>
        /// The setter copies the customer's full name into NomeClienteVarejo, or an empty string
        /// for a null customer, and raises the notifications shown.
        /// </summary>
        public CrmPfj CurrentCustomer
        {
            get
            {
                return this._CurrentCustomer;
            }
            set
            {
                this._CurrentCustomer = value;
                this.OnPropertyChanged(nameof(CurrentCustomer));
                this.OnPropertyChanged(nameof(RazaoSocialNomeCompleto));
                this.NomeClienteVarejo = value == null ? "" : value.RazaoSocialNomeCompleto;
            }
        }

        private string _RazaoSocialNomeCompleto;
        public string RazaoSocialNomeCompleto
        {
            get => this._RazaoSocialNomeCompleto;
            set
            {
                SetProperty<string>(ref this._RazaoSocialNomeCompleto, value);
            }
        }

        public int? IdOperacaoVenda { get; set; }
        private string _DescOperacaoVenda;
        public string DescOperacaoVenda
        {
            get => this._DescOperacaoVenda;
            set
            {
                this._DescOperacaoVenda = value;
                OnPropertyChanged(nameof(DescOperacaoVenda));
            }
        }

        private string _DescTabelaPreco;
        public string DescTabelaPreco
        {
            get => this._DescTabelaPreco;
            set
            {
                this._DescTabelaPreco = value;
                OnPropertyChanged(nameof(DescTabelaPreco));
            }
        }

        private int _QttyValidItems;
        /// <summary>
        /// Count of items on the order; GetLocalRequest sets it.
        /// </summary>
        public int QttyValidItems { get => this._QttyValidItems; set => SetProperty(ref this._QttyValidItems, value); }

        public event EventHandler<SalesmanEventArgs> SelectSalesman;
        /// <summary>
        /// Raises SelectSalesman only when a handler is attached; with no subscriber the call does
        /// nothing.
        /// </summary>
        protected void OnSelectSalesman(SalesmanEventArgs e)
        {
            if (this.SelectSalesman != null)
                this.SelectSalesman(this, e);
        }

        public event EventHandler<CustomerEventArgs> SelectCustomer;
        /// <summary>
        /// Raises SelectCustomer the same way, doing nothing when no handler is attached.
        /// </summary>
        protected void OnSelectCustomer(CustomerEventArgs e)
        {
            if (this.SelectCustomer != null)
                this.SelectCustomer(this, e);
        }

        public event EventHandler<LoyaltyCustomQueryEventArgs> QueryLoyaltyCustom;
        /// <summary>
        /// Public, so code outside the order can ask subscribers for custom loyalty data; it does
        /// nothing without a handler.
        /// </summary>
        public void OnQueryLoyaltyCustom(LoyaltyCustomQueryEventArgs e)
        {
            if (this.QueryLoyaltyCustom != null)
                this.QueryLoyaltyCustom(this, e);
        }

        /// <summary>
        /// Name of the first salesman row when that row's IdVendedor is not -1; otherwise the name
        /// of CurrentSalesman, or empty when that is null. For example, a first row with IdVendedor
        /// 7 gives that row's salesman name, while a first row with -1 falls back to
        /// CurrentSalesman.
        /// </summary>
        public string NomeVendedor
        {
            get
            {
                string result = string.Empty;
                if (this.LjvPedidoVendedorList != null
                    && this.LjvPedidoVendedorList.Count > 0
                    && this.LjvPedidoVendedorList.FirstOrDefault().IdVendedor != -1)
                {
                    result = this.LjvPedidoVendedorList.FirstOrDefault().LjvVendedorRef.NomeVendedor;
                }
                else
                {
                    result = this.CurrentSalesman == null ? "" : this.CurrentSalesman.NomeVendedor;
                }
                return result;
            }
        }

        /// <summary>
        /// Same value as ValorTotalLiquido, exposed under another name.
        /// </summary>
        public decimal? ValorTotal
        {
            get
            {
                return ValorTotalLiquido;
            }
        }
        private bool _IndicaFidelidadeOffline;
        public bool IndicaFidelidadeOffline
        {
            get => this._IndicaFidelidadeOffline;
            set
            {
                SetProperty(ref this._IndicaFidelidadeOffline, value);
            }
        }

        private string _LoyaltyMessage;
        public string LoyaltyMessage
        {
            get
            {
                return _LoyaltyMessage;
            }
            set
            {
                SetProperty(ref this._LoyaltyMessage, value);
            }
        }

        private bool _EscolheVendedor;
        public bool EscolheVendedor
        {
            get { return _EscolheVendedor; }
            set { SetProperty(ref this._EscolheVendedor, value); }
        }

        private LjvVendedor _SelectedSalesmanForPresaleItensNull;
        /// <summary>The salesman chosen (EscolheVendedor) for the pre-sale's items that name none.</summary>
        public LjvVendedor SelectedSalesmanForPresaleItensNull
        {
            get { return _SelectedSalesmanForPresaleItensNull; }
            set { SetProperty(ref this._SelectedSalesmanForPresaleItensNull, value); }
        }

        private Guid _IdPedidoRequest;
        public Guid IdPedidoRequest
        {
            get { return _IdPedidoRequest; }
            set { SetProperty(ref this._IdPedidoRequest, value); }
        }

        private string _NumeroPedidoRequest;
        public string NumeroPedidoRequest
        {
            get { return _NumeroPedidoRequest; }
            set { SetProperty(ref this._NumeroPedidoRequest, value); }
        }

        public bool RequestLocal
        {
            get => this._RequestLocal;
            set
            {
                SetProperty( ref this._RequestLocal, value);
            }
        }

        private string _IpTerminal;
        public string IpTerminal
        {
            get => this._IpTerminal;
            set
            {
                SetProperty(ref this._IpTerminal, value);
            }
        }

        /// <summary>
        /// Queries the item table each time it is read, not the in-memory LjvPedidoItemList. It is
        /// true when any stored item of this IdPedido has the MobAndDelivery service type, so items
        /// not yet saved do not count.
        /// </summary>
        public bool IndicaVendaDevolucaoMOb => LjvPedidoItem.Query(f => (f.LxTipoAtendimento == LxTipoAtendimentoEnum.MobAndDelivery) && f.IdPedido == this.IdPedido).Count() > 0;

        public FiscalPrinterBase FiscalPrinter { get; set; }

        /// <summary>
        /// True only when a printer is assigned and reports that it is initialized.
        /// </summary>
        public bool UseFiscalPrinter => (FiscalPrinter != null && FiscalPrinter.Initialized);
        private TbcTransportadora _TbcTransportadora;
        public TbcTransportadora TbcTransportadora
        {
            get { return _TbcTransportadora; }
            set { SetProperty(ref this._TbcTransportadora, value); }
        }

        /// <summary>
        /// Forwards only the Message of the incoming status event; any other fields of the
        /// arguments are dropped.
        /// </summary>
        private void ljvAtendimento_DisplayStatusWindow(object sender, DisplayMessageWindowEventArgs e)
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = e.Message
            });
        }
        /// <summary>
        /// Forwards only the Message to the message window and returns its task, so the caller can
        /// await the user's answer.
        /// </summary>
        private Task<MessageWindowReturn> ljvAtendimento_DisplayMessageWindow(DisplayMessageWindowEventArgs e)
        {
            return OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
            {
                Message = e.Message
            });
        }

        /// <summary>
        /// The orders of the local database as LjvPedido.
        /// </summary>
        public static ObservableCollection<LjvPedido> Query(System.Linq.Expressions.Expression<Func<LjvPedido, bool>> predicate = null)
        {
            return Query<LjvPedido>(predicate);
        }

        /// <summary>
        /// Picks the stored order of type Request with the highest IdPedido, or a new instance when
        /// none exists. QttyValidItems is set on this object, not on the returned order, from the
        /// returned order's item count.
        /// </summary>
        public LjvPedido GetLocalRequest()
        {
            LjvPedido result = LjvPedido.Query(it => it.LxTipoPedido == (byte)LxTipoPedidoEnum.Request).OrderByDescending(it => it.IdPedido).FirstOrDefault();
            if (result == null)
                result = BeltaroActivator.CreateInstance<LjvPedido>();
            this.QttyValidItems = result.LjvPedidoItemList.Count;

            return result;
        }

        /// <summary>
        /// Returns false after showing a message when the sales operation cannot be read, is not
        /// found, or has no price table, and calls LogExit on every return path. On success the
        /// order is ready for AddKit and CalculateTotals has been run once.
        /// </summary>
        public virtual bool Start(bool newRequest)
        {
            Logging.LogEnter();

            // Clears the values that come from the previous operation, so a failed start leaves no
            // stale price table or descriptions behind.
            this.IdTabPreco = null;
            this.IdOperacaoVenda = null;
            this.DescOperacaoVenda = null;
            this.DescTabelaPreco = null;
            this.IdLoja = Parameter.GetParameter<int>("ID_LOJA");

            this.IdOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA");
            this.CodLoja = DatabaseModel.Connection.Table<LjvLoja>().FirstOrDefault(it => it.IdLoja == this.IdLoja).CodLoja;

            // Orders made at another station or by integration keep their origin; any other origin
            // becomes FeitoNesteEquipamento.
            if (this.LxPedidoOrigem != LxPedidoOrigemEnum.FeitoEmOutraEstacao
                && this.LxPedidoOrigem != LxPedidoOrigemEnum.FeitoViaIntegracao)
                this.LxPedidoOrigem = LxPedidoOrigemEnum.FeitoNesteEquipamento;

            LjvOperacaoVenda ojvOperacaoVenda = null;
            try
            {
                ojvOperacaoVenda = LjvOperacaoVenda.Query(it => it.IdOperacaoVenda == this.IdOperacaoVenda).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Sends empty status arguments to close any status window before showing the
                // error.
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("Erro recuperando a operação de venda \"{0}\".", this.IdOperacaoVenda),
                    Exception = ex,
                    Image = MessageWindowImage.Error
                });
                Logging.LogExit();
                return false;
            }
            if (ojvOperacaoVenda == null)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("A operação do atendimento \"{0}\" não foi encontrada na loja {1}.", Parameter.GetParameter<int>("ID_OPERACAO_VENDA"), Parameter.GetParameter<int>("ID_LOJA"))
                });
                Logging.LogExit();
                return false;
            }
            // The price table comes from the sales operation, and a missing one stops the start,
            // because AddKit reads IdTabPreco.Value.
            this.IdTabPreco = ojvOperacaoVenda.IdTabPreco;
            if (this.IdTabPreco == null)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("A tabela de preço não está configurada na operação do atendimento \"{0}\".", Parameter.GetParameter<int>("ID_OPERACAO_VENDA"), Parameter.GetParameter<int>("ID_LOJA"))
                });
                Logging.LogExit();
                return false;
            }
            this.DescOperacaoVenda = ojvOperacaoVenda.DescOperacao;
            this.DescTabelaPreco = ojvOperacaoVenda.DescTabelaPreco;

            // Integrated orders keep the date they arrived with; other orders are dated today.
            if (this.LxPedidoOrigem != LxPedidoOrigemEnum.FeitoViaIntegracao)
                this.DataPedido = DateTime.Today;

            this.PromotionEngine = new PromotionEngine();

            this.NewRequest = newRequest;
            this.CalculateTotals();

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Gives a number only when the order has none or force is true. It takes the highest
        /// NumeroPedido of the store, adds one and pads it to ten digits: "0000000041" becomes
        /// "0000000042", and with no orders at all it is "0000000001". The padding keeps the string
        /// order used by OrderByDescending equal to numeric order. A non-numeric highest number
        /// makes int.Parse throw.
        /// </summary>
        public virtual void SetRequest(bool force = false)
        {
            if (force || (this.NumeroPedido ?? "") == "")
            {
                string orderNumber = DatabaseModel.Connection.Table<LjvPedido>().Where(item => item.IdLoja == this.IdLoja).OrderByDescending(item => item.NumeroPedido).FirstOrDefault()?.NumeroPedido;
                this.NumeroPedido = (int.Parse(orderNumber ?? "0") + 1).ToString("D10");
            }
            // A pre-sale number is fetched only when none is set (null or 0). DAV orders use the
            // DAV sequence and all other orders use the PrevendaRequest sequence.
            if (this.NumeroPrevendaDav == null || this.NumeroPrevendaDav == 0)
                this.NumeroPrevendaDav = LjvCtrlNumeracao.GetLastNumber(Parameter.GetParameter<int>("ID_LOJA"), this.LxTipoPedido == (byte)LxTipoPedidoEnum.DAV ? LxTipoNumeracaoEnum.DAV : LxTipoNumeracaoEnum.PrevendaRequest, true).Value;
        }

        /// <summary>
        /// The public save never forces renumbering, so an order that already has a number keeps
        /// it.
        /// </summary>
        public override bool Save()
        {
            return Save(false);
        }
        /// <summary>
        /// Numbering and the base save run in one transaction, so a failed save rolls back and does
        /// not leave a half-written order. serverRequest goes to SetRequest as its force flag.
        /// </summary>
        private bool Save(bool serverRequest = false)
        {
            DateTime now = DateTime.Now;
            // Polls every 500 ms while another transaction is open on the shared connection, and
            // throws once more than 15 seconds have passed instead of nesting transactions.
            while (DatabaseModel.Connection.IsInTransaction)
            {
                if (DateTime.Now.Subtract(now).TotalSeconds > 15)
                    throw new Exception("Tempo excedido esperando fim de transação.");
                Task.Delay(500).Wait();
            }
            DatabaseModel.Connection.BeginTransaction();
            try
            {
                this.SetRequest(serverRequest);
                // A false result from the base save rolls back and returns false. An exception
                // rolls back and is rethrown unchanged.
                if (!base.Save(true, false, false))
                {
                    DatabaseModel.Connection.Rollback();
                    return false;
                }
            }
            catch
            {
                DatabaseModel.Connection.Rollback();
                throw;
            }
            DatabaseModel.Connection.Commit();
            // Runs after the commit, outside the transaction. For approved or closed orders that
            // came from integration or another station, it queues an ETL record of type 1009,
            // unless an unsent record with the filter "ID_PEDIDO=<id>" already exists, so saving
            // the same order twice queues it once.
            if (this.LxPedidoOrigem == LxPedidoOrigemEnum.FeitoViaIntegracao || this.LxPedidoOrigem == LxPedidoOrigemEnum.FeitoEmOutraEstacao)
            {
                if (this.LxStatusPedido == (byte)LxStatusPedidoEnum.Aprovado || this.LxStatusPedido == (byte)LxStatusPedidoEnum.Fechado)
                {
                    string query = "select count(*) from LJ_ETL_REPOSITORIO where FILTRO=? and DATA_HORA_ENVIO is null and ID_ETL_TIPO = 1009";
                    if (DatabaseModel.Connection.CreateCommand(query, "ID_PEDIDO=" + this.IdPedido.ToString()).ExecuteScalar<int>() == 0)
                        LjEtlRepositorio.InsertNew((short)1009, this, false, null);
                }                
            }
            return true;
        }

        #region Adição de produtos e kits

        /// <summary>
        /// Adds every component of a kit as a Kit item, or adds nothing. It returns null without
        /// adding anything when a component cannot be found at the order's price table, or when the
        /// kit or any component has no positive original price. Start must have set IdTabPreco
        /// first.
        /// </summary>
        public virtual LjvPedidoItem AddKit(CatVwSku product, decimal itemQty, decimal? kitPrice = null)
        {
            decimal TotalKitPrice = 0;
            kitPrice = kitPrice ?? product.Preco;
            var cartao = new List<CatVwSku>();
            // Each packaging entry is one component: CatSkuRef02 is the SKU looked up at the
            // order's price table, and CatSkuRef01's SKU is passed along with it.
            foreach (var item in product.CatSkuEmbalagemList)
            {
                var skuproduct = item.CatSkuRef02 != null ? CatVwSku.GetProduct(item.CatSkuRef02.IdSku, this.IdTabPreco.Value, item.CatSkuRef01.IdSku, false) : null;
                if (skuproduct == null)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O kit informado não está disponível para venda."
                    });
                    return null;
                }
                // The component's quantity per kit is carried in StkSaldoQtde and its
                // PorcAbsorcaoDesconto in PesoBruto, so the add loop below can read them from the
                // same object.
                skuproduct.StkSaldoQtde = item.Qtde;
                skuproduct.PesoBruto = item.PorcAbsorcaoDesconto;
                cartao.Add(skuproduct);
                // Sum of the original component prices times their quantities: two components at
                // 10 × 2 and 5 × 1 give 25.
                TotalKitPrice += skuproduct.PrecoOriginal.GetValueOrDefault() * item.Qtde;
            }
            // Product's original price is 0
            var isValidPrice = !(product.PrecoOriginal <= 0 || product.PrecoOriginal == null);
            var productExceptionDesc = string.Empty;
            // Builds "code - description" from the trimmed fields; when the code is blank only the
            // description is shown, without the dash.
            var productDesc = product.CodSku.TrimEnd().TrimStart()
                + (string.IsNullOrWhiteSpace(product.CodSku.TrimEnd().TrimStart()) ? "" : " - ")
                + product.DescSku.TrimEnd().TrimStart();
            if (isValidPrice == false)
            {
                // Clears the customer display before reporting that the kit cannot be sold.
                DisplayPOS.Clear();
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("O kit de produtos:\n{0}\nEstá sem preço original." +
                "\nEle não poderá ser comercializado.", (product.DescSku == null) ? "informado" : productDesc) });
            }
            else
                // Verify card itens and check if some produt is not valid
                foreach (var iem in cartao)
                {
                    // Stops at the first component without a valid original price, so only that
                    // one is named in the message and isValidPrice stays false.
                    isValidPrice = !(iem.PrecoOriginal <= 0 || iem.PrecoOriginal == null);
                    if (isValidPrice == false)
                    {
                        productExceptionDesc = iem.CodSku.TrimEnd().TrimStart()
                             + (string.IsNullOrWhiteSpace(iem.CodSku.TrimEnd().TrimStart()) ? "" : " - ")
                             + iem.DescSku.TrimEnd().TrimStart();
                        DisplayPOS.Clear();
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("O produto:\n{0}\nDo kit de produtos:\n{1}" +
                            "\nEstá sem preço original.\nEle não poderá ser comercializado.", (iem.DescSku == null) ? "informado" : productExceptionDesc, productDesc) });
                        break;
                    }
                }
            if (isValidPrice)
            {
                // Generates a kit sequence
                var seqKit = this.LjvPedidoItemList.OrderByDescending(it => it.SeqKit).Select(it => it.SeqKit).FirstOrDefault();
                // The descending order puts null SeqKit values last, so the highest existing kit
                // number is picked: with kits 1 and 2 already on the order this kit gets 3, and an
                // order with no kit items starts at 1.
                if (seqKit == null)
                    seqKit = 1;
                else
                    seqKit = (short?)(seqKit + 1);

                // Add kit
                foreach (var iem in cartao)
                {
                    // All components share the same seqKit. Quantity is the per-kit quantity times
                    // itemQty (2 per kit × 3 kits = 6), and the price gap passed is PrecoOriginal
                    // − Preco (50 − 45 = 5).
                    this.AddItem(LxTipoItemEnum.Kit, iem.CodSku, (iem.StkSaldoQtde.Value * itemQty), iem.Preco, iem.PrecoOriginal - iem.Preco, null, product.IdSku, seqKit);
                }
            }
            // After a successful add this is the kit's last component; null when the kit is
            // rejected or the order has no items.
            if (isValidPrice && this.LjvPedidoItemList.Count() > 0 && this.LjvPedidoItemList != null)
                return this.LjvPedidoItemList.Last();
            else
                return null;
        }
        #endregion
    }
}
