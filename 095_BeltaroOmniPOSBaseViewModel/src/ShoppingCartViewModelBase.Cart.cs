using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Request.Business;
using SQLite;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>The OMS order services the pre-sale calls when it lets an OMS order go.</summary>
    public enum OmsWebApiServiceEnum
    {
        /// <summary>Releases the order's flag at the OMS, so another station may take it.</summary>
        LiberarPedido,
        /// <summary>Sends the order's local status to the OMS.</summary>
        ConfirmarPagamentosDoPedido
    }

    /// <summary>
    /// What the sale and the pre-sale screens share about the item being entered, the salesmen,
    /// the customer search, the colours of the operation and the pending pre-sales counter.
    /// </summary>
    public abstract partial class ShoppingCartViewModelBase
    {
        /// <summary>The screen's operation (a pre-sale's order) and its current item, as the screens keep them.</summary>
        protected object _CurrentOperation;
        protected object _CurrentOperationItem;

        private ObservableCollection<LjvVendedor> _AvailableSalesmen;
        public ObservableCollection<LjvVendedor> AvailableSalesmen
        {
            get { return _AvailableSalesmen; }
            set { SetProperty(ref _AvailableSalesmen, value); }
        }

        private ObservableCollection<LjvIntermediador> _AvailableIntermediator;
        public ObservableCollection<LjvIntermediador> AvailableIntermediator
        {
            get { return _AvailableIntermediator; }
            set { SetProperty(ref _AvailableIntermediator, value); }
        }

        /// <summary>The code typed in the item field (the stock and article dialogs fill it when the screen is the price popup).</summary>
        private string _ItemCodeView;
        public string ItemCodeView
        {
            get { return _ItemCodeView; }
            set { SetProperty(ref _ItemCodeView, value); }
        }

        private decimal _ItemQuantity = 1;
        public decimal ItemQuantity
        {
            get { return _ItemQuantity; }
            set { SetProperty(ref _ItemQuantity, value); }
        }

        private bool _EnableItemCode = true;
        public bool EnableItemCode
        {
            get { return _EnableItemCode; }
            set { SetProperty(ref _EnableItemCode, value); }
        }

        /// <summary>True while the screen works as the product price popup: a chosen SKU only fills the item field.</summary>
        private bool _IsPopupProductPrice;
        public bool IsPopupProductPrice
        {
            get { return _IsPopupProductPrice; }
            set { SetProperty(ref _IsPopupProductPrice, value); }
        }

        /// <summary>The SKU of the item last looked up or chosen.</summary>
        private CatVwSku _SkuResearched;
        public CatVwSku SkuResearched
        {
            get { return _SkuResearched; }
            set { SetProperty(ref _SkuResearched, value); }
        }

        private Visibility _IsVisibleGift;
        public Visibility IsVisibleGift
        {
            get { return _IsVisibleGift; }
            set { SetProperty(ref _IsVisibleGift, value); }
        }

        private SolidColorBrush _BeltaroColor1;
        public SolidColorBrush BeltaroColor1
        {
            get { return _BeltaroColor1; }
            set { SetProperty(ref _BeltaroColor1, value); }
        }

        private SolidColorBrush _BeltaroColor2;
        public SolidColorBrush BeltaroColor2
        {
            get { return _BeltaroColor2; }
            set { SetProperty(ref _BeltaroColor2, value); }
        }

        /// <summary>The line under the screen's title: the operation's number and its customer, when it has them.</summary>
        public string SaleSubtitle
        {
            get
            {
                object operation = CurrentOperation;
                if (operation == null)
                    return "";
                string number = operation.GetPropertyValueAsString("NumeroPedido");
                if (string.IsNullOrWhiteSpace(number))
                    number = operation.GetPropertyValueAsString("NumeroAtendimento");
                string customer = operation.GetPropertyValueAsString("NomeClienteVarejo");
                return string.IsNullOrWhiteSpace(customer) ? number : (string.IsNullOrWhiteSpace(number) ? customer : number + " - " + customer);
            }
        }

        #region Customer

        public ICommand SearchCustomer { get; set; }
        public ICommand ClearCustomer { get; set; }
        public ICommand HidePopup { get; set; }

        /// <summary>The customer the screen's customer search found.</summary>
        private CrmPfj _CurrentSearchCustomer;
        public CrmPfj CurrentSearchCustomer
        {
            get { return _CurrentSearchCustomer; }
            set { SetProperty(ref _CurrentSearchCustomer, value); }
        }

        /// <summary>
        /// The dialog in which the operator picks the operation's customer among those a search
        /// found (SearchCustomerList); the one picked is fetched in full and put on the operation.
        /// </summary>
        private ShowDialogWindowCommand _SelectCustomer;
        public ShowDialogWindowCommand SelectCustomer
        {
            get
            {
                if (_SelectCustomer == null)
                {
                    _SelectCustomer = new ShowDialogWindowCommand(this, typeof(View.CustomerSelectView), true);
                    _SelectCustomer.DialogClosed += (s, e) =>
                    {
                        if (e.DialogResult && SelectedSearchCustomer != null)
                            GetSelectedCustomer();
                    };
                }
                return _SelectCustomer;
            }
            set { _SelectCustomer = value; }
        }

        private string _SearchCustomerDocument;
        public string SearchCustomerDocument
        {
            get { return _SearchCustomerDocument; }
            set { SetProperty(ref _SearchCustomerDocument, value); }
        }

        private string _SearchCustomerName;
        public string SearchCustomerName
        {
            get { return _SearchCustomerName; }
            set { SetProperty(ref _SearchCustomerName, value); }
        }

        private string _SearchCustomerPhone;
        public string SearchCustomerPhone
        {
            get { return _SearchCustomerPhone; }
            set { SetProperty(ref _SearchCustomerPhone, value); }
        }

        private ObservableCollection<Cliente> _SearchCustomerList;
        public ObservableCollection<Cliente> SearchCustomerList
        {
            get { return _SearchCustomerList; }
            set { SetProperty(ref _SearchCustomerList, value); }
        }

        private Cliente _SelectedSearchCustomer;
        public Cliente SelectedSearchCustomer
        {
            get { return _SelectedSearchCustomer; }
            set { SetProperty(ref _SelectedSearchCustomer, value); }
        }

        /// <summary>
        /// Looks the customer up at the customer service by the typed document, name and phone
        /// (SearchCustomerCommand calls it): one customer found goes on the operation; several are
        /// offered in SelectCustomer. False when none is found, the operator gives up or the
        /// service fails.
        /// </summary>
        public bool FindCustomer()
        {
            string uri = "";
            DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando cliente." });

            try
            {
                using (CustomerClient client = BeltaroActivator.CreateInstance<CustomerClient>())
                {
                    uri = client.ServiceBusAddress;

                    int storeId = Parameter.GetParameter<int>("ID_LOJA");
                    LjvLoja store = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == storeId).First();
                    LjvVendedor operador = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixaLoja).FirstOrDefault() ?? new LjvVendedor();

                    CrmPfjResult result = client.EnumCustomer(store.IdBandeiraRede, (int)EnumCustomer.Optional, SearchCustomerDocument ?? "", SearchCustomerName ?? "", SearchCustomerPhone ?? "", null, null, store.CodBandeiraRede, store.CodLoja, operador.Cpf);

                    if (!result.Resultado && result.MensagemErro != null && result.MensagemErro.Count > 0)
                    {
                        DisplayStatus(this, new DisplayMessageWindowEventArgs());
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Join("\r\n", result.MensagemErro), Image = MessageWindowImage.Warning });
                        return false;
                    }

                    if ((result.CrmPfjList == null || result.CrmPfjList.Count == 0) && (result.ClienteList == null || result.ClienteList.Count <= 1))
                    {
                        DisplayStatus(this, new DisplayMessageWindowEventArgs());
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Cliente não encontrado." });
                        return false;
                    }

                    DisplayStatus(this, new DisplayMessageWindowEventArgs());

                    if (result.ClienteList != null && result.ClienteList.Count > 1)
                    {
                        SearchCustomerList = new ObservableCollection<Cliente>(result.ClienteList);
                        SelectedSearchCustomer = null;
                        SelectCustomer.Execute(null);
                        return SelectCustomer.DialogResult && CurrentSearchCustomer != null;
                    }

                    CurrentSearchCustomer = result.CrmPfjList.First();
                }
            }
            catch
            {
                DisplayStatus(this, new DisplayMessageWindowEventArgs());
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = string.Format("O serviço de busca está indisponível.\n\nServiço: {0}", string.IsNullOrWhiteSpace(uri) ? "Não configurado" : uri),
                    Image = MessageWindowImage.Warning
                });
                return false;
            }

            SetCustomer();
            return true;
        }

        /// <summary>Takes the customer off the operation and empties the search (ClearCustomerCommand calls it).</summary>
        public void ClearSearchCustomer()
        {
            SearchCustomerDocument = "";
            SearchCustomerName = "";
            SearchCustomerPhone = "";
            SearchCustomerList = null;
            SelectedSearchCustomer = null;
            CurrentSearchCustomer = null;

            object operation = CurrentOperation;
            if (operation != null)
                operation.SetPropertyValue("CurrentCustomer", null);
            OnPropertyChanged(nameof(SaleSubtitle));
        }

        /// <summary>Fetches the customer picked in SelectCustomer in full and puts it on the operation.</summary>
        private void GetSelectedCustomer()
        {
            try
            {
                using (CustomerClient client = BeltaroActivator.CreateInstance<CustomerClient>())
                {
                    int storeId = Parameter.GetParameter<int>("ID_LOJA");
                    LjvLoja store = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == storeId).First();
                    LjvVendedor operador = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixaLoja).FirstOrDefault() ?? new LjvVendedor();

                    CrmPfj customer = client.GetCustomer(SelectedSearchCustomer.IdCrmPfj, store.CodBandeiraRede, store.CodLoja, operador.Cpf).CrmPfjList.FirstOrDefault();
                    if (customer == null)
                        return;
                    CurrentSearchCustomer = customer;
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = ex.Message, Image = MessageWindowImage.Warning });
                return;
            }

            SetCustomer();
        }

        /// <summary>Puts the customer the search found on the operation.</summary>
        public void SetCustomer()
        {
            object operation = CurrentOperation;
            if (operation != null && CurrentSearchCustomer != null)
                operation.SetPropertyValue("CurrentCustomer", CurrentSearchCustomer);
            OnPropertyChanged(nameof(SaleSubtitle));
        }

        /// <summary>Shows the operation's customer as the one searched (none for an operation without customer).</summary>
        public void LoadCustomer()
        {
            object operation = CurrentOperation;
            CurrentSearchCustomer = operation == null ? null : operation.GetPropertyValue("CurrentCustomer") as CrmPfj;
            OnPropertyChanged(nameof(SaleSubtitle));
        }

        #endregion

        #region Item list

        /// <summary>The view's list of items (set by the page when it loads).</summary>
        public ListView ProductListView { get; set; }

        /// <summary>Scrolls the item list to its last item.</summary>
        public void ProductListScrollToEnd()
        {
            if (ProductListView == null || ProductListView.Items.Count == 0)
                return;
            ProductListView.ScrollIntoView(ProductListView.Items[ProductListView.Items.Count - 1]);
        }

        #endregion

        #region Pre-sales counter

        private Visibility _PrevendaCountVisible;
        public Visibility PrevendaCountVisible
        {
            get { return _PrevendaCountVisible; }
            set { SetProperty(ref _PrevendaCountVisible, value); }
        }

        /// <summary>The pre-sales of today ready for the cashier.</summary>
        private int _PrevendaCount;
        public int PrevendaCount
        {
            get { return _PrevendaCount; }
            set { SetProperty(ref _PrevendaCount, value); }
        }

        /// <summary>Ticks every 500 ms while the counter is shown (PRE_VENDA_TIMER_REFRESH above 0).</summary>
        public System.Timers.Timer TimerRefreshRequestCount { get; set; }

        private DateTime _LastRequestCount = DateTime.MinValue;

        /// <summary>
        /// Counts today's pre-sales ready for the cashier. A tick counts again once every
        /// PRE_VENDA_TIMER_REFRESH minutes; force counts at once.
        /// </summary>
        public void RefreshRequestCount(bool force)
        {
            double minutes = Parameter.GetParameter("PRE_VENDA_TIMER_REFRESH", 0.5D);
            if (!force && DateTime.Now - _LastRequestCount < TimeSpan.FromMinutes(minutes))
                return;
            _LastRequestCount = DateTime.Now;

            try
            {
                PrevendaCount = ModelBase<LjvListaPedidoModel>.Query<LjvListaPedido>(it => it.LxTipoPedido != LxTipoPedidoEnum.PreAtendimentoNaoDefinido && it.LxStatusPedido == LxStatusPedidoEnum.PedidoProcessado && it.DataPedido == DateTime.Today).Count();
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex);
            }
        }

        #endregion

        #region Promotions

        /// <summary>The promotions the engine suggests for the operation.</summary>
        private ObservableCollection<Promotion.Business.PrmPromocao> _SuggestedPromotions;
        public ObservableCollection<Promotion.Business.PrmPromocao> SuggestedPromotions
        {
            get { return _SuggestedPromotions; }
            set { SetProperty(ref _SuggestedPromotions, value); }
        }

        #endregion

        #region OMS

        /// <summary>
        /// Calls one of the OMS order services for an order; showMessage shows the service's errors.
        /// False when the service refuses or cannot be reached.
        /// </summary>
        protected bool _OmsWebApi(OmsWebApiServiceEnum service, Guid idPedido, bool showMessage)
        {
            ServiceClient.PedidoOms.PedidoOmsResult result;
            try
            {
                result = service == OmsWebApiServiceEnum.LiberarPedido
                    ? ServiceClient.Request.LjvPedido.SetLjvPedidoFlag(idPedido)
                    : ServiceClient.Request.LjvPedido.SetLjvPedidoStatus(idPedido);
            }
            catch (Exception ex)
            {
                if (showMessage)
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = ex.Message, Image = MessageWindowImage.Warning });
                return false;
            }

            if (!result.Resultado && showMessage && result.MensagemErro != null)
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Join("\r\n", result.MensagemErro), Image = MessageWindowImage.Warning });

            return result.Resultado;
        }

        #endregion
    }
}
