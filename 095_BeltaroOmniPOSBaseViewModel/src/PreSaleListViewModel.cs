using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.Request.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The list of pre-sales (orders, OMS orders and DAVs) the cashier can load: the orders found
    /// (PreSaleListOriginal), the ones shown under the filter chosen (PreSale, Oms) and their
    /// counts, by terminal (PreSaleListCount) and by kind.
    /// </summary>
    public class PreSaleListViewModel : ViewModelBase
    {
        public PreSaleListViewModel()
        {
            Loaded = new PreSaleListViewModelLoadEvent(this);
        }

        public ICommand Loaded { get; set; }

        /// <summary>The shopping cart that loads the chosen pre-sale.</summary>
        public ShoppingCartViewModelBase ViewModel { get; set; }

        /// <summary>The dialog's list of pre-sales.</summary>
        public ListView ObjPreSaleListView { get; set; }
        private List<ServiceClient.Request.LjvPedido> _PreSaleListOriginal;
        public List<ServiceClient.Request.LjvPedido> PreSaleListOriginal
        {
            get { return _PreSaleListOriginal; }
            set { SetProperty(ref _PreSaleListOriginal, value); }
        }

        private ObservableCollection<ServiceClient.Request.LjvPedido> _PreSaleList;
        public ObservableCollection<ServiceClient.Request.LjvPedido> PreSaleList
        {
            get { return _PreSaleList; }
            set { SetProperty(ref _PreSaleList, value); }
        }

        private ServiceClient.Request.LjvPedido _SelectedPreSale;
        public ServiceClient.Request.LjvPedido SelectedPreSale
        {
            get { return _SelectedPreSale; }
            set { SetProperty(ref _SelectedPreSale, value); }
        }

        private ObservableCollection<PedidoTotalizador> _PreSaleListCount;
        public ObservableCollection<PedidoTotalizador> PreSaleListCount
        {
            get { return _PreSaleListCount; }
            set { SetProperty(ref _PreSaleListCount, value); }
        }

        /// <summary>The pre-sales' filter: chosen, the list shows the orders found that are no OMS order (Ws).</summary>
        private bool _PreSale;
        public bool PreSale
        {
            get { return _PreSale; }
            set { SetProperty(ref _PreSale, value); if (value) ShowOrders(false); }
        }

        /// <summary>The OMS orders' filter: chosen, the list shows the OMS orders (Ws) found.</summary>
        private bool _Oms;
        public bool Oms
        {
            get { return _Oms; }
            set { SetProperty(ref _Oms, value); if (value) ShowOrders(true); }
        }

        private void ShowOrders(bool oms)
        {
            PreSaleList = new ObservableCollection<ServiceClient.Request.LjvPedido>((PreSaleListOriginal ?? new List<ServiceClient.Request.LjvPedido>())
                .Where(it => (it.LxPedidoOrigem == LxPedidoOrigemEnum.Ws) == oms));
        }

        private bool _OmsWithoutPreSale;
        public bool OmsWithoutPreSale
        {
            get { return _OmsWithoutPreSale; }
            set { SetProperty(ref _OmsWithoutPreSale, value); }
        }

        private int _TotalPreSale;
        public int TotalPreSale
        {
            get { return _TotalPreSale; }
            set { SetProperty(ref _TotalPreSale, value); }
        }

        private int _TotalOms;
        public int TotalOms
        {
            get { return _TotalOms; }
            set { SetProperty(ref _TotalOms, value); }
        }

        private int _TotalDav;
        public int TotalDav
        {
            get { return _TotalDav; }
            set { SetProperty(ref _TotalDav, value); }
        }

        /// <summary>The identifier typed to pick a pre-sale of the list by it.</summary>
        private string _RequestIdentifier;
        public string RequestIdentifier
        {
            get { return _RequestIdentifier; }
            set { SetProperty(ref _RequestIdentifier, value); }
        }

    }
}
