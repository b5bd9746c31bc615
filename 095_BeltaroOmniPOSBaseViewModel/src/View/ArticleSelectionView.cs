using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The list of an article's SKUs, with its own view model: the SKUs of the code searched, the
    /// one chosen is SelectedSku; OK adds it to the sale (the sale's article selection handlers).
    /// </summary>
    public class ArticleSelectionView : DialogControl
    {
        public ArticleSelectionView()
        {
            DataContext = new ArticleSelectionViewModel();
            SetBinding(TitleProperty, "Title");
            var skus = new ListBox { DisplayMemberPath = "DescSku", MinHeight = 150 };
            skus.SetBinding(ItemsControl.ItemsSourceProperty, "Skus");
            skus.SetBinding(Selector.SelectedItemProperty, "SelectedSku");
            SetFields(skus);
        }
    }
}
