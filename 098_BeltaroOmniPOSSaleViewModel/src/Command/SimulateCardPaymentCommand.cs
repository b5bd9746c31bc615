using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Opens the card installment simulation (DisplayCardSimulation, which the screen fills when it
    /// is created) for what is left to pay; with nothing to pay there is nothing to simulate.
    /// </summary>
    public class SimulateCardPaymentCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public SimulateCardPaymentCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if ((!_ViewModel.IsValidSale && !_ViewModel.IsValidExchange) || _ViewModel.SaldoAPagar <= 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Não há valor a pagar para simular.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _ViewModel.DisplayCardSimulation.Execute(parameter);
        }
    }
}
