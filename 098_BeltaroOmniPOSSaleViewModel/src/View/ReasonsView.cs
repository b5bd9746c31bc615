using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ReasonsView, with its own view model (the sale's cancel and return reason
    /// requests fill it): its title (set by PageLoaded when it loads, by the kind of reason), the
    /// reasons (Reasons), the one chosen is SelectedReason, whose id OK gives back.
    /// </summary>
    public class ReasonsView : DialogControl
    {
        public ReasonsView()
        {
            var viewModel = new ReasonsViewModel();
            DataContext = viewModel;
            SetBinding(TitleProperty, "Title");
            var reasons = new ListBox { DisplayMemberPath = "Reason", MinHeight = 150 };
            reasons.SetBinding(ItemsControl.ItemsSourceProperty, "Reasons");
            reasons.SetBinding(Selector.SelectedItemProperty, "SelectedReason");
            Loaded += (sender, e) => viewModel.PageLoaded.Execute(this);
            SetFields(reasons);
        }
    }
}
