using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Leaves the pre-sale screen for the main menu: an open pre-sale is cancelled first (after confirmation).</summary>
    public class BackPrincipalCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public BackPrincipalCommand(PreSaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (!_ViewModel.CheckPreSaleStatus(true))
                return;
            if (_ViewModel.TimerRefreshRequestCount != null)
                _ViewModel.TimerRefreshRequestCount.Enabled = false;
            new BackCommand(_ViewModel).Execute(parameter);
        }
    }
}
