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
    }
}
