/*
 * Command objects for a WPF sale page and a search dialog, each keeping the SaleViewModel passed
 * to its constructor and changing it when a load, unload or popup-closed event fires. On dialog
 * load the dialog's "ProdutoListView" list is stored. On page load the item list and side popup
 * are stored, a new sale starts and the "SaleLoadedEvent" customization runs on the page's
 * "MainGrid". On unload the refresh timer stops, any suggested-promotions thread is aborted and
 * ClosePage is set. Closing the side popup moves focus to "ItemCode".
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;
using System.Windows.Controls.Primitives;
using System.Windows;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel.Events
{
    #region "Eventos Page"
    internal class DialogBuscaAutoLoadedEvent : ICommand
    {

        SaleViewModel _ViewModel;

        public DialogBuscaAutoLoadedEvent(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {

            // Any parameter other than a DialogControl leaves the view model unchanged.
            if (!(parameter is DialogControl)) { return; }

            // FindName gives null when no element has that name, and the `as` cast gives null for
            // another type, so the stored list view can end up null.
            _ViewModel.ProdutoDevolucaoProdutoListView = (parameter as DialogControl).FindName("ProdutoListView") as ListView;
        }
    }

    internal class PageLoadedEvent : ICommand
    {
        SaleViewModel _ViewModel;

        public PageLoadedEvent(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {

            // Only a Page can be searched for its named children, so anything else ends the
            // handler before the sale is reset.
            if (!(parameter is Page)) { return; }

            // Each lookup is type-checked first, so a control that is missing keeps the view
            // model's earlier reference instead of replacing it with null.
            if ((parameter as Page).FindChild<ListView>("ItemList") is ListView)
            {
                _ViewModel.ProductListView = (parameter as Page).FindChild<ListView>("ItemList") as ListView;
            }

            if ((parameter as Page).FindChild<Popup>("TopBar") is Popup)
            {
                _ViewModel.PopUpLateral = (parameter as Page).FindChild<Popup>("TopBar") as Popup;
            }

            // The new sale starts only after both control references have been stored.
            _ViewModel.NewSale(false);

            _ViewModel.ExecuteCustomization(_ViewModel, "SaleLoadedEvent", (parameter as Page).FindChild<Grid>("MainGrid"));


        }

    }

    internal class PageUnloadedEvent : ICommand
    {
        SaleViewModel _ViewModel;

        public PageUnloadedEvent(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {

            // The timer is disabled before the Page check, so it stops even when the parameter is
            // not a Page.
            if (_ViewModel.TimerRefreshRequestCount != null)
            {
                _ViewModel.TimerRefreshRequestCount.Enabled = false;
            }

            if (!(parameter is Page)) { return; }

            // After the abort the reference is cleared, so a later unload sees no thread and skips
            // this step.
            if(_ViewModel.RefreshSuggestedPromotionsThread != null)
            {
                _ViewModel.RefreshSuggestedPromotionsThread.Abort();
                _ViewModel.RefreshSuggestedPromotionsThread = null;
            }
            // ClosePage is set only on the Page path.
            _ViewModel.ClosePage = true;
        }

    }

    internal class PopUpLateralClosedEvent : ICommand
    {
        SaleViewModel _ViewModel;

        public PopUpLateralClosedEvent(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        }
        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // After the side popup closes, keyboard focus goes back to the element named
            // "ItemCode".
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
    #endregion
}
