using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Leaves the sale screen for the main menu, as the pre-sale screen's back command does: a sale
    /// or exchange still open with valid items is cancelled first (CancelCommand, which asks for
    /// confirmation); when it stays open, the screen is not left. The pre-sale counter's timer stops
    /// before the page goes back.
    /// </summary>
    public class SaleBackCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public SaleBackCommand(SaleViewModel viewModel)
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
            if (IsOpenWithItems())
            {
                _ViewModel.Cancel.Execute(null);

                if (IsOpenWithItems())
                    return;
            }

            if (_ViewModel.TimerRefreshRequestCount != null)
                _ViewModel.TimerRefreshRequestCount.Enabled = false;

            new BackCommand(_ViewModel).Execute(parameter);
        }

        private bool IsOpenWithItems()
        {
            return (_ViewModel.IsValidSale && _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
                || (_ViewModel.IsValidExchange && _ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto);
        }
    }
}
