using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The list of pre-sales to pick from, in its plainest form, with its own view model.</summary>
    public class PreSaleListView : DialogControl
    {
        public PreSaleListView()
        {
            DataContext = new PreSaleListViewModel();
        }
    }
}
