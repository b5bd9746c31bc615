using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CashManagement.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The cash management's page on CashManagementViewModel: the payment types to count are the
    /// store's active ones (LjvTipoPgto.GetActivePaymentTypes), the view model's focus requests
    /// focus the field of that name; the cash entries' (Filtrar applies the filters), self-checkout
    /// and mobile tabs get their view models when first shown; the inventory count and the
    /// documents' reprinting open their dialogs on their view models (which know them as their current
    /// dialog, which their Back closes).
    /// </summary>
    public partial class CashManagementView : Page
    {
        public CashManagementView()
        {
            InitializeComponent();
            var viewModel = new CashManagementViewModel();
            viewModel.MoveFocus += (sender, e) => (FindName(e.FocusedProperty) as UIElement)?.Focus();
            DataContext = viewModel;
            AllPaymentType.ItemsSource = LjvTipoPgto.GetActivePaymentTypes();
        }

        private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != Tabs)
                return;
            if (CashRegisterTab.IsSelected && !(CashRegisterTab.DataContext is CashRegisterViewModel))
                CashRegisterTab.DataContext = new CashRegisterViewModel();
            if (SelfCheckoutTab.IsSelected && !(SelfCheckoutTab.DataContext is CashManagementSelfCheckoutViewModel))
                SelfCheckoutTab.DataContext = new CashManagementSelfCheckoutViewModel();
            if (MobileTab.IsSelected && !(MobileTab.DataContext is CashManagementMobileViewModel))
                MobileTab.DataContext = new CashManagementMobileViewModel();
        }

        private void ApplyFilters_Click(object sender, RoutedEventArgs e)
        {
            ((CashRegisterViewModel)CashRegisterTab.DataContext).ApplyFilters(true);
        }

        private void Inventory_Click(object sender, RoutedEventArgs e)
        {
            new ShowDialogWindowCommand(new InventoryCountViewModel(), typeof(InventoryCountView), true).Execute(null);
        }

        private void Reprinting_Click(object sender, RoutedEventArgs e)
        {
            new ShowDialogWindowCommand(new ReprintingDocumentViewModel(), typeof(ReprintingDocumentView), true).Execute(null);
        }
    }
}
