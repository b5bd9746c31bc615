using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The list of an article's SKUs, in its plainest form, with its own view model.</summary>
    public class ArticleSelectionView : DialogControl
    {
        public ArticleSelectionView()
        {
            DataContext = new ArticleSelectionViewModel();
        }
    }
}
