using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Queries.ViewModel;

namespace Beltaro.OmniPOS.Queries.View
{
    /// <summary>
    /// The queries' page: the price query on PriceQueryViewModel (Enter in the code queries it,
    /// AddNewItem, which opens the product dialogs when the code is no SKU), the products' query on
    /// ProductQueryViewModel (Consultar runs its Search), and the sales query's dialog with its
    /// own view model.
    /// </summary>
    public partial class QueriesView : Page
    {
        private readonly PriceQueryViewModel _PriceQuery = new PriceQueryViewModel();
        private readonly ProductQueryViewModel _ProductQuery = new ProductQueryViewModel();

        public QueriesView()
        {
            InitializeComponent();
            PriceQuery.DataContext = _PriceQuery;
            ProductQuery.DataContext = _ProductQuery;
            _PriceQuery.MoveFocus += (sender, e) => (FindName(e.FocusedProperty) as UIElement)?.Focus();
        }

        private void ItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter || string.IsNullOrWhiteSpace(_PriceQuery.ItemCodeView))
                return;
            _PriceQuery.AddNewItem(_PriceQuery.ItemCodeView, _PriceQuery.ItemQuantity);
        }

        private void ProductSearch_Click(object sender, RoutedEventArgs e)
        {
            _ProductQuery.Search();
        }

        private void SaleQuery_Click(object sender, RoutedEventArgs e)
        {
            new ShowDialogWindowCommand(null, typeof(SaleQueryView), true).Execute(null);
        }
    }
}
