using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Sale.ViewModel;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale's page on its view model: its Loaded and Unloaded go to the view model's
    /// PageLoaded (a new sale) and PageUnloaded, Enter in the item code adds the item
    /// (AddNewItem, which opens the product dialogs when the code is no SKU), Menu opens the side
    /// bar (TopBar), whose closing goes to PopUpLateralClosedEvt, the e-commerce stock is asked
    /// for the code, quantity and customer document typed, and the view model's focus requests
    /// focus the field of that name.
    /// </summary>
    public partial class SaleView : Page
    {
        public SaleView()
        {
            InitializeComponent();
            var viewModel = new SaleViewModel();
            viewModel.MoveFocus += (sender, e) => (FindName(e.FocusedProperty) as UIElement)?.Focus();
            DataContext = viewModel;
        }

        private SaleViewModel ViewModel => (SaleViewModel)DataContext;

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
            if (e.Key != Key.Enter || string.IsNullOrWhiteSpace(ViewModel.ItemCodeView))
                return;
            ViewModel.AddNewItem(ViewModel.ItemCodeView, ViewModel.ItemQuantity);
            ViewModel.ItemCodeView = "";
        }

        private void Menu_Click(object sender, RoutedEventArgs e)
        {
            TopBar.IsOpen = true;
        }

        private void TopBar_Closed(object sender, EventArgs e)
        {
            ViewModel.PopUpLateralClosedEvt.Execute(TopBar);
        }

        /// <summary>DisplayEcommerceInventory's parameter: the article's code, the quantity and the customer's CPF.</summary>
        private void EcommerceInventory_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.DisplayEcommerceInventory.Execute(new List<object> { ViewModel.ItemCodeView ?? "", ViewModel.ItemQuantity, ViewModel.SearchCustomerDocument ?? "" });
        }
    }
}
