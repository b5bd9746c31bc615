using System;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Events
{
    /// <summary>The page is shown: its item list is kept for scrolling and a pre-sale is started (or the one kept on this terminal recovered).</summary>
    internal class PageLoadedEvent : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public PageLoadedEvent(PreSaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Page page = parameter as Page;
            if (page != null && page.FindChild<ListView>("ItemList") is ListView)
                _ViewModel.ProductListView = page.FindChild<ListView>("ItemList");

            if (_ViewModel.TimerRefreshRequestCount != null)
                _ViewModel.TimerRefreshRequestCount.Enabled = true;

            _ViewModel.NewPreSale();
        }
    }

    /// <summary>The page is left: the pending pre-sales counter stops.</summary>
    internal class PageUnloadedEvent : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public PageUnloadedEvent(PreSaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (_ViewModel.TimerRefreshRequestCount != null)
                _ViewModel.TimerRefreshRequestCount.Enabled = false;
        }
    }

    /// <summary>Closing the side panel moves focus back to the item code.</summary>
    internal class PopUpLateralClosedEvent : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public PopUpLateralClosedEvent(PreSaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
