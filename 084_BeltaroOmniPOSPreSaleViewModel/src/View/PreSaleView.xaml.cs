using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.PreSale.ViewModel;

namespace Beltaro.OmniPOS.PreSale.View
{
    /// <summary>
    /// The pre-sale's page on its view model: its Loaded and Unloaded go to the view model's
    /// PageLoaded (the item list kept, a pre-sale started) and PageUnloaded, Enter in the item
    /// code adds the item (ValidateProduct), Remover item removes the item selected (RemoverItem,
    /// which asks first), and the view model's focus requests focus the field of that name.
    /// </summary>
    public partial class PreSaleView : Page
    {
        public PreSaleView()
        {
            InitializeComponent();
            var viewModel = new PreSaleViewModel();
            viewModel.MoveFocus += (sender, e) => (FindName(e.FocusedProperty) as UIElement)?.Focus();
            DataContext = viewModel;
        }

        private PreSaleViewModel ViewModel => (PreSaleViewModel)DataContext;

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModel.PageLoaded.Execute(this);
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            ViewModel.PageUnloaded.Execute(this);
        }

        private void ItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                ViewModel.ValidateProduct.Execute(null);
        }

        private void RemoveItem_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.CurrentItem != null)
                ViewModel.RemoverItem(ViewModel.CurrentItem.SeqItem);
        }
    }
}
