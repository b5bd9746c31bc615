using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>The sale screen's list of sales, in its plainest form, with its own view model (LoadSaleCommand reads it).</summary>
    public class SaleListView : DialogControl
    {
        public SaleListView()
        {
            DataContext = new Beltaro.OmniPOS.Sale.ViewModel.SaleListViewModel();
        }
    }
}
