using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The stock grid of a product, in its plainest form, with its own view model.</summary>
    public class ProductsStockView : DialogControl
    {
        public ProductsStockView()
        {
            DataContext = new ProductStockViewModel();
        }
    }
}
