using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Events;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>The list of OMS orders (picked up in store) among the pre-sales.</summary>
    public class OmsPreSaleListViewModel : PreSaleListViewModel
    {
        public OmsPreSaleListViewModel()
        {
            Loaded = new OmsPreSaleListViewModelLoadEvent(this);
        }

        /// <summary>The dialog's list of OMS orders.</summary>
        public ListView ObjOmsPreSaleListView { get; set; }

        private ObservableCollection<ServiceClient.Request.LjvPedido> _OmsPreSaleList;
        /// <summary>The OMS orders offered, and the one picked.</summary>
        public ObservableCollection<ServiceClient.Request.LjvPedido> OmsPreSaleList { get { return _OmsPreSaleList; } set { SetProperty(ref _OmsPreSaleList, value); } }

        private ServiceClient.Request.LjvPedido _SelectedOmsPreSale;
        public ServiceClient.Request.LjvPedido SelectedOmsPreSale { get { return _SelectedOmsPreSale; } set { SetProperty(ref _SelectedOmsPreSale, value); } }

        /// <summary>The heading: the customer's document the orders are for, or the multiple order's identifier, and the count.</summary>
        private Visibility _StackPanelVisibilityCpfCnpj;
        public Visibility StackPanelVisibilityCpfCnpj { get { return _StackPanelVisibilityCpfCnpj; } set { SetProperty(ref _StackPanelVisibilityCpfCnpj, value); } }

        private Visibility _StackPanelVisibilityMultiplosFulFillments;
        public Visibility StackPanelVisibilityMultiplosFulFillments { get { return _StackPanelVisibilityMultiplosFulFillments; } set { SetProperty(ref _StackPanelVisibilityMultiplosFulFillments, value); } }

        private string _CpfCnpjMessage;
        public string CpfCnpjMessage { get { return _CpfCnpjMessage; } set { SetProperty(ref _CpfCnpjMessage, value); } }

        private string _CpfCnpj;
        public string CpfCnpj { get { return _CpfCnpj; } set { SetProperty(ref _CpfCnpj, value); } }

        private string _MultiplosFulFillmentsMessage;
        public string MultiplosFulFillmentsMessage { get { return _MultiplosFulFillmentsMessage; } set { SetProperty(ref _MultiplosFulFillmentsMessage, value); } }

        private string _PedidoMultiplosFulFillments;
        public string PedidoMultiplosFulFillments { get { return _PedidoMultiplosFulFillments; } set { SetProperty(ref _PedidoMultiplosFulFillments, value); } }

        private string _QtdMessage;
        public string QtdMessage { get { return _QtdMessage; } set { SetProperty(ref _QtdMessage, value); } }

        private int _Qtd;
        public int Qtd { get { return _Qtd; } set { SetProperty(ref _Qtd, value); } }
    }
}
